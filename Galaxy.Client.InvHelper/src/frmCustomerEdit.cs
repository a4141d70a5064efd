/*
 * Edits one customer. ShowForm takes the customer ID, which is empty for a new customer. It adds a
 * Save button, loads the row into five text editors, and opens the dialog modally. SaveData sends
 * a 客户 element holding the company ID and the five values. It calls the insert procedure when
 * CustomerID is empty and the update procedure otherwise. CustomerID is set in ShowForm and read
 * by both LoadData and SaveData.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.InvHelper
{
    using Base = Galaxy.Client.Smart.Base;

    /// <summary>
    /// 客户信息编辑窗口: opened by frmCustomer's 新增 (args[0] "") and 编辑 (args[0] the 客户ID), in the same way
    /// frmProductEdit serves frmProduct.
    /// </summary>
    public class frmCustomerEdit : frmEdit
    {
        private UltraTextEditor infoName;
        private UltraTextEditor infoTaxNo;
        private UltraTextEditor infoAddressTel;
        private UltraTextEditor infoBank;
        private UltraTextEditor infoRemark;

        /// <summary>
        /// Only the exact empty string counts as new. Whitespace is treated as an ID and fails in
        /// long.Parse.
        /// </summary>
        private string CustomerID = "";

        public frmCustomerEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // ShowForm needs at least one argument.
            CustomerID = args[0];

            this.AddButton("保存", () =>
            {
                SaveData();
            });

            // A load error has already been shown, so Cancel is returned without opening the
            // dialog.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        bool LoadData()
        {
            try
            {
                if (CustomerID != "")
                {
                    // The ID is parsed to a long before it goes into the query text. A non-numeric
                    // ID throws, and the catch shows the error.
                    DataTable dt = SQL.GetDataTable
                    (
                        string.Format("select * from invHelper.v_Customers where 客户ID={0}", long.Parse(CustomerID))
                    );

                    // Exactly one row must match. Zero rows and several rows both count as a
                    // missing customer.
                    if (dt == null || dt.Rows.Count != 1)
                    {
                        throw new Exception("客户不存在!");
                    }
                    DataRow row = dt.Rows[0];
                    infoName.Value = row["客户名称"];
                    infoTaxNo.Value = row["税号"];
                    infoAddressTel.Value = row["注册地址电话"];
                    infoBank.Value = row["开户行及帐号"];
                    infoRemark.Value = row["备注"];
                }

                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                return false;
            }
        }

        /// <summary>
        /// 保存数据: the same 客户 element that frmCustomerImport sends for each customer.
        /// </summary>
        void SaveData()
        {
            try
            {
                // The customer name is the only required field.
                ultTextEditorHelper.GXCheckEmptyInput(infoName, "客户名称不能为空", false);

                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("客户");
                // The current company's ID goes into the XML, tying the saved customer to that
                // company.
                xml.WriteElementString("公司ID", CompanyInfo.CompanyID);
                xml.WriteElementString("客户名称", infoName.Value);
                xml.WriteElementString("税号", infoTaxNo.Value);
                xml.WriteElementString("注册地址电话", infoAddressTel.Value);
                xml.WriteElementString("开户行及帐号", infoBank.Value);
                xml.WriteElementString("备注", infoRemark.Value);
                xml.ElementFinish();
                xml.Finish();

                string strXml = xml.GetXml();

                if (CustomerID == "")
                {
                    // The new customer's ID comes back through outID.
                    SQL.ExecProc2("invHelper.p_Customer_Insert",
                        "", strXml, ref outID);
                }
                else
                {
                    // The existing row is updated by its ID with the same XML shape.
                    SQL.ExecProc2("invHelper.p_Customer_Update",
                        CustomerID, strXml);
                }

                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the dialog with OK. After an error the dialog stays
                // open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void InitializeComponent()
        {
            this.infoName = new UltraTextEditor();
            this.infoTaxNo = new UltraTextEditor();
            this.infoAddressTel = new UltraTextEditor();
            this.infoBank = new UltraTextEditor();
            this.infoRemark = new UltraTextEditor();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            AddField("客户名称", this.infoName, 43, 0);
            AddField("税号", this.infoTaxNo, 70, 1);
            AddField("注册地址电话", this.infoAddressTel, 98, 2);
            AddField("开户行及帐号", this.infoBank, 125, 3);
            AddField("备注", this.infoRemark, 152, 4);

            this.panel1.Size = new System.Drawing.Size(500, 244);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 276);
            this.Name = "frmCustomerEdit";
            this.Text = "客户信息";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The label sits 4 pixels lower than its editor, at x 44, and the editor starts at x 126
        /// with a fixed 321 by 21 size. Both are brought to the front of panel1, and tabIndex sets
        /// the tab order from 0 to 4.
        /// </summary>
        private void AddField(string strCaption, UltraTextEditor editor, int y, int tabIndex)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(44, y + 4);
            label.Text = strCaption;
            editor.Location = new System.Drawing.Point(126, y);
            editor.Size = new System.Drawing.Size(321, 21);
            editor.TabIndex = tabIndex;
            this.panel1.Controls.Add(label);
            this.panel1.Controls.Add(editor);
            label.BringToFront();
            editor.BringToFront();
        }
    }
}
