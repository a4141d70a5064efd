/*
 * ShowForm copies four columns of the given row into read-only fields, leaving a field empty when
 * its column is missing, and adds a drop-down of invoice kinds. CreateInvoice turns the selected
 * index into an invoice-type code and a tax rate. It then sends the row's 结算ID inside a one-item
 * XML list, together with the row's 所属公司ID, to the create procedure. The row is kept in _Row for
 * that later button press.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.BusinessRec.Consult
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Makes the invoice request of one room-rent settlement (the grid row handed in) through
    /// p_IssueInvoice_Insert_CreateHelper, as the invoice wizard does for checked settlements: special or plain
    /// VAT invoice at the chosen rate.
    /// </summary>
    public class frmCreateRoomRentInvoiceHelper : Galaxy.Client.Pisces.Common.frmFieldEdit
    {
        private readonly ComboBox infoInvoice = new ComboBox();
        private UltraGridRow _Row;

        public DialogResult ShowForm(UltraGridRow row)
        {
            _Row = row;
            this.Text = "房屋租赁开票";
            foreach (string key in new string[] { "结算ID", "客户名称", "所属月份", "调整后金额" })
            {
                AddField(key, key, true).Text = row.Band.Columns.Exists(key) ? row.Cells[key].Text : "";
            }
            infoInvoice.DropDownStyle = ComboBoxStyle.DropDownList;
            // The order of these items matters: CreateInvoice derives both the type and the rate
            // from the index alone.
            infoInvoice.Items.AddRange(new object[] { "增值税专用发票 11%", "增值税普通发票 11%", "增值税专用发票 10%", "增值税普通发票 10%" });
            infoInvoice.SelectedIndex = 0;
            infoInvoice.Dock = DockStyle.Bottom;
            this.Controls.Add(infoInvoice);
            // Adds 30 pixels so the combo docked at the bottom does not cover the existing fields.
            this.Height += 30;
            AddButton("生成发票", () => CreateInvoice());
            return this.ShowDialog();
        }

        private void CreateInvoice()
        {
            try
            {
                App.HasPermissionWithException("Aries.IssueInvoice.新增编辑删除");
                // Even indexes (专用发票) give 1 and odd indexes (普通发票) give 2. For example, index 3
                // gives type 2 at 10%.
                int InvName = infoInvoice.SelectedIndex % 2 == 0 ? 1 : 2;
                decimal InvTax = infoInvoice.SelectedIndex < 2 ? 11.0m : 10.0m;
                // Int64.Parse throws on an empty or non-numeric 结算ID, so only digits reach the XML
                // text.
                string IDList = "<root><SelectedItem><ItemID>" + Int64.Parse(_Row.Cells["结算ID"].Text) + "</ItemID></SelectedItem></root>";
                // 所属公司ID is read from the row even though it is not shown as a field. The grid
                // must carry that column.
                SQL.ExecDDL(string.Format("exec dbo.p_IssueInvoice_Insert_CreateHelper {0},{1},N'{2}',{3}, {4}",
                    Convert.ToInt32(_Row.Cells["所属公司ID"].Value), App.GetUserID(), IDList, InvName, InvTax));
                Base.ShowInfo("发票生成完毕!");
                // Setting OK closes the modal dialog. After an error the form stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
    }
}
