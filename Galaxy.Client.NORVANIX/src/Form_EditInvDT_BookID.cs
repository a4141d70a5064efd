/*
 * Shows a modal dialog for changing the book ID of one invoice detail row. ModifyBookID checks a
 * permission, then showbookid loads the candidate IDs for the article and warehouse into a
 * drop-down list. The dialog is shown only when at least one candidate exists. Clicking the button
 * stores the chosen value, packs the table, key, field and value into XML, and sends an update
 * request to the server before closing. The caller receives the chosen ID, or an empty string when
 * permission is missing, there are no candidates, or the dialog is closed without confirming.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;

namespace Galaxy.Client.NORVANIX
{
    public class Form_EditInvDT_BookID : Form
    {
        /// <summary>
        /// Set only in button1_Click, so it stays empty when the dialog is dismissed or never
        /// shown.
        /// </summary>
        private string _Bookid = string.Empty;
        private string _invdtid ;
        private string _Aboutbook;

        private IContainer components = null;
        private Label label1;
        private ComboBox cBBookID;
        private Label label2;
        private Button button1;
        private Label lbArtNo;

        public Form_EditInvDT_BookID()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks while the dialog is open. _invdtid is assigned before showing because the button
        /// handler uses it as the row key.
        /// </summary>
        public string ModifyBookID(string invdtid, string ArtNo, string bookid, string Aboutbook)
        {
            bool havPetmission = UserManagement.CurrentUser.GetPetmission("0107");
            if (havPetmission)
            {
                _invdtid = invdtid;
                this.lbArtNo.Text = ArtNo;
                _Aboutbook = Aboutbook;
                this.showbookid();
                if (this.cBBookID.Items.Count > 0)
                {
                    this.ShowDialog();
                }
            }
            return _Bookid;
        }

        /// <summary>
        /// Doubles single quotes so values fit inside the quoted SQL literals, e.g. O'Neil becomes
        /// O''Neil; null becomes empty.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void showbookid()
        {
           // Reads lbArtNo.Text, so ModifyBookID must assign it before calling this.
           string  sql = "SELECT KBookID FROM t_NORVANIX_Item2ArticleNo WHERE (ArticleNo = '" + SqlEscape(this.lbArtNo.Text) + "') AND (Warehouse = '" + SqlEscape(_Aboutbook) + "')";
            DataTable resultTable = ClsNORVANIX.ExecuteSql(sql, true);
            if (resultTable.Rows.Count > 0)
            {
                foreach (DataRow items in resultTable.Rows)
                {
                    this.cBBookID.Items.Add(items[0].ToString());
                }
                // Preselects the first returned ID so confirming without a change still saves a
                // value.
                this.cBBookID.Text = resultTable.Rows[0][0].ToString().Trim();

            }
        
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                _Bookid = this.cBBookID.Text.Trim();
                string[,] Param = new string[5,2]{ { "TableName", "t_NORVANIX_Invoice_Detail" }, 
                                               { "TableIDFieldName","DetailID"},
                                               { "TableID",_invdtid },
                                               { "Field", "BookID" },
                                               { "FieldValue", _Bookid }};
                string XMLStr = ClsNORVANIX.CreateXMlBYArray(Param);
                // An empty XML string skips the server call, but the form still closes.
                if (XMLStr != string.Empty)
                {
                    ValueHelper valueHelper = new ValueHelper();
                    valueHelper.SetValue("XML", XMLStr);
                    valueHelper.SetValue("SPName", "sp_Update");
                    valueHelper.SetValue("ID", _invdtid);
                    valueHelper.SetValue("OP", "修改发票的海关项号");
                    string response = string.Empty;
                    // On failure an error is reported, but _Bookid already holds the new value and
                    // is returned anyway.
                    if (!RequestManagement.SendRequest(out response, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", valueHelper.GetXml(), false))
                    {
                        ApplicationManagement.ReportError(_invdtid + "修改内容保存失败!");
                    }
                }
                base.Close();
            }
            catch (Exception ex){
                ApplicationManagement.ReportError(ex.Message);
                base.Close();
            }
 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cBBookID = new ComboBox();
            this.label2 = new Label();
            this.button1 = new Button();
            this.lbArtNo = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(53, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ArticleNo";
            // 
            // cBBookID
            // 
            this.cBBookID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBBookID.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cBBookID.FormattingEnabled = true;
            this.cBBookID.Location = new Point(120, 53);
            this.cBBookID.Name = "cBBookID";
            this.cBBookID.Size = new Size(125, 22);
            this.cBBookID.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(25, 56);
            this.label2.Name = "label2";
            this.label2.Size = new Size(89, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "将海关项号改为";
            // 
            // button1
            // 
            this.button1.Location = new Point(120, 93);
            this.button1.Name = "button1";
            this.button1.Size = new Size(83, 26);
            this.button1.TabIndex = 3;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // lbArtNo
            // 
            this.lbArtNo.AutoSize = true;
            this.lbArtNo.Location = new Point(118, 19);
            this.lbArtNo.Name = "lbArtNo";
            this.lbArtNo.Size = new Size(35, 12);
            this.lbArtNo.TabIndex = 4;
            this.lbArtNo.Text = "ArtNo";
            // 
            // Form_EditInvDT_BookID
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(309, 147);
            this.Controls.Add(this.lbArtNo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cBBookID);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_EditInvDT_BookID";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "编辑海关帐册项号";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
