/*
 * Runs a modal edit dialog for one assessment cost-and-fee record, keyed by period, department and
 * company. ShowForm stores the record key, adds the save button, sets up the editors and then
 * loads the record, returning Cancel without showing the dialog if loading fails. An empty key
 * means a new record: LoadData reads nothing and SaveData calls the insert procedure. Otherwise
 * the row is read from the view, and saving sends the same fields as XML to the update procedure.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Analysis
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmKHBCostFeeEdit : frmEdit
    {
        /// <summary>
        /// Empty means a new record; otherwise it holds the record key as text, which is parsed for
        /// loading and passed as is to the update call.
        /// </summary>
        string id = "";

        public frmKHBCostFeeEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects at least one argument, since args[0] is read unchecked. InitForm must run before
        /// LoadData, because a NumericUpDown throws when Value is set outside its Minimum and
        /// Maximum.
        /// </summary>
        public new DialogResult ShowForm(params string[] args)
        {
            this.id = args[0];

            this.InitEvent();
            this.InitForm();

            if (this.LoadData() == false)
            {
                return DialogResult.Cancel;
            }

            return base.ShowDialog();
        }

        void InitEvent()
        {
            this.AddButton("保存", () => { this.SaveData(); });
        }

        void InitForm()
        {
            // Limits the period to years 2018 to 2099 and months 1 to 12. A stored period outside
            // these ranges throws in LoadData, which then reports the error and cancels.
            infoYYYY.Minimum = 2018;
            infoYYYY.Maximum = 2099;
            infoYYYY.Increment = 1;
            infoMM.Minimum = 1;
            infoMM.Maximum = 12;
            infoMM.Increment = 1;

            ultComboEditorHelper.GXFromArray(infoDept, new string[]
            {
                "交易服务部",
                "咨询服务部",
                "营销拓展部"
            });
            // Lists only four fixed company IDs, showing the short name and storing the ID as the
            // value.
            ultComboEditorHelper.GXFromSql(infoCompany, "select cp_CompanyID, cp_ShortName from Company where cp_CompanyID in(26,17,27,43)", "cp_ShortName", "cp_CompanyID", false);

            ultNumericEdtiorHelper.GXToDouble(infocost_kdf);
            ultNumericEdtiorHelper.GXToDouble(infocost_zxf);
            ultNumericEdtiorHelper.GXToDouble(infocost_zjyj);
            ultNumericEdtiorHelper.GXToDouble(infocost_qt);

            ultNumericEdtiorHelper.GXToDouble(infofee_hwf);
            ultNumericEdtiorHelper.GXToDouble(infofee_clf);
            ultNumericEdtiorHelper.GXToDouble(infofee_zdf);
            ultNumericEdtiorHelper.GXToDouble(infofee_hj);

            ultNumericEdtiorHelper.GXToDouble(infonkje);
        }

        bool LoadData()
        {
            try
            {
                if (this.id != "")
                {
                    long recordId;
                    // Non-numeric text is reported as a missing record, and only the parsed number
                    // is joined into the query.
                    if (!long.TryParse(this.id, out recordId)) throw new Exception("记录不存在!");
                    DataTable tSource = SQL.GetDataTable("select * from rpt.v_KHBCostAndFee where ID=" + recordId);
                    // Zero rows and several rows are both reported as a missing record.
                    if (tSource.Rows.Count != 1) throw new Exception("记录不存在!");
                    DataRow r = tSource.Rows[0];

                    // The period is stored as an integer yyyymm. For example, 202403 gives year
                    // 202403/100 = 2024 and month 202403%100 = 3. The unboxing cast needs the
                    // column to be an int.
                    infoYYYY.Value = (decimal)((int)r["考核期间"] / 100);
                    infoMM.Value = (decimal)((int)r["考核期间"] % 100);
                    ultComboEditorHelper.GXSetValue(infoDept, r, "考核部门");
                    ultComboEditorHelper.GXSetValue(infoCompany, r, "考核公司id");


                    ultNumericEdtiorHelper.GXSetValue(infocost_kdf, r, "成本_快递费");
                    ultNumericEdtiorHelper.GXSetValue(infocost_zxf, r, "成本_咨询费");
                    ultNumericEdtiorHelper.GXSetValue(infocost_zjyj, r, "成本_中介佣金");
                    ultNumericEdtiorHelper.GXSetValue(infocost_qt, r, "成本_其他");

                    ultNumericEdtiorHelper.GXSetValue(infofee_hwf, r, "经费_会务费");
                    ultNumericEdtiorHelper.GXSetValue(infofee_clf, r, "经费_差旅费");
                    ultNumericEdtiorHelper.GXSetValue(infofee_zdf, r, "经费_招待费");
                    ultNumericEdtiorHelper.GXSetValue(infofee_hj, r, "经费_领用红酒");

                    ultNumericEdtiorHelper.GXSetValue(infonkje, r, "内扣金额");

                    statusBar.Visible = true;
                    infoStatus1.Text = string.Format("更新: {0} {1}", r["更新人"], r["更新时间"]);
                    infoStatus2.Text = string.Format("审核: {0} {1}", r["审核人"], r["审核时间"]);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Returning false makes ShowForm return Cancel without opening the dialog.
                Base.ShowError(ex.Message);
                return false;
            }
        }

        void SaveData()
        {
            try
            {
                // Throws when the permission is missing, so the catch below stops the save before
                // any write.
                App.HasPermissionWithException("考核表.成本费用.维护");

                ultComboEditorHelper.GXCheckEmptyInput(infoDept, "考核部门不能为空！");
                ultComboEditorHelper.GXCheckEmptyInput(infoCompany, "考核公司不能为空！");

                xmlHelper api = new xmlHelper();
                api.Start();
                api.ElementStart("khb");
                // Reverses the split done in LoadData: year 2024 and month 3 give 2024*100+3 =
                // 202403.
                api.WriteElementString("考核期间", (int)infoYYYY.Value * 100 + (int)infoMM.Value);
                api.WriteElementString("考核部门", infoDept);
                api.WriteElementString("考核公司", infoCompany.Value);
                api.WriteElementString("成本_快递费", infocost_kdf.Value);
                api.WriteElementString("成本_咨询费", infocost_zxf.Value);
                api.WriteElementString("成本_中介佣金", infocost_zjyj.Value);
                api.WriteElementString("成本_其他", infocost_qt.Value);

                api.WriteElementString("经费_会务费", infofee_hwf.Value);
                api.WriteElementString("经费_差旅费", infofee_clf.Value);
                api.WriteElementString("经费_招待费", infofee_zdf.Value);
                api.WriteElementString("经费_领用红酒", infofee_hj.Value);

                api.WriteElementString("内扣金额", infonkje.Value);

                api.ElementFinish();
                api.Finish();
                string xml = api.GetXml();

                // Chooses insert for a new record and update by key otherwise.
                if (this.id == "")
                {
                    SQL.ExecProc2("rpt.p_khbcostfee_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("rpt.p_khbcostfee_Update", this.id, xml);
                }
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult on the modal form closes it with OK. After an error it
                // stays open for correction.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
    }
}
