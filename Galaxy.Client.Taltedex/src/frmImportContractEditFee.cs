/*
 * Edits the fee amounts of one import contract. The constructor builds a read-only contract-number
 * row and one numeric editor per entry in FeeNames. ShowForm takes the contract ID, adds the save
 * button and loads the contract's row before showing the dialog. LoadData fills the editors from
 * hms.v_ImportContract, and SaveData turns them back into XML for hms.p_ImportContract_UpdateFee.
 * Editor index i always matches FeeNames[i], so the column name, the editor and the XML element
 * stay paired.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Taltedex
{
    using Base = Galaxy.Client.Smart.Base;

    //************************************************************
    /// <summary>
    /// frmImportContractEditFee : 进口合同费用编辑窗口 — the edit of an existing contract (frmImportContract's edit
    /// button): its fees, the columns of hms.v_ImportContract that the invoice export writes; the contract's own
    /// fields are entered once through frmImportContractEdit.
    /// </summary>
    //************************************************************
    public class frmImportContractEditFee : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>The fee columns of hms.v_ImportContract, which are also the element names of the saved XML.</summary>
        internal static readonly string[] FeeNames = { "国际运费", "保险费", "运输结算费用", "港区费用", "检验费", "报关费", "报关手续费", "到付运费", "代收费用", "其他杂费" };

        private string id = "";
        private readonly UltraNumericEditor[] infoFees = new UltraNumericEditor[FeeNames.Length];
        private UltraTextEditor infoContractNo;

        public frmImportContractEditFee()
        {
            this.Text = "进口合同费用";
            // Room for one row per fee plus the contract-number row: with 10 fees the height is 60
            // + 29 * 11 = 379.
            this.ClientSize = new System.Drawing.Size(300, 60 + 29 * (FeeNames.Length + 1));
            this.infoContractNo = AddRow("合同编号", new UltraTextEditor(), 0);
            this.infoContractNo.ReadOnly = true;
            for (int i = 0; i < FeeNames.Length; i++)
            {
                UltraNumericEditor editor = new UltraNumericEditor();
                editor.NumericType = NumericType.Double;
                // Row 0 holds the contract number, so fee i goes on row i + 1.
                infoFees[i] = AddRow(FeeNames[i], editor, i + 1);
            }
        }

        /// <summary>
        /// Lays out one caption and editor pair on panel1, 29 pixels per row. For example, row 2
        /// puts the label at y 70 and the editor at y 68. It returns the editor with its own type,
        /// so callers keep typed references.
        /// </summary>
        private T AddRow<T>(string strCaption, T editor, int row) where T : Control
        {
            Label label = new Label();
            label.Text = strCaption;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label.Location = new System.Drawing.Point(15, 12 + 29 * row);
            label.Size = new System.Drawing.Size(100, 16);
            editor.Location = new System.Drawing.Point(120, 10 + 29 * row);
            editor.Size = new System.Drawing.Size(141, 23);
            this.panel1.Controls.Add(label);
            this.panel1.Controls.Add(editor);
            return editor;
        }

        /// <summary>
        /// Needs at least one argument; with an empty array, args[0] throws before anything is
        /// shown.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // args[0] is the contract ID.
            this.id = args[0];
            // The save action sets DialogResult to OK on success, which closes the modal dialog
            // and makes ShowDialog return OK.
            AddButton("保存", () => { this.SaveData(); });
            foreach (UltraNumericEditor editor in infoFees) editor.GXToDouble(10, 2);
            // If loading fails the error has already been shown, and the dialog never opens.
            if (!LoadData())
                return DialogResult.Cancel;

            return ShowDialog();
        }

        private bool LoadData()
        {
            try
            {
                long contractId;
                // Only a parsed number is formatted into the query text. A non-numeric ID reports
                // the same error as a missing contract.
                if (!long.TryParse(id, out contractId)) throw new Exception("数据不存在 !");
                DataTable dt = SQL.GetDataTable(string.Format("select * from hms.v_ImportContract where 进口合同ID={0}", contractId));
                // Zero rows, or more than one, both count as a missing contract.
                if ((dt == null) || (dt.Rows.Count != 1)) throw new Exception("数据不存在 !");
                DataRow dr = dt.Rows[0];

                infoContractNo.Value = dr["合同编号"];
                for (int i = 0; i < FeeNames.Length; i++)
                    infoFees[i].Value = dr[FeeNames[i]] == DBNull.Value ? (object)0 : dr[FeeNames[i]];
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                xmlHelper h = new xmlHelper();
                h.Start();
                for (int i = 0; i < FeeNames.Length; i++)
                    h.WriteElementString(FeeNames[i], infoFees[i].Value, false);
                h.Finish();
                SQL.ExecProc2("hms.p_ImportContract_UpdateFee", id, h.GetXml());

                Base.ShowInfo("保存完毕!");
                // If anything above throws, the error is shown and the dialog stays open for
                // another try.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex) { Base.ShowError(ex); }
        }
    }
}
