using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Market.RedInvoice
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// One red-invoice request: its head read from the request view, the information-sheet number, the blue
    /// invoice it reverses and the reason editable, saved by the view's update procedure
    /// (p_RedInvoice_Update / p_MarketRedInvoice_Update, @ID and the request as XML). When the caller hands its
    /// grid in ParentGrid, the saved values are written into that grid's active row.
    /// </summary>
    public class frmRedInvoiceEdit : Galaxy.Client.Pisces.Common.frmFieldEdit
    {
        public UltraGrid ParentGrid;
        private readonly string _ID;
        private readonly string _UpdateProc;
        private static readonly string[] EditFields = { "信息表编号", "对应蓝票代码", "对应蓝票号码", "申请原因" };

        public frmRedInvoiceEdit(string strID) : this(strID, "v_RedInvoice", "p_RedInvoice_Update")
        {
        }

        protected frmRedInvoiceEdit(string strID, string strView, string strUpdateProc)
        {
            _ID = strID;
            _UpdateProc = strUpdateProc;
            this.Text = "红票申请单 " + strID;
            foreach (string f in new string[] { "申请单ID", "申请单编号", "销售方名称", "销售方税号", "购买方名称", "购买方税号", "金额", "税额" })
            {
                AddField(f, f, true);
            }
            foreach (string f in EditFields)
            {
                AddField(f, f);
            }
            DataTable dt = SQL.GetDataTable(string.Format("select * from {0} where 申请单ID={1}", strView, Int64.Parse(strID)));
            if (dt != null && dt.Rows.Count == 1)
            {
                LoadFields(dt.Rows[0]);
            }
            AddButton("保存", () => SaveData());
        }

        private void SaveData()
        {
            try
            {
                App.HasPermissionWithException("Aries.Market.红票申请单.修改");
                SQL.ExecProc2(_UpdateProc, _ID, GetFieldsXml("RedInvoice"));
                if (ParentGrid != null && ParentGrid.ActiveRow != null)
                {
                    foreach (string f in EditFields)
                    {
                        if (ParentGrid.ActiveRow.Band.Columns.Exists(f)) ParentGrid.ActiveRow.Cells[f].Value = Fields[f].Text;
                    }
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
    }
}

namespace Galaxy.Client.Aries.Market.RedInvoiceSell
{
    /// <summary>
    /// The seller-side request (v_RedInvoice).
    /// </summary>
    public class frmRedInvoiceEdit : Galaxy.Client.Aries.Market.RedInvoice.frmRedInvoiceEdit
    {
        public frmRedInvoiceEdit(string strID) : base(strID)
        {
        }
    }
}

namespace Galaxy.Client.Aries.Market.RedInvoiceBuyer
{
    /// <summary>
    /// The buyer-side request of the market (v_MarketRedInvoice).
    /// </summary>
    public class frmRedInvoiceEdit : Galaxy.Client.Aries.Market.RedInvoice.frmRedInvoiceEdit
    {
        public frmRedInvoiceEdit(string strID) : base(strID, "v_MarketRedInvoice", "p_MarketRedInvoice_Update")
        {
        }
    }
}
