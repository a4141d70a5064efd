/*
 * Shows a modal dialog for creating or editing one receiver record. ShowForm stores the receiver
 * ID (empty means a new record), then runs InitForm to attach pickers and set tab order, InitEvent
 * to add the save button and the province handler, and LoadData to fill the fields. Only if
 * loading succeeds is the dialog shown. SaveData packs the fields into one XML element and passes
 * it to the insert or update stored procedure; the ReceiverID field decides which one runs.
 * RunTime.NewReceiver carries the last chosen customer from one new receiver to the next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart.FormBase;

using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA.Receiver
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmReceiverEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        public frmReceiverEdit()
        {
            InitializeComponent();
        }

        private string ReceiverID = "";
        public bool ReadOnly = false;
        /// <summary>
        /// Needs at least one argument: an empty args array throws before anything loads. ReadOnly
        /// must be set before this call, because InitEvent reads it here. If LoadData fails, the
        /// dialog is never shown and Cancel is returned.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            this.ReceiverID = args[0];
            this.InitForm();
            this.InitEvent();
            if (this.LoadData() == false) return DialogResult.Cancel;

            return this.ShowDialog();
        }

        private void InitForm()
        {
            ultTextEditorHelper.GXToSelectForm(this.infoProvince, "选择省份直辖市", "select * from tellera.addressprov order by pid", "pid", "", "pname");                       
            ultTextEditorHelper.GXToCompany(this.infoCompany, true, "");
            ultTextEditorHelper.GXToCustomerTELLERA(this.infoCustomer, true, false);


            // Tab order restarts at 0 and overrides the designer values. Controls not listed here,
            // such as province, city and the email-ignore box, keep their designer indexes (122
            // and up), so they are reached after the listed fields.
            int index = 0;

            this.infoCustomer.TabIndex = index++;
            this.infoCompanyName.TabIndex = index++;
            this.infoCompanyTaxNo.TabIndex = index++;
            this.infoPerson.TabIndex = index++;
            this.infoTel.TabIndex = index++;
            this.infoPostcode.TabIndex = index++;
            this.infoAddress.TabIndex = index++;
            this.infoTSXX.TabIndex = index++;
            this.infoGroupID.TabIndex = index++;
            this.infoRegionID.TabIndex = index++;
            this.infoHold.TabIndex = index++;
            this.infoCusDefine.TabIndex = index++;
            this.infoEmail.TabIndex = index++;
            this.infoRemark.TabIndex = index++;

        }

        private void InitEvent()
        {
            this.AddButton("保存", () =>
              {
                  this.SaveData();
              });
            // In read-only mode the save button is still added but disabled.
            this.tspMain.Items["保存"].Enabled = !this.ReadOnly;

            // Attached before LoadData, so it also fires when a stored province is loaded;
            // LoadData then sets the city after the province, which keeps the stored city. For
            // example, a province starting with "上海" sets the city to "上海市", while other provinces
            // leave the city unchanged.
            this.infoProvince.ValueChanged += (o, e) =>
              {
                  if (this.infoProvince.Text.StartsWith("北京"))
                      this.infoCity.Value = "北京市";
                  if (this.infoProvince.Text.StartsWith("上海"))
                      this.infoCity.Value = "上海市";
                  if (this.infoProvince.Text.StartsWith("天津"))
                      this.infoCity.Value = "天津市";
                  if (this.infoProvince.Text.StartsWith("重庆"))
                      this.infoCity.Value = "重庆市";
              };
        }

        private bool LoadData()
        {
            try
            {
                this.infoCompany.Appearance.ForeColorDisabled = Color.Black;
                this.infoCustomer.Appearance.ForeColorDisabled = Color.Black;

                // An empty ID means a new record: the company comes from the current login and the
                // customer defaults to the one used for the previous new receiver.
                if (this.ReceiverID == "")
                {
                    //新增;
                    this.infoCompany.Tag = app.GetCompanyID();
                    this.infoCompany.Text = app.GetCompanyName();
                    this.infoCompany.Enabled = false;
                    this.infoCustomer.Tag = RunTime.NewReceiver.CustomerID;
                    this.infoCustomer.Value = RunTime.NewReceiver.CustomerName;
                }
                else
                {
                    this.infoCustomer.Enabled = false;
                    this.infoCompany.Enabled = false;

                    long receiverId;
                    // A non-numeric ID is rejected. Only the parsed long is formatted into the
                    // query text.
                    if (!long.TryParse(this.ReceiverID, out receiverId))
                        throw new Exception("收件人不存在!");

                    System.Data.DataTable table = SQL.GetDataTable(string.Format(@"select * from tellera.v_Receiver where 收件人ID={0}", receiverId));
                    // Both a null result and any row count other than one are reported as a
                    // missing receiver.
                    if (table == null || table.Rows.Count != 1)
                        throw new Exception("收件人不存在!");

                    DataRow dr = table.Rows[0];
                   
                    this.infoReceiverID.Value = dr["收件人ID"];
                    this.infoCompany.Tag = dr["所属公司ID"];
                    this.infoCompany.Value = dr["所属公司"];
                    this.infoCustomer.Tag = dr["客户ID"];
                    this.infoCustomer.Value = dr["客户名称"];
                    this.infoCompanyName.Value = dr["收件单位名称"];
                    this.infoCompanyTaxNo.Value = dr["收件单位税号"];
                    this.infoPerson.Value = dr["联系人"];
                    this.infoTel.Value = dr["电话"];

                    this.infoProvince.Tag = dr["省份ID"].ToString();
                    this.infoProvince.Value = dr["省份"];
                    this.infoCity.Value = dr["城市"];
                    this.infoPostcode.Value = dr["邮编"];
                    this.infoAddress.Value = dr["地址"];
                    this.infoTSXX.Value = dr["特殊信息"];
                    this.infoGroupID.Value = dr["分组标志"];
                    this.infoRegionID.Value = dr["区域标志"];
                    // This is an unboxing cast, so the column must hold an int. Any other type
                    // throws, the error is shown, and LoadData returns false.
                    this.infoHold.Checked = ((int)dr["待寄标志"] == 1);
                    this.infoCusDefine.Value = dr["客户自定义"];
                    this.infoEmail.Value = dr["邮箱"];
                    this.chkEmailIgnore.Checked = Convert.ToBoolean(dr["邮箱无效"]);
                    this.infoRemark.Value = dr["备注"];
                }
                return true;
            }
            catch (Exception e)
            {
                // Every load failure, including the "收件人不存在!" cases above, ends here and makes
                // ShowForm return Cancel.
                Base.ShowError(e.Message);
                return false;
            }
        }
        private void SaveData()
        {
            try
            {
                App.HasPermissionWithException("");
                // The check is on the displayed text only; the customer ID written below comes
                // from Tag, which LoadData set.
                if (this.infoCustomer.Text == "")
                    throw new Exception("客户不能为空!");

                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("收件人");
                // The company and customer IDs come from the Tag values set in LoadData, not from
                // the visible text.
                xml.WriteElementString("所属公司ID", this.infoCompany.Tag.ToString());
                xml.WriteElementString("客户ID", this.infoCustomer.Tag.ToString());
                xml.WriteElementString("收件单位名称", this.infoCompanyName);
                xml.WriteElementString("收件单位税号", this.infoCompanyTaxNo);
                xml.WriteElementString("联系人", this.infoPerson);
                xml.WriteElementString("电话", this.infoTel);

                xml.WriteElementString("省份ID", this.infoProvince.Tag,false);
                xml.WriteElementString("城市", this.infoCity);
                xml.WriteElementString("邮编", this.infoPostcode);
                xml.WriteElementString("地址", this.infoAddress);
                xml.WriteElementString("特殊信息", this.infoTSXX);
                xml.WriteElementString("分组标志", this.infoGroupID);
                // The region letter is stored in upper case, so "b" is saved as "B".
                xml.WriteElementString("区域标志", this.infoRegionID.Text.ToUpper());
                xml.WriteElementString("待寄标志", this.infoHold.Checked?"1":"0");
                xml.WriteElementString("客户自定义", this.infoCusDefine);
                xml.WriteElementString("邮箱", this.infoEmail.Text.Trim());
                xml.WriteElementString("邮箱无效", this.chkEmailIgnore.Checked?1:0,false);
                xml.WriteElementString("备注", this.infoRemark);
                xml.ElementFinish();
                xml.Finish();
                string xmlString = xml.GetXml();
                
                if (ReceiverID == "")
                {
                    SQL.ExecProc2("tellera.p_Receiver_Insert", "", xmlString, ref outID);

                    // After a successful insert, the customer is remembered so the next new
                    // receiver starts with it preselected.
                    RunTime.NewReceiver.CustomerID = this.infoCustomer.Tag.ToString();
                    RunTime.NewReceiver.CustomerName = this.infoCustomer.Text;
                }
                else
                {
                    SQL.ExecProc2("tellera.p_Receiver_Update", this.ReceiverID, xmlString);
                }

                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog and makes ShowForm return OK. On
                // any exception the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }
    }
}
