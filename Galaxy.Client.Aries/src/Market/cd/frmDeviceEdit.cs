/*
 * A modal dialog that creates a new customer device or edits an existing one, and saves the result
 * through stored procedures. ShowForm stores the id first, because InitEvent and LoadData both
 * branch on it. Combo lists are filled before LoadData sets their values. SaveData checks the
 * fields, builds an XML payload and calls the insert or the update procedure, depending on whether
 * the id is empty. The list form's static NewDeviceCustomerID and NewDeviceCustomerName are read
 * for a new device and written on each save attempt that passes the checks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Market.cd
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Inherits panel1 and AddButton from the shared edit form. The buttons it adds run the
    /// closures registered in InitEvent.
    /// </summary>
    public class frmDeviceEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private System.ComponentModel.IContainer components;
        private UltraComboEditor infoCompany;
        private UltraTextEditor infoRemark;
        private Label label6;
        private UltraTextEditor infoDesc;
        private Label label5;
        private UltraComboEditor infoCategory;
        private UltraTextEditor infoID;
        private Label label4;
        private Label label3;
        private UltraTextEditor infoCustomer;
        private Label label2;
        private Label label1;
        private Panel pnlLocation;
        private Label label7;
        private UltraTextEditor infoLocation;
        private UltraComboEditor infoCompany2;
        private Label label8;


        /// <summary>
        /// An empty string means new-device mode in InitEvent, LoadData and SaveData alike. The
        /// field starts empty, so a form shown without an id behaves as a new device.
        /// </summary>
        private string DeviceID = "";

        //构造
        public frmDeviceEdit()
        {
            InitializeComponent();
        }

        //窗体关闭之前，释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                //Release components
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        //显示窗体
        public DialogResult ShowForm(params string[] args)
        {
            // args[0] is required. An empty string selects new-device mode, and any other value is
            // treated as a device id.
            DeviceID = args[0];

            //初始化事件
            InitEvent();

            //初始化相关控件
            InitForm();

            //加载数据
            if (!LoadData())
            {
                // On a load failure the error has already been shown, and the dialog is never
                // opened.
                return DialogResult.Cancel;
            }

            //打开窗口
            return ShowDialog();
        }

        //初始化控件
        void InitForm()
        {
            //初始化所属公司
            ultComboEditorHelper.GXToCompanyFullName(infoCompany, "综合市场", false, true);

            //初始化客户
            ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);

            //初始化产品类型
            ultComboEditorHelper.GXFromParamCode(infoCategory, "市场.客户设备位置管理.设备类型", true, false);

            //选项列表中的显示数目
            infoCategory.MaxDropDownItems = 10;

            //初始化所属公司2
            infoCompany2.Items.Add("26", "一市场");
            infoCompany2.Items.Add("36", "港口市场");
            infoCompany2.Items.Add("40", "非会员");

            //所属公司不允许修改
            infoCompany.ReadOnly = true;
        }

        //初始化事件
        void InitEvent()
        {
            AddButton("保存", () =>
            {
                // SaveData catches and shows its own errors and sets DialogResult only when the
                // save succeeds, so this closure needs no checks of its own.
                SaveData();
            });

            // Placement needs a stored device id, so new devices get no placement button.
            if (DeviceID != "")
            {
                AddButton("放置...", () =>
                {
                    if (frmDeviceLIst.PickLocationForDevice(DeviceID))
                    {
                        // Setting DialogResult closes the modal dialog, and the caller sees OK
                        // after a placement change.
                        DialogResult = DialogResult.OK;
                    }
                });
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <returns>true:加载正常  false:加载失败</returns>
        bool LoadData()
        {
            //用户所属公司ID=17时，禁用其他信息
            if (App.GetUserCompanyID() == 17)
            {
                infoCompany2.Enabled = false;
            }
            else
            {
                infoCompany2.Enabled = true;
                // This default applies to new devices only. In edit mode, LoadData later
                // overwrites it with the row's 其他信息ID.
                infoCompany2.Value = 26;
            }

            //错误捕获
            try
            {
                //新增模式下
                if (DeviceID == "")
                {
                    // A new device starts with the customer last remembered by the list. If none
                    // was remembered, the text stays empty and saving stops at the customer check.
                    infoCustomer.Tag = frmDeviceLIst.NewDeviceCustomerID;
                    // Tag carries the customer id and Text the name. SaveData sends the id from
                    // Tag and only tests Text for emptiness.
                    infoCustomer.Text = frmDeviceLIst.NewDeviceCustomerName;

                    // A new device has no stored position, so the location panel is hidden. The
                    // panel is docked to the bottom, so hiding it does not move the fields above
                    // it.
                    pnlLocation.Visible = false;

                    return true;
                }


                //修改模式下

                //修改模式下，不允许修改客户、所属公司
                infoCompany.ReadOnly = true;
                // Removing the editor buttons takes away the customer picker, so an existing
                // device keeps its customer.
                infoCustomer.ButtonsRight.Clear();

                //加载设备记录
                long deviceIdValue;
                // Parsing to long before building the query keeps anything but a number out of the
                // SQL text. A non-numeric id is reported the same way as a missing record.
                if (!long.TryParse(DeviceID, out deviceIdValue))
                {
                    throw new Exception("设备记录不存在!");
                }
                // For example, DeviceID "105" parses to 105, and the query ends in "where
                // 设备id=105".
                DataTable dt = SQL.GetDataTable("select * from v_cdDevice where 设备id=" + deviceIdValue);
                // Exactly one row is required. Zero rows or duplicate rows both count as a missing
                // device.
                if (dt == null || dt.Rows.Count != 1)
                {
                    throw new Exception("设备记录不存在!");
                }

                // Each column below is read by name. If v_cdDevice lacks one, the row indexer
                // throws ArgumentException, which the catch below reports like any other load
                // error.
                DataRow row = dt.Rows[0];

                //填充ID
                infoID.Text = DeviceID;

                //填充所属公司
                infoCompany.Value = row["所属公司id"];

                //填充客户
                infoCustomer.Tag = row["客户id"];
                // The loaded customer id stays in Tag for SaveData, because the picker buttons
                // were removed above and the user cannot change it.
                infoCustomer.Value = row["客户名称"];

                //填充产品类型
                infoCategory.Value = row["设备类型id"];

                //填充设备描述
                infoDesc.Value = row["设备描述"];

                //填充备注
                infoRemark.Value = row["备注"];
                infoCompany2.Value = row["其他信息ID"];
                // The location text is the position type and number separated by two spaces, e.g.
                // "A区  12".
                infoLocation.Value = string.Format("{0}  {1}", row["位置类型"],row["位置编号"]);

                // Returning true tells ShowForm to open the dialog.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception in the try block lands here, whether from the id parse, the
                // row-count check or the query itself.
                Base.ShowError(ex.Message);
                return false;
            }
        }

        //保存数据
        private void SaveData()
        {
            // The permission check runs before the field checks, so a refused user sees that
            // message rather than a missing-field one.
            try
            {
                //权限判断
                App.HasPermissionWithException("Aries.Market.客户设备位置管理");

                //环境检察
                if (infoCompany.Text == "")
                {
                    // The checks stop at the first empty field, so the user sees one message at a
                    // time, in form order from company to description.
                    throw new Exception("请选择所属公司!");
                }
                if (infoCustomer.Text == "")
                {
                    throw new Exception("请选择客户!");
                }
                if (infoCategory.Text == "")
                {
                    throw new Exception("请选择设备类型!");
                }
                if (infoDesc.Text == "")
                {
                    throw new Exception("请输入设备描述!");
                }


                //加载XML数据
                xmlHelper xml = new xmlHelper();
                // All elements are written between Start and Finish, and the XML text is read only
                // after Finish.
                xml.Start();
                xml.WriteElementString("所属公司ID", infoCompany.Value);
                // The customer id comes from Tag, not from the displayed name. It holds either the
                // id the list remembered or the one loaded from the row.
                xml.WriteElementString("客户ID", infoCustomer.Tag);
                xml.WriteElementString("设备类型ID", infoCategory.Value);
                xml.WriteElementString("设备描述", infoDesc.Value);
                // The remark is optional, so it is written even when empty.
                xml.WriteElementString("备注", infoRemark.Value);
                // Users of company 17 have this combo disabled, so their saves never send 其他信息ID.
                // What the stored value becomes is then up to the procedure.
                if (infoCompany2.Enabled)
                {
                    xml.WriteElementString("其他信息ID", infoCompany2.Value);
                }
                xml.Finish();

                string xmlData = xml.GetXml();

                //让列表记住最近的客户
                frmDeviceLIst.NewDeviceCustomerID = infoCustomer.Tag.ToString();
                // This runs after the checks but before the procedure call. A save that then fails
                // in the procedure still updates the customer the list remembers.
                frmDeviceLIst.NewDeviceCustomerName = infoCustomer.Text;

                //保存设备记录
                if (DeviceID == "")
                {
                    SQL.ExecProc2("p_cdDevice_Insert", "", xmlData, ref outID);
                }
                else
                {
                    // The update is keyed by the string DeviceID, which LoadData has already
                    // confirmed parses as a number.
                    SQL.ExecProc2("p_cdDevice_Update", DeviceID, xmlData);
                }

                // The dialog closes only after a successful save. Any exception shows its message
                // and keeps the dialog open for correction.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // No DialogResult is set on this path, so the dialog stays open with the user's
                // input intact.
                Base.ShowError(ex.Message);
            }
        }

        #region 设计器生成代码

        /// <summary>
        /// The controls sit on the inherited panel1, with pnlLocation nested inside it. infoID and
        /// infoCustomer are read-only, so the ID shows its NullText until a record is loaded, and
        /// the customer can be set only through the picker buttons the helper attaches.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlLocation = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.infoLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.pnlLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoCompany2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.pnlLocation);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoDesc);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoCategory);
            this.panel1.Controls.Add(this.infoID);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(480, 340);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoID, 0);
            this.panel1.Controls.SetChildIndex(this.infoCategory, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoDesc, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.pnlLocation, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany2, 0);
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Location = new System.Drawing.Point(104, 41);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(307, 22);
            this.infoCompany.TabIndex = 324;
            // 
            // infoRemark
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoRemark.Appearance = appearance1;
            this.infoRemark.BackColor = System.Drawing.Color.White;
            this.infoRemark.Location = new System.Drawing.Point(104, 149);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoRemark.Size = new System.Drawing.Size(307, 38);
            this.infoRemark.TabIndex = 322;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(34, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 17);
            this.label6.TabIndex = 323;
            this.label6.Text = "备注";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDesc
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            this.infoDesc.Appearance = appearance36;
            this.infoDesc.BackColor = System.Drawing.Color.White;
            this.infoDesc.Location = new System.Drawing.Point(104, 122);
            this.infoDesc.Name = "infoDesc";
            this.infoDesc.Size = new System.Drawing.Size(307, 22);
            this.infoDesc.TabIndex = 320;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(34, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 17);
            this.label5.TabIndex = 321;
            this.label5.Text = "设备描述";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCategory
            // 
            this.infoCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCategory.Location = new System.Drawing.Point(104, 95);
            this.infoCategory.Name = "infoCategory";
            this.infoCategory.Size = new System.Drawing.Size(143, 22);
            this.infoCategory.TabIndex = 316;
            // 
            // infoID
            // 
            this.infoID.Location = new System.Drawing.Point(104, 14);
            this.infoID.Name = "infoID";
            this.infoID.NullText = "自动获取";
            this.infoID.ReadOnly = true;
            this.infoID.Size = new System.Drawing.Size(143, 22);
            this.infoID.TabIndex = 319;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(34, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 23);
            this.label4.TabIndex = 313;
            this.label4.Text = "所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(34, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 20);
            this.label3.TabIndex = 315;
            this.label3.Text = "设备类型";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance2;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(104, 68);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(307, 22);
            this.infoCustomer.TabIndex = 314;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(34, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 23);
            this.label2.TabIndex = 318;
            this.label2.Text = "设备ID";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(34, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 17);
            this.label1.TabIndex = 317;
            this.label1.Text = "客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlLocation
            // 
            this.pnlLocation.Controls.Add(this.label7);
            this.pnlLocation.Controls.Add(this.infoLocation);
            this.pnlLocation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLocation.Location = new System.Drawing.Point(0, 255);
            this.pnlLocation.Name = "pnlLocation";
            this.pnlLocation.Size = new System.Drawing.Size(476, 55);
            this.pnlLocation.TabIndex = 325;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(34, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 17);
            this.label7.TabIndex = 325;
            this.label7.Text = "当前位置";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoLocation
            // 
            this.infoLocation.Location = new System.Drawing.Point(104, 5);
            this.infoLocation.Name = "infoLocation";
            this.infoLocation.ReadOnly = true;
            this.infoLocation.Size = new System.Drawing.Size(307, 22);
            this.infoLocation.TabIndex = 324;
            // 
            // infoCompany2
            // 
            this.infoCompany2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany2.Location = new System.Drawing.Point(104, 193);
            this.infoCompany2.Name = "infoCompany2";
            this.infoCompany2.Size = new System.Drawing.Size(143, 22);
            this.infoCompany2.TabIndex = 327;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(34, 193);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 20);
            this.label8.TabIndex = 326;
            this.label8.Text = "其他信息";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmDeviceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 372);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmDeviceEdit";
            this.Text = "客户设备";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.pnlLocation.ResumeLayout(false);
            this.pnlLocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
