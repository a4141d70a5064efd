using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.BRIDEVO.WBKProcess;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 导亿通 of the account book (Form_Book): the constructor asks for a folder and saves there the merge-relation message
    /// (WBK_COP_MRG_XMLDocument) of the login warehouse's book, each part number with its merged item (v_WBK_MRG).
    /// </summary>
    public class Form_Book_WBK_MRG : Form
    {
        public Form_Book_WBK_MRG()
        {
            this.Text = "帐册归并关系报文";
            this.StartPosition = FormStartPosition.CenterParent;
            using (FolderBrowserDialog fbd = new FolderBrowserDialog { Description = "帐册归并关系报文的保存位置" })
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    Save(fbd.SelectedPath);
                }
            }
        }

        private void Save(string strPath)
        {
            WBK wbk = new WBK();
            AK.SqlInfo info = new AK.SqlInfo();
            info.ExSql = "select * from v_WBK_MRG ";
            info.TableName = "WBK_MRG";
            info.QueryCondition = "<Conditions></Conditions>";
            info.AndWH = true;
            info.Key = "COP_G_NO";
            info.ChildSqlInfo = new System.Collections.Generic.List<AK.SqlInfo>();
            AK.ExecuteSqlWithXmlSchema(wbk, info);
            // the warehouse only picks the book; it is no field of the message
            if (wbk.WBK_MRG.Columns.Contains("仓库"))
                wbk.WBK_MRG.Columns.Remove("仓库");
            try
            {
                new WBK_COP_MRG_XMLDocument(wbk).Save(strPath);
                ApplicationManagement.ReportOk("导出完成!");
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }
    }
}
