/*
 * Collects three required choices before a new shipment is created, each made through a picker
 * opened by the ... button next to a read-only box. Each picker's result array is kept in a public
 * field, and its second entry is shown in the box. OK closes the dialog only once all three fields
 * are set.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.Enums;

namespace Galaxy.Client.Ring.PortImport
{
    /// <summary>
    /// Asked before a new port-import shipment is created (frmShipmentEdit_AR.LoadData with an empty id): the user picks
    /// the import/export flag, the customer and the agent company. Each pick is kept as {ID, name}; OK needs all three.
    /// </summary>
    public class frmShipmentNewHelper : Form
    {
        /// <summary>
        /// Each array holds the pick as its picker returned it, with index 1 being the name shown.
        /// The arrays stay null until a pick is made.
        /// </summary>
        public string[] _IEFlag;
        public string[] _Customer;
        public string[] _Agent;

        private TextBox txtIEFlag = new TextBox();
        private TextBox txtCustomer = new TextBox();
        private TextBox txtAgent = new TextBox();

        public frmShipmentNewHelper()
        {
            Text = App.LanguageText("新建委托单", "New shipment");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 150);

            AddRow(0, App.LanguageText("进出口标识", "IE flag"), txtIEFlag, delegate
            {
                string[] res = Forms.ShowSelectIEFlag(IEFlagType.PortImport);
                // A null result, such as from a cancelled picker, keeps the earlier choice.
                if (res != null) { _IEFlag = res; txtIEFlag.Text = res[1]; }
            });
            AddRow(1, App.LanguageText("客户", "Customer"), txtCustomer, delegate
            {
                string[] res = Forms.ShowSelectCustomer();
                if (res != null) { _Customer = res; txtCustomer.Text = res[1]; }
            });
            AddRow(2, App.LanguageText("代理公司", "Agent"), txtAgent, delegate
            {
                string[] res = Forms.ShowSelectCompany();
                if (res != null) { _Agent = res; txtAgent.Text = res[1]; }
            });

            Button btnOK = new Button { Text = App.LanguageText("确定", "OK"), Left = 230, Top = 112, Width = 80 };
            Button btnCancel = new Button { Text = App.LanguageText("取消", "Cancel"), Left = 320, Top = 112, Width = 80, DialogResult = DialogResult.Cancel };
            btnOK.Click += delegate
            {
                // A missing choice shows a message and keeps the dialog open.
                if (_IEFlag == null || _Customer == null || _Agent == null)
                {
                    App.ShowError(App.LanguageText("请选择进出口标识、客户和代理公司", "Please select the IE flag, the customer and the agent"));
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void AddRow(int index, string caption, TextBox txt, EventHandler pick)
        {
            // Rows are 32 pixels apart starting at 12, so rows 0, 1 and 2 sit at 12, 44 and 76,
            // leaving room for the buttons at 112.
            int top = 12 + index * 32;
            Controls.Add(new Label { Text = caption, Left = 12, Top = top + 3, Width = 90 });
            // The box is read-only, so it changes only through its picker and always matches the
            // stored array.
            txt.ReadOnly = true;
            txt.SetBounds(105, top, 260, 23);
            Controls.Add(txt);
            Button btn = new Button { Text = "...", Left = 370, Top = top, Width = 30 };
            btn.Click += pick;
            Controls.Add(btn);
        }
    }
}
