/*
 * Shows a modal dialog with two grids bound to the item's tables and a save and cancel bar. Saving
 * commits the grid edits into the Item DataSet, then passes the string built from it to sp_item.
 * The dialog closes with OK only when that call returns true. Cancel closes it through the
 * button's DialogResult.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Edits one account-book item (v_帐册) and its part-number lines (v_帐册料号明细), given in an Item DataSet. The
    /// constructor shows the dialog; on 保存 the DataSet goes to sp_item (as Form_ItemBatch sends it) and the dialog
    /// closes with OK.
    /// </summary>
    public class Form_Item : Form
    {
        private Ds.Item _item;
        private DataGridView gridItem;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridArt;

        public Form_Item(Ds.Item item)
        {
            _item = item;
            this.Text = "帐册项号";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 900;
            this.Height = 560;
            gridItem = new DataGridView { Dock = DockStyle.Top, Height = 200, AllowUserToAddRows = false, DataSource = item.v_帐册 };
            gridArt = new Infragistics.Win.UltraWinGrid.UltraGrid { Dock = DockStyle.Fill, DataSource = item.v_帐册料号明细 };
            gridArt.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            Panel pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button btnSave = new Button { Text = "保存", Left = 700, Top = 6 };
            Button btnCancel = new Button { Text = "取消", Left = 785, Top = 6, DialogResult = DialogResult.Cancel };
            btnSave.Click += btnSave_Click;
            pnlBottom.Controls.Add(btnSave);
            pnlBottom.Controls.Add(btnCancel);
            // The Fill grid is added first so the Top grid and Bottom panel, added later, are laid
            // out first and the grid takes the space left.
            this.Controls.Add(gridArt);
            this.Controls.Add(gridItem);
            this.Controls.Add(pnlBottom);
            this.CancelButton = btnCancel;
            // ShowDialog blocks inside the constructor, so `new` returns only after the dialog
            // closes and the caller then reads DialogResult.
            this.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validate and UpdateData push uncommitted cell edits from both grids into _item
            // before it is serialized.
            this.Validate();
            gridArt.UpdateData();
            _item.AcceptChanges();
            string strReturn;
            // On a false return DialogResult stays unset, so the dialog remains open for another
            // try.
            if (AK.ExecuteSP(out strReturn, "sp_item", AK.CreateSql2008XmlByRst(_item)))
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
