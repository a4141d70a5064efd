/*
 * Creates or edits a survey through two server requests. An ID of 0 means a new survey and skips
 * loading; any other ID loads the survey's fields from the server's XML answer. Saving sends the
 * same ID, the fields as XML and the current user and company, and closes with OK only when the
 * request succeeds.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Survey
{
    /// <summary>
    /// 编辑问卷 (Survey, cs_*): 新建 frmEditSurvey(), 修改 frmEditSurvey(问卷ID).
    /// 读取 Galaxy.Server.Pisces.Survey.SurveyByID, 保存 Galaxy.Server.Pisces.Survey.Save (SurveyID 为 0 时新增).
    /// </summary>
    public class frmEditSurvey : frmFieldEdit
    {
        private readonly int _ID;

        public frmEditSurvey() : this(0)
        {
        }

        public frmEditSurvey(int SurveyID)
        {
            _ID = SurveyID;
            this.Text = "问卷调查";
            AddField("cs_SurveyDescription", "问卷说明");
            AddField("cs_StartDT", "开始日期");
            AddField("cs_EndDT", "结束日期");
            AddField("cs_PublishToWeb", "发布到网站(1/0)");
            AddButton("保存", () => { this.btnSave(); });
            // Loading runs in the constructor after the fields and button exist, so LoadFields has
            // fields to fill.
            if (_ID != 0) LoadData();
        }

        private void LoadData()
        {
            string r = string.Empty;
            ValueHelper vh = new ValueHelper();
            vh.SetValue("SurveyID", _ID);
            // If the request fails, the form opens with empty fields.
            if (!RequestManagement.SendRequest(out r, "查询信息", "Galaxy.Server.Pisces.Survey.SurveyByID", vh.GetXml(), true))
            {
                return;
            }
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(r));
            // Only the first row of the first table is used, and an empty answer leaves the fields
            // empty.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                LoadFields(ds.Tables[0].Rows[0]);
            }
        }

        private void btnSave()
        {
            try
            {
                RequireField("cs_SurveyDescription", "问卷说明");
                RequireField("cs_StartDT", "开始日期");
                RequireField("cs_EndDT", "结束日期");
                string r = string.Empty;
                ValueHelper vh = new ValueHelper();
                vh.SetValue("SurveyID", _ID);
                vh.SetValue("xmldata", GetFieldsXml("survey"));
                vh.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                vh.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                if (!RequestManagement.SendRequest(out r, "编辑", "Galaxy.Server.Pisces.Survey.Save", vh.GetXml(), true))
                {
                    // A failed request leaves the form open, and exceptions below are reported
                    // without closing it.
                    return;
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }
    }
}
