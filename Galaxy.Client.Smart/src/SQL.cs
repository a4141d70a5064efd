/*
 * Routes the client's database work to one of two back ends: when TORRARO.isDirectAccess() is
 * true, each call goes to TORRARO.mydb, and otherwise to DBPisces.DB. The QueryData overloads
 * build a select statement from an entity, a condition and an order, and all of them funnel into
 * the DataSet form. GetValue, GetDataTable and the ParamHead/ParamDetail helpers read single
 * values or tables. The ExecProc2 family runs stored procedures using @id, @xmldata and @outid.
 * The nested doc and docs classes wrap these calls with a permission check, a confirmation prompt
 * and a result message; docs works on the selected rows of an UltraGrid, either with one call per
 * row or with one call that carries an XML list of keys.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static Galaxy.Client.Smart.DBPisces;
using Galaxy.Client.Environment;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.Common;
using System.Windows.Forms;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// 常用的数据库操作
    /// </summary>
    public class SQL
    {
        #region 描述数据库的函数
        /// <summary>
        /// 将数据表查询到dataset,并附加datatable名
        /// </summary>
        public static void QueryData(DataSet ds, string DataTableName, string sql, bool isShowDialog = true)
        {
            // Errors from either back end are shown through Base.ShowError and are not rethrown,
            // so callers of every QueryData overload never receive an exception from the fill.
            try
            {
                if (TORRARO.isDirectAccess())
                    TORRARO.mydb.QueryData(ds, DataTableName, sql);
                else
                    DBPisces.DB.SqlFillDataTable(ds, DataTableName, sql, isShowDialog);

            }
            catch (System.Exception ee)
            {
                Base.ShowError(ee.Message);
            }
        }
        public static void QueryData(DataTable dt, string sql, bool isShowDialog = true)
        {
            // The table must belong to a DataSet, because the fill is addressed by name: the same
            // table is found again in dt.DataSet under dt.TableName.
            DataSet ds = dt.DataSet;
            string DataTableName = dt.TableName;
            QueryData(ds, DataTableName, sql, isShowDialog);
        }
        public static void QueryData(DataSet ds, string DataTableName, string Entity, string Condition, string Orderby, bool isShowDialog = true)
        {
            // An empty Condition or Orderby leaves out its clause. For example, Entity "Orders",
            // Condition "" and Orderby "id" give "select * from Orders order by id". Both texts
            // are inserted exactly as written.
            string sql = "select * from " + Entity;
            if (Condition != "") sql = sql + " where " + Condition;
            if (Orderby != "") sql = sql + " order by " + Orderby;
            QueryData(ds, DataTableName, sql, isShowDialog);
        }
        public static void QueryData(DataTable dt, string Entity, string Condition, string Orderby, bool isShowDialog = true)
        {
            string sql = "select * from " + Entity;
            if (Condition != "") sql = sql + " where " + Condition;
            if (Orderby != "") sql = sql + " order by " + Orderby;
            QueryData(dt, sql, isShowDialog);
        }

        public static void QueryData(DataSet ds, string DataTableName, string Entity, ConditionHelper Condition, string Orderby, bool isShowDialog = true)
        {
            // Unlike the string overloads, this one always writes the where keyword, followed by
            // Condition.ConditionString as it stands.
            string sql = string.Format("select * from {0} where {1} ", Entity, Condition.ConditionString);
            if (Orderby != "") sql = sql + " order by " + Orderby;
            QueryData(ds, DataTableName, sql, isShowDialog);
        }
        public static void QueryData(DataTable dt, string Entity, ConditionHelper Condition, string Orderby, bool isShowDialog = true)
        {
            string sql = string.Format("select * from {0} where {1} ", Entity, Condition.ConditionString);
            if (Orderby != "") sql = sql + " order by " + Orderby;
            QueryData(dt, sql, isShowDialog);
        }

        /// <summary>
        /// 根据sql语句获取数据表,直接返回值
        /// </summary>
        public static DataTable GetDataTable(string sql)
        {
            // A failure is reported through ApplicationManagement.ReportError and becomes a null
            // return, so callers must check for null before reading Rows.
            try
            {
                if (TORRARO.isDirectAccess())
                    return TORRARO.mydb.GetDataTable(sql);
                else
                    return DBPisces.DB.SqlForDataTable(sql, true);
            }
            catch (System.Exception ee)
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportError(ee.Message);
                return null;
            }
        }

        /// <summary>
        /// 根据sql语句返回该语句的查询结果 为前提语句查询结果为一行一列.
        /// </summary>
        public static string GetValue(string sql)
        {
            // Any exception yields null without a report. The statement is expected to select one
            // row and one column.
            try
            {
                if (TORRARO.isDirectAccess())
                    return TORRARO.mydb.GetValueBySelect(sql);
                else
                    return DBPisces.DB.SqlForString(sql);
            }
            catch
            {
                return null;
            }
        }
		        
        /// <summary>
        /// 通过ID返回系统数据字典中的默认值
        /// </summary>
        public static string GetPara(int ParaID)
        {
            // ParaID is an int, so it is formatted into the text as a plain number. isnull turns a
            // stored null pa_ParamValue into an empty string.
            string sql = string.Format("select isnull(pa_ParamValue,'') from ParamHead where pa_ParamID={0}", ParaID);

            try
            {
                return GetValue(sql);
            }
            catch (System.Exception ee)
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportError(ee.Message);
                return null;
            }
        }

        /// <summary>
        /// 通过参数ID和参数值返回参数内容,字符串类型
        /// </summary>
        public static string GetParamText(string ParamID, string ParamValue)
        {
            // Nulls become empty strings and single quotes are doubled before the values go inside
            // the quoted literals, so a'b is sent as 'a''b'.
            string sql = string.Format("select pd_FieldText from ParamDetail where pd_ParamID='{0}' and pd_FieldValue='{1}'", (ParamID ?? "").Replace("'", "''"), (ParamValue ?? "").Replace("'", "''"));
            try
            {
                return GetValue(sql);
            }
            catch (System.Exception ee)
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportError(ee.Message);
                return null;
            }
        }
        /// <summary>
        /// 通过参数ID获取参数表的值列表,第一个是空值.
        /// </summary>
        public static System.Collections.Generic.List<string> GetParaList(int ParaID)
        {
            // The list always starts with an empty entry ahead of the pd_FieldValue values. For
            // example, rows "A" and "B" give "", "A", "B".
            List<string> list = new List<string>();
            string sql = string.Format("select pd_FieldValue from ParamDetail where pd_ParamID={0}", ParaID);
            try
            {
                DataTable dt = GetDataTable(sql);
                list.Add("");
                // If GetDataTable returned null after reporting its error, dt.Rows throws here;
                // the catch then reports again and returns null.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    list.Add(dt.Rows[i][0].ToString());
                }
                return list;
            }
            catch (System.Exception ee)
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportError(ee.Message);
                return null;
            }
        }

        /// <summary>
        /// 通过参数ID获取参数表的文本和值列表.
        /// </summary>
        public static DataTable GetParaTable(int ParaID)
        {
            // Returns pd_FieldText and pd_FieldValue columns, or null when GetDataTable fails.
            return GetDataTable(string.Format("select pd_FieldText,pd_FieldValue from ParamDetail where pd_ParamID={0}", ParaID));
        }


        /// <summary>
        /// 基本的直接执行存储过程的方法,需要提供自己的存储过程名,存储过程的参数名及存储过程的参数值..
        /// 注意:这个方法中会自动往存储过程中加上两个参数的赋值:@userid 和  @companyid
        /// </summary>
        public static void ExecProc2(string strProc, string strID, string strXmlData, ref string outID)
        {
            // On the direct path, TORRARO.mydb fills outID itself. On the other path, an empty
            // strID is sent as "0", the call passes @id and @xmldata, and outID is read from the
            // "@outid" entry of the returned dictionary; the indexer throws KeyNotFoundException
            // if that entry is absent.
            if (TORRARO.isDirectAccess())
            {
                TORRARO.mydb.ExecProc(strProc, strID, strXmlData, ref outID);
            }
            else
            {
                //注:这个outID的返回值的赋值只能在最后SqlForNonQuery执行之后才能赋值,不然无法得到存储过程的执值
                if (strID == "") strID = "0";
                Dictionary<string, string> dicOut = DB.ProcForNonQueryWithUserIDCompanyIDOutParams(strProc, new string[] { "@id", "@xmldata" }, new string[] { strID, strXmlData });
                outID = dicOut["@outid"];
            }
        }
        /// <summary>
        /// Same as the form above but reads no output: an empty strID still becomes "0".
        /// </summary>
        public static void ExecProc2(string strProc, string strID, string strXmlData)
        {
            if (TORRARO.isDirectAccess())
            {
                TORRARO.mydb.ExecProc(strProc, strID, strXmlData);
            }
            else
            {
                if (strID == "") strID = "0";
                DB.ProcForNonQueryWithUserIDCompanyID(strProc, new string[] { "@id", "@xmldata" }, new string[] { strID, strXmlData });
            }
        }
        public static void ExecProc2(string strProc, string strID)
        {
            if (TORRARO.isDirectAccess())
            {
                TORRARO.mydb.ExecProc(strProc, strID, (string)null);
            }
            else
            {
                if (strID == "") strID = "0";
                DB.ProcForNonQueryWithUserIDCompanyID(strProc, new string[] { "@id"}, new string[] { strID });
            }
        }
        public static void ExecProc2(string strProc, string[] strParaNames, string[] strParaValues)
        {
            if (TORRARO.isDirectAccess())
            {
                TORRARO.mydb.ExecProc(strProc, null, null, strParaNames, strParaValues);
            }
            else
            {
                DB.ProcForNonQueryWithUserIDCompanyID(strProc, strParaNames, strParaValues);
            }
        }
        public static void ExecProc2(string strProc, string[] strParaNames, string[] strParaValues, ref string outID)
        {
            if (TORRARO.isDirectAccess())
            {
                TORRARO.mydb.ExecProc(strProc, null, null, strParaNames, strParaValues, ref outID);
            }
            else
            {
                Dictionary<string, string> dicOut = DB.ProcForNonQueryWithUserIDCompanyIDOutParams(strProc, strParaNames, strParaValues);
                outID = dicOut["@outid"];

            }
        }
        /// <summary>
        /// 有XML参数和输出参数的存储过程形式！
        /// </summary>
        public static Dictionary<string, string> ExecProcWithParamsOut(string strProc, string strXml, string[] strParaNames, string[] strParaValues)
        {
            // Both paths return a dictionary with the keys "@outid" and "@outcontent". The direct
            // path builds it from the two ref values filled by TORRARO.mydb.
            if (TORRARO.isDirectAccess())
            {
                string strOutID = "", strOut2 = "";
                TORRARO.mydb.ExecProc(strProc, null, strXml, strParaNames, strParaValues, ref strOutID, ref strOut2);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("@outid", strOutID);
                dic.Add("@outcontent", strOut2);
                return dic;
            }
            else
            {
                // The caller's arrays are copied and three slots are appended: @XmlData holds
                // strXml, @outID is seeded with "0", and @outContent is seeded with empty text.
                // For example, names [@a] become [@a, @XmlData, @outID, @outContent].
                string[] allParaNames = new string[strParaNames.Length + 3];
                string[] allParaValues;

                for (int i = 0; i < strParaNames.Length; i++)
                {
                    allParaNames[i] = strParaNames[i];
                }

                allParaValues = new string[strParaValues.Length + 3];

                for (int i = 0; i < strParaValues.Length; i++)
                {
                    allParaValues[i] = strParaValues[i];
                }

                allParaNames[strParaNames.Length] = "@XmlData";
                allParaNames[strParaNames.Length + 1] = "@outID";
                allParaNames[strParaNames.Length + 2] = "@outContent";
                allParaValues[strParaValues.Length] = strXml;
                allParaValues[strParaValues.Length + 1] = "0";
                allParaValues[strParaValues.Length + 2] = "";

                // The dictionary is returned as DBPisces.DB builds it. ExecProcOnce2 reads it with
                // the lower-case keys "@outid" and "@outcontent".
                Dictionary<string, string> dicOut = DBPisces.DB.ProcForNonQueryWithUserIDCompanyIDOutParams(strProc, allParaNames, allParaValues);

                return dicOut;
            }
        }
        /// <summary>
        /// 执行存储过程(@id, @xmldata), 参数次序为 ID, XML 数据, 过程名; outID 返回新记录的ID (见 ExecProc2)
        /// </summary>
        public static void ExecProc(string strID, string strXmlData, string strProc, ref string outID)
        {
            // Only reorders the arguments so the procedure name comes first for ExecProc2.
            ExecProc2(strProc, strID, strXmlData, ref outID);
        }
        public static void ExecProc(string strID, string strXmlData, string strProc)
        {
            ExecProc2(strProc, strID, strXmlData);
        }
        /// <summary>
        /// Sends the text as it is and returns nothing. Exceptions propagate to the caller.
        /// </summary>
        public static void ExecDDL(string DDL)
        {
            if (TORRARO.isDirectAccess())
                TORRARO.mydb.ExecSql(DDL);
            else
                DB.SqlForNonQuery(DDL);
        }
        #endregion
        /// <summary>
        /// Throws when the permission is missing. The bool result is discarded.
        /// </summary>
        public static void HasPermissionWithException(string strPermission)
        {
            HasPermission(strPermission, true);
        }
        public static bool HasPermission(string permissionnameorcode, bool throwException)
        {
            // A null or empty permission counts as granted, so callers can pass "" to skip the
            // check.
            if (string.IsNullOrEmpty(permissionnameorcode)) return true;
            if (TORRARO.isDirectAccess())
            {
                return TORRARO.HasPermission(permissionnameorcode, throwException);
            }
            else
            {
                // The exception message is in English or Chinese depending on
                // App.isEnglishVersion().
                bool hasPermission = UserManagement.CurrentUser.GetPetmission(permissionnameorcode);
                if (throwException && !hasPermission)
                {
                    if (App.isEnglishVersion())
                        throw new Exception("No operation authority: " + permissionnameorcode);
                    else
                        throw new Exception("没有操作权限: " + permissionnameorcode);
                }
                return hasPermission;
            }
        }




        public class doc
        {
            public static bool ExecProc(string strID, string strQuestion, string strProc, string strPermission,string[] strParaNames, string[] strParaValues)
            {

                try
                {
                    if (!string.IsNullOrEmpty( strPermission)) SQL.HasPermissionWithException(strPermission);
                    // An empty question skips the prompt.
                    if (strQuestion != "")
                    {
                        if ( !Base.ShowQuestion(strQuestion)) return false;
                    }

                    // The caller's arrays are copied, so they stay unchanged. For example, names
                    // [@type] and values ["1"] with id "42" become [@type, @id] and ["1", "42"].
                    List<string> paranames = new List<string>(strParaNames);
                    paranames.Add("@id");

                    List<string> paravalues = new List<string>(strParaValues);
                    paravalues.Add(strID);


                    SQL.ExecProc2(strProc, paranames.ToArray(), paravalues.ToArray());
                    return true;



                }
                catch (Exception ee)
                {
                    Base.ShowError(ee);
                    return false;
                }
            }
            public static bool ExecProc(string strID, string strQuestion, string strProc,string strPermission)
            {
                return ExecProc(strID, strQuestion, strProc, strPermission, new string[0], new string[0]);
            }


        }
        /// <summary>
        /// Grid-wide actions. ExecProc calls the procedure once per selected row, while
        /// ExecProcOnce and ExecProcOnce2 send all selected keys as XML in a single call.
        /// </summary>
        public class docs
        {
            public static  int ExecProc(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid, string strPrimaryKey, string strQuestion, string strProc, string strPermission, string[] strParaNames, string[] strParaValues,bool showProcessBar=true)
            {

                // The active row is added to the selection, so a grid with only a focused row
                // still acts on that row. An empty selection returns 0 before any prompt.
                if (ultGrid.ActiveRow != null) ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
                if (ultGrid.Selected.Rows.Count == 0) return 0;
                int FinishedCount = 0;
                Galaxy.Client.Environment.Common.frmProgressBarForm frm = null;
                try
                {
                    // The check goes through App.HasPermissionWithException. The question is
                    // always shown, even when it is empty.
                    if (!string.IsNullOrEmpty(strPermission)) App.HasPermissionWithException(strPermission);
                    if (!Base.ShowQuestion(strQuestion)) return 0;
                    
                    // The work is wrapped in an Action so it can run either inside the progress
                    // form or inline. It captures frm and FinishedCount, which the outer finally
                    // reads later.
                    Action myFunc = new Action(() => {
                        try
                        {
                            #region 执行存储过程调用
                            // The parameter list is built once with @id in the last slot, and only
                            // that slot is overwritten for each row. For example, keys 7 and 9
                            // give two calls, ending in @id=7 and @id=9.
                            string strID = "0";
                            List<string> paranames = new List<string>(strParaNames);
                            paranames.Add("@id");

                            List<string> paravalues = new List<string>(strParaValues);
                            paravalues.Add(strID);
                            for (int i = 0; i < ultGrid.Selected.Rows.Count; i++)
                            {
                                // The key is the display Text of the strPrimaryKey cell.
                                strID = ultGrid.Selected.Rows[i].Cells[strPrimaryKey].Text;
                                if (frm != null)
                                    frm.AddValue(string.Format("{0}:{1}", strPrimaryKey, strID), 1);
                                paravalues[paravalues.Count - 1] = strID;

                                SQL.ExecProc2(strProc, paranames.ToArray(), paravalues.ToArray());
                                // Only calls that returned are counted. The first exception stops
                                // the loop, so later rows are not run, and the count shows how far
                                // the loop got.
                                FinishedCount++;
                            }
                            if (frm != null)
                            {
                                frm.CloseForm();
                            }
                            #endregion
                        }
                        catch (Exception ee)
                        {
                            // Errors go to the progress form when one exists, and otherwise to a
                            // dialog. They are not rethrown, so the outer catch never sees them.
                            if (frm != null)
                                frm.ShowError(ee.Message);
                            else
                                Base.ShowError(ee);
                        }
                        finally
                        {
                            // Clearing frm lets the outer finally skip its own CloseForm once the
                            // action has run.
                            frm = null;
                        }
                    });
                    // The form receives the row count as its total and the action to run.
                    // FinishedCount is read once ShowForm returns.
                    if (showProcessBar)
                    {
                        frm = new Galaxy.Client.Environment.Common.frmProgressBarForm(ultGrid.Selected.Rows.Count, PercentTextType.AddOneFormat, 0, myFunc);
                        frm.ShowForm();
                    }
                    else
                        myFunc();
                    return FinishedCount;
                    
                }
                catch (Exception ee)
                {
                    Base.ShowError(ee);
                    return FinishedCount;
                }
                finally
                {
                    if (frm != null)
                    {
                        frm.CloseForm();
                        frm = null;
                    }
                    // On every way out of the try, a success message appears whenever at least one
                    // row finished, even if a later row failed.
                    if (FinishedCount > 0)
                        Base.ShowInfo(string.Format("一共有{0}条记录操作成功!", FinishedCount));
                }
            }
            public static int ExecProc(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid, string strPrimaryKey, string strQuestion, string strProc, string strPermission,bool showProcessBar=true)
            {
                return ExecProc(ultGrid, strPrimaryKey, strQuestion, strProc, strPermission,new string[] { }, new string[] { },showProcessBar);
            }

            public static int ExecProcOnce(UltraGrid ultGrid, string strPrimaryKey, string strQuestion, string strProc, string strPermission)
            {
                if (ultGrid.ActiveRow != null) ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
                if (ultGrid.Selected.Rows.Count == 0) return 0;
                int AllCount = ultGrid.Selected.Rows.Count;
                int FinishedCount = 0;
                // Here the prompt comes before the permission check, and an empty question skips
                // it.
                if (strQuestion != "")
                {
                    if ( !Base.ShowQuestion(strQuestion)) return 0;
                }
                try
                {
                    if (!string.IsNullOrEmpty(strPermission)) SQL.HasPermissionWithException(strPermission);

                    string strXml = ultGridHelper.GXGetSelectedIDListXml(ultGrid, strPrimaryKey, "SelectedItem");
                    string strOutID = "";

                    SQL.ExecProc2(strProc, "", strXml, ref strOutID);
                    // int.Parse throws when @outid is not numeric. The catch then shows the error
                    // and returns 0.
                    FinishedCount = int.Parse(strOutID);


                }
                catch (System.Exception ee)
                {
                    Base.ShowError(ee.Message);

                    return 0;
                }
                Base.ShowInfo(string.Format("一共有{0}个记录操作成功!", FinishedCount));
                return FinishedCount;
            }
            /// <summary>
            /// 有XML参数和输出参数的存储过程形式！
            /// </summary>
            public static int ExecProcOnce2(UltraGrid ultGrid, string strPrimaryKey, string strQuestion, string strProc,string strPermission, string[] strParaNames, string[] strParaValues)
            {
                // Unlike ExecProcOnce, the permission check sits outside the try, so a missing
                // permission throws to the caller. The question is always shown.
                if (ultGrid.ActiveRow != null) ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);

                if (ultGrid.Selected.Rows.Count == 0) return 0;

                if (!string.IsNullOrEmpty(strPermission)) App.HasPermissionWithException(strPermission);

                if (!Base.ShowQuestion(strQuestion)) return 0;

                try
                {
                    string strXml = ultGridHelper.GXGetSelectedIDListXml(ultGrid, strPrimaryKey, "");

                    Dictionary<string, string> dic = SQL.ExecProcWithParamsOut( strProc, strXml, strParaNames, strParaValues);

                    StringBuilder s = new StringBuilder();

                    // The keys are read in lower case, matching the keys the direct path of
                    // ExecProcWithParamsOut adds.
                    int FinishedCount = int.Parse(dic["@outid".ToLower()]);
                    string ErrText = dic["@outContent".ToLower()];
                    s.AppendLine(string.Format("{0} 条记录操作成功",FinishedCount));
                    
                    // A shortfall is reported as failures, followed by the @outcontent text. For
                    // example, 5 selected rows with @outid 3 report 3 successes and 2 failures.
                    if (FinishedCount != ultGrid.Selected.Rows.Count)
                    {
                        s.AppendLine(string.Format("\r\n{0} 条记录操作失败", ultGrid.Selected.Rows.Count - FinishedCount));
                        s.AppendLine("\r\n" + ErrText);
                    }

                    Base.ShowInfo(s.ToString());


                    return FinishedCount;
                }
                catch (System.Exception ee)
                {
                    Base.ShowError(ee);
                    return 0;
                }




            }
        }
    }

}
