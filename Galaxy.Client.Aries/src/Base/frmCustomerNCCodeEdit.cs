/*
 * A modal dialog for setting one customer's NC code, with the customer name and five UF codes
 * shown read-only. ShowForm takes the customer ID as its first argument, adds a save button and
 * loads that customer's row from v_CustomerNCCode; if loading fails it returns Cancel without
 * showing the dialog. On save, the permission checked depends on whether an NC code existed at
 * load time, and the new code and the duplicate flag are sent as XML, with the customer ID, to
 * p_CustomerNCCode_Update. OldNCCode is written only by LoadData and read by btnSave, so loading
 * must come first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.Base
{
    public class frmCustomerNCCodeEdit : frmEdit
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox infoCustomer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox infoNCCode;
        private System.Windows.Forms.TextBox infoUFCodeWWL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox infoUFCode3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox infoUFCode2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox infoUFCode1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox infoUFCodeZX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkAllowNCCodeDup;
        /// <summary>
        /// Kept as the unparsed string from args[0] and passed as is to the update procedure;
        /// LoadData parses it only to build the query.
        /// </summary>
        private string CustomerID = "";
        /// <summary>
        /// NC code as loaded. Empty means no code existed yet, which lets btnSave require the lower
        /// permission.
        /// </summary>
        private string OldNCCode = "";

        public frmCustomerNCCodeEdit()
        {
            InitializeComponent();
        }

        public DialogResult ShowForm(params string[] args)
        {
            // args[0] must exist: calling ShowForm with no arguments throws
            // IndexOutOfRangeException.
            this.CustomerID = args[0];

            AddButton("保存", new Action(delegate
            {
                btnSave();

            }));

            InitForm();

            // LoadData has already shown its error, so the dialog is skipped and Cancel is
            // returned.
            if (LoadData() == false)
            {
                return DialogResult.Cancel;
            }

            return this.ShowDialog();
        }

        private void InitForm()
        {
        }

        private bool LoadData()
        {
            try
            {
                // An empty ID loads nothing and still returns true, so the form opens blank and
                // OldNCCode stays empty.
                if (this.CustomerID == "")
                {

                }
                else
                {
                    long customerId;
                    // A non-numeric ID such as "12a" fails here with the same message as a missing
                    // customer, and only the parsed number reaches the query text.
                    if (!long.TryParse(this.CustomerID, out customerId))
                    {
                        throw new Exception("客户不存在!");
                    }

                    DataTable dtCustomer = SQL.GetDataTable(string.Format("select * from v_CustomerNCCode where 客户ID={0}",
                        customerId));

                    // Zero rows and more than one row are both treated as a missing customer.
                    if (dtCustomer.Rows.Count != 1)
                    {
                        throw new Exception("客户不存在!");
                    }

                    DataRow drCustomer = dtCustomer.Rows[0];

                    infoCustomer.Text = drCustomer["客户名称"].ToString();
                    infoCustomer.Tag = this.CustomerID;
                    infoNCCode.Text = drCustomer["NC代码"].ToString();
                    this.OldNCCode = drCustomer["NC代码"].ToString();
                    infoUFCode1.Text = drCustomer["UF代码1市场"].ToString();
                    infoUFCode2.Text = drCustomer["UF代码2市场"].ToString();
                    infoUFCode3.Text = drCustomer["UF代码3市场"].ToString();
                    infoUFCodeWWL.Text = drCustomer["UF代码外物流"].ToString();
                    infoUFCodeZX.Text = drCustomer["UF代码商务咨询"].ToString();

                    this.statusBar.Visible = true;
                    this.infoStatus1.Text = "修改已有NC代码需要更高权限, 请尽量一次性输入准确!";
                    this.infoStatus1.ForeColor = Color.Red;
                    // Leaves 100 pixels of the status bar free beside the warning text.
                    this.infoStatus1.Width = statusBar.Width - 100;

                }

                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }

        private void btnSave()
        {
            try
            {
                // Replacing an existing code needs the higher permission. Any exception from the
                // check jumps to the catch, so nothing is saved.
                if (this.OldNCCode == "")
                {
                    App.HasPermissionWithException("用友代码维护");
                }
                else
                {
                    App.HasPermissionWithException("用友代码维护高级");
                }

                xmlHelper xRoot = new xmlHelper();
                xRoot.Start();
                xRoot.WriteElementString("NCCode", infoNCCode);
                // The checkbox is sent as 1 or 0.
                xRoot.WriteElementString("允许重复", chkAllowNCCodeDup.Checked ? 1 : 0, false);
                xRoot.Finish();

                String sXml = xRoot.GetXml();

                SQL.ExecProc2("p_CustomerNCCode_Update", CustomerID, sXml);

                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                // Setting OK closes the modal dialog and becomes ShowDialog's return value. On
                // error the dialog stays open for another try.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoNCCode = new System.Windows.Forms.TextBox();
            this.infoUFCode1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.infoUFCode2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.infoUFCode3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.infoUFCodeWWL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.infoUFCodeZX = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkAllowNCCodeDup = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoUFCodeZX);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoUFCodeWWL);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoUFCode3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoUFCode2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoUFCode1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoNCCode);
            this.panel1.Size = new System.Drawing.Size(466, 267);
            this.panel1.Controls.SetChildIndex(this.infoNCCode, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoUFCode1, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoUFCode2, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoUFCode3, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoUFCodeWWL, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoUFCodeZX, 0);
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(123, 16);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(298, 21);
            this.infoCustomer.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 15);
            this.label1.TabIndex = 12;
            this.label1.Text = "客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 14;
            this.label2.Text = "NC代码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoNCCode
            // 
            this.infoNCCode.Location = new System.Drawing.Point(123, 43);
            this.infoNCCode.Name = "infoNCCode";
            this.infoNCCode.Size = new System.Drawing.Size(298, 21);
            this.infoNCCode.TabIndex = 15;
            // 
            // infoUFCode1
            // 
            this.infoUFCode1.Location = new System.Drawing.Point(123, 91);
            this.infoUFCode1.Name = "infoUFCode1";
            this.infoUFCode1.ReadOnly = true;
            this.infoUFCode1.Size = new System.Drawing.Size(298, 21);
            this.infoUFCode1.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(32, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 15);
            this.label3.TabIndex = 16;
            this.label3.Text = "原1市场代码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUFCode2
            // 
            this.infoUFCode2.Location = new System.Drawing.Point(123, 118);
            this.infoUFCode2.Name = "infoUFCode2";
            this.infoUFCode2.ReadOnly = true;
            this.infoUFCode2.Size = new System.Drawing.Size(298, 21);
            this.infoUFCode2.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(32, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 15);
            this.label4.TabIndex = 18;
            this.label4.Text = "原2市场代码";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUFCode3
            // 
            this.infoUFCode3.Location = new System.Drawing.Point(123, 145);
            this.infoUFCode3.Name = "infoUFCode3";
            this.infoUFCode3.ReadOnly = true;
            this.infoUFCode3.Size = new System.Drawing.Size(298, 21);
            this.infoUFCode3.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(32, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 15);
            this.label5.TabIndex = 20;
            this.label5.Text = "原3市场代码";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUFCodeWWL
            // 
            this.infoUFCodeWWL.Location = new System.Drawing.Point(123, 172);
            this.infoUFCodeWWL.Name = "infoUFCodeWWL";
            this.infoUFCodeWWL.ReadOnly = true;
            this.infoUFCodeWWL.Size = new System.Drawing.Size(298, 21);
            this.infoUFCodeWWL.TabIndex = 23;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(32, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 15);
            this.label6.TabIndex = 22;
            this.label6.Text = "原外物流代码";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUFCodeZX
            // 
            this.infoUFCodeZX.Location = new System.Drawing.Point(123, 199);
            this.infoUFCodeZX.Name = "infoUFCodeZX";
            this.infoUFCodeZX.ReadOnly = true;
            this.infoUFCodeZX.Size = new System.Drawing.Size(298, 21);
            this.infoUFCodeZX.TabIndex = 25;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 201);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 15);
            this.label7.TabIndex = 24;
            this.label7.Text = "原咨询公司代码";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAllowNCCodeDup
            // 
            this.chkAllowNCCodeDup.AutoSize = true;
            this.chkAllowNCCodeDup.Location = new System.Drawing.Point(323, 9);
            this.chkAllowNCCodeDup.Name = "chkAllowNCCodeDup";
            this.chkAllowNCCodeDup.Size = new System.Drawing.Size(100, 17);
            this.chkAllowNCCodeDup.TabIndex = 2;
            this.chkAllowNCCodeDup.Text = "允许NC码重复";
            this.chkAllowNCCodeDup.UseVisualStyleBackColor = true;
            // 
            // frmCustomerNCCodeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 299);
            this.Controls.Add(this.chkAllowNCCodeDup);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCustomerNCCodeEdit";
            this.Text = "客户NC代码维护";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.chkAllowNCCodeDup, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
