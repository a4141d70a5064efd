/*
 * Two dialogs keep mail recipients. frmReceiverEdit shows a customer field and the fields in
 * ReceiverFields, loads one v_telleraReceiver row when given a key, and saves the fields as a
 * Receiver XML through the insert or update procedure. frmReceiverImport reads an Excel sheet into
 * a table whose columns are 归档号 followed by ReceiverFields, then shows it. On 导入 it looks up each
 * row's customer by 归档号 and inserts the row through the same procedure, using the same element
 * names. ReceiverFields links the two classes: its order sets both the edit layout and the
 * spreadsheet columns expected after 归档号.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Market.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// One EMS mail recipient (v_telleraReceiver) of the user's company: frmReceiverEdit("") adds one and gives
    /// its key in outID, frmReceiverEdit(收件人ID) edits it; saved by p_telleraReceiver_Insert / _Update.
    /// </summary>
    public class frmReceiverEdit : Galaxy.Client.Pisces.Common.frmFieldEdit
    {
        /// <summary>
        /// An empty string means add mode. Any other value must parse as an int, because the
        /// constructor passes it through int.Parse when it builds the lookup query.
        /// </summary>
        private readonly string ReceiverID;
        /// <summary>
        /// frmReceiverImport builds its table columns and its XML elements from this array.
        /// Renaming or reordering an entry therefore changes the expected spreadsheet layout and
        /// the element names both dialogs send.
        /// </summary>
        internal static readonly string[] ReceiverFields = { "收件公司名称", "收件公司税号", "联系人", "联系电话", "邮编", "省份", "地址", "区域ID", "自定义1", "自定义2", "自定义3" };

        public frmReceiverEdit(string strReceiverID)
        {
            ReceiverID = strReceiverID;
            this.Text = ReceiverID == "" ? "新增收件人" : "收件人 " + ReceiverID;
            // The customer field is added first. Its text is what the user sees, but the customer
            // key travels in the field's Tag, which SaveData sends as 客户ID.
            ultTextEditorHelper.GXToCustomer(AddField("客户名称", "客户名称", true), true, false);
            foreach (string f in ReceiverFields) AddField(f, f);
            if (ReceiverID != "")
            {
                // A non-numeric key throws FormatException here, out of the constructor, before
                // the form is shown.
                DataTable dt = SQL.GetDataTable("select * from v_telleraReceiver where 收件人ID=" + int.Parse(ReceiverID));
                // Exactly one row is required. With none or several, the fields stay empty and the
                // customer Tag stays unset.
                if (dt != null && dt.Rows.Count == 1)
                {
                    LoadFields(dt.Rows[0]);
                    // The key is kept in the Tag rather than in any visible field, so editing the
                    // row keeps its customer unless the customer is picked again.
                    Fields["客户名称"].Tag = dt.Rows[0]["客户ID"].ToString();
                }
            }
            AddButton("保存", () => SaveData());
        }

        private void SaveData()
        {
            try
            {
                // The permission check runs on every save, before any field checks. A missing
                // permission throws and is shown by the catch below.
                App.HasPermissionWithException("Aries.Market.TELLERA.收件人");
                RequireField("客户名称", "客户");
                RequireField("收件公司名称", "收件公司名称");
                RequireField("地址", "地址");
                // One Receiver element is built from the fields plus two extra pairs. 所属公司ID is
                // always the saving user's company, even when an existing row is edited.
                string xml = GetFieldsXml("Receiver", "客户ID", Convert.ToString(Fields["客户名称"].Tag),
                    "所属公司ID", Convert.ToString(App.GetUserCompanyID()));
                // In add mode the new key comes back in outID. In edit mode ReceiverID names the
                // row to update.
                if (ReceiverID == "")
                    SQL.ExecProc2("p_telleraReceiver_Insert", "", xml, ref outID);
                else
                    SQL.ExecProc2("p_telleraReceiver_Update", ReceiverID, xml);
                // This is reached only when the procedure call did not throw. Any failure leaves
                // the dialog open and shows the message.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
    }

    /// <summary>
    /// Imports recipients from an Excel sheet: a header row, then one recipient a row with the customer's
    /// dossier number (归档号) and the columns of frmReceiverEdit in its order. Rows whose customer is not found
    /// are listed and left out.
    /// </summary>
    public class frmReceiverImport : Galaxy.Client.Aries.Common.frmGridView
    {
        public frmReceiverImport()
        {
            this.Text = "收件人导入";
            // If the selection gives a null or empty path, ReadFile returns without touching the
            // grid.
            AddButton("选择文件", () => ReadFile(Base.SelectXlsFile()));
            AddButton("导入", () => Import());
        }

        public void ReadFile(string strFile)
        {
            if (string.IsNullOrEmpty(strFile)) return;
            DataTable dt = new DataTable("收件人");
            dt.Columns.Add("归档号");
            foreach (string f in frmReceiverEdit.ReceiverFields) dt.Columns.Add(f);
            // Asks for as many columns as the table has: 12, which is 归档号 plus the 11 receiver
            // fields.
            List<List<string>> lines = Base.GetXlsFileTOList(strFile, dt.Columns.Count);
            // Starts at 1 to skip the header row.
            for (int i = 1; i < lines.Count; i++)
            {
                // A row with a blank 归档号 is left out of the table entirely.
                if (lines[i][0].Trim() == "") continue;
                // Each kept row must supply at least 12 cells, since GetRange takes exactly the
                // first 12.
                dt.Rows.Add(lines[i].GetRange(0, dt.Columns.Count).ToArray());
            }
            ShowTable(dt);
        }

        public int Import()
        {
            int n = 0;
            List<string> missing = new List<string>();
            try
            {
                App.HasPermissionWithException("Aries.Market.TELLERA.收件人");
                // Rows are inserted one at a time. An exception stops the loop: rows before it
                // stay inserted, and the summary is not shown.
                foreach (DataRow dr in dtData.Rows)
                {
                    // Single quotes in 归档号 are doubled before the value goes into the literal. An
                    // empty result means no customer matched that dossier number.
                    string customerID = SQL.GetValue("select im_customerid from v_CustomerInfomarket where im_computeNo='" + dr["归档号"].ToString().Trim().Replace("'", "''") + "'");
                    if (string.IsNullOrEmpty(customerID))
                    {
                        missing.Add(dr["归档号"].ToString());
                        continue;
                    }
                    // Builds the same Receiver element shape as frmReceiverEdit, with the fields
                    // in ReceiverFields order and then 客户ID and 所属公司ID.
                    xmlHelper h = new xmlHelper();
                    h.Start();
                    h.ElementStart("Receiver");
                    foreach (string f in frmReceiverEdit.ReceiverFields) h.WriteElementString(f, dr[f].ToString());
                    h.WriteElementString("客户ID", customerID);
                    h.WriteElementString("所属公司ID", Convert.ToString(App.GetUserCompanyID()));
                    h.ElementFinish();
                    h.Finish();
                    string outID = "";
                    SQL.ExecProc2("p_telleraReceiver_Insert", "", h.GetXml(), ref outID);
                    n++;
                }
                // For example, 5 inserted and 2 unmatched shows the count 5 and then the two 归档号
                // values, joined with commas, on a second line.
                Base.ShowInfo(string.Format("导入 {0} 个收件人", n) + (missing.Count > 0 ? "\r\n未找到客户的归档号: " + string.Join(",", missing) : ""));
                // DialogResult is set only when at least one row went in, so an import that
                // matched nothing keeps the window open.
                if (n > 0) this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            // The count is returned even after a failure. In that case it covers only the rows
            // inserted before the exception.
            return n;
        }
    }
}
