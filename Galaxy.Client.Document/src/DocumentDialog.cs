using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Document
{
    /// <summary>
    /// The plain frame of Galaxy.Client.Document's small dialogs: labelled rows on the left, 确定/取消 at the bottom; and the two
    /// requests of Galaxy.Server.Document.Class1 that they send, as Official and Process send them.
    /// </summary>
    public class DocumentDialog : Form
    {
        protected const string Cancelled = "@#$";
        private int _nextTop = 12;
        protected Button btnOK;
        protected Button btnCancel;

        public DocumentDialog()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Font = new Font("宋体", 9F);
            btnOK = new Button() { Text = "确定", DialogResult = DialogResult.OK, Size = new Size(75, 25) };
            btnCancel = new Button() { Text = "取消", DialogResult = DialogResult.Cancel, Size = new Size(75, 25) };
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.ClientSize = new Size(420, 80);
        }

        /// <summary>Adds a captioned control under the previous one and grows the dialog to hold it.</summary>
        protected T AddRow<T>(string strCaption, T ctl, int height = 23) where T : Control
        {
            Label label = new Label() { Text = strCaption, TextAlign = ContentAlignment.MiddleRight, Location = new Point(8, _nextTop + 3), Size = new Size(80, 16) };
            ctl.Location = new Point(92, _nextTop);
            ctl.Size = new Size(this.ClientSize.Width - 104, height);
            this.Controls.Add(label);
            this.Controls.Add(ctl);
            _nextTop += height + 8;
            this.ClientSize = new Size(this.ClientSize.Width, _nextTop + 45);
            btnOK.Location = new Point(this.ClientSize.Width - 170, _nextTop + 8);
            btnCancel.Location = new Point(this.ClientSize.Width - 87, _nextTop + 8);
            return ctl;
        }

        /// <summary>
        /// Runs the stored procedure strSPName on the values (Class1.ExecuteSP; the values go as the attributes of
        /// &lt;Root&gt;, as Cls.CreateXMlBYArray writes them); returns the procedure's result, or null if the request failed.
        /// </summary>
        internal static string ExecuteSP(string strSPName, string[,] saValues)
        {
            ValueHelper vh = new ValueHelper();
            vh.SetValue("XML", Cls.CreateXMlBYArray(saValues));
            vh.SetValue("SPName", strSPName);
            string result = null;
            if (!RequestManagement.SendRequest(ref result, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSP", vh.GetXml(), true))
                return null;
            return result;
        }

        /// <summary>The rows of a query (Class1.ExecuteSql, whose result table is "Rst"); null if the request failed.</summary>
        internal static DataTable ExecuteSql(string strSql)
        {
            string result = null;
            if (!RequestManagement.SendRequest(ref result, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSql", strSql, true))
                return null;
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(result));
            return ds.Tables.Contains("Rst") ? ds.Tables["Rst"] : new DataTable("Rst");
        }

        internal static string Quote(string strValue)
        {
            return ("" + strValue).Replace("'", "''");
        }
    }

    /// <summary>
    /// A one-line text box: returns the text entered, or "@#$" when cancelled.
    /// </summary>
    public class InputBox : DocumentDialog
    {
        private TextBox txtValue;

        public InputBox()
        {
            txtValue = AddRow("", new TextBox());
        }

        public string ShowInputBox(string strCaption, int iMaxLength, string strDefaultValue)
        {
            this.Text = strCaption;
            txtValue.MaxLength = iMaxLength;
            txtValue.Text = strDefaultValue;
            string result = ShowDialog() == DialogResult.OK ? txtValue.Text : Cancelled;
            Dispose();
            return result;
        }
    }
}
