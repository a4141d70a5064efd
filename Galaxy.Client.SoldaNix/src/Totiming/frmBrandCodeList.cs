/*
 * Fetches the brand parts that match one original part number from the server and shows, in a
 * modal grid, only those for one TID. ShowForm styles the grid and sets the header label, then
 * calls LoadData. It opens the dialog only if loading succeeded. LoadData fills the designer's ds,
 * and the grid is already bound to its t_BrandCodeList table, so imported rows appear without any
 * rebinding.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.SoldaNix.Totiming
{
    /// <summary>
    /// 品牌编码对照：车款（TID）的一个原厂配件编号所对应的品牌件（配件信息、保养明细双击行时打开）
    /// </summary>
    public partial class frmBrandCodeList : frmEdit
    {
        public frmBrandCodeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="strTID">车款ID</param>
        /// <param name="strKpsCode">原厂配件编号</param>
        public DialogResult ShowForm(string strTID, string strKpsCode)
        {
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            ultCodeInfo.Text = string.Format("原厂件：{0}", strKpsCode);

            // A blank part code, a failed request or any exception makes LoadData return false.
            // The caller then gets Cancel and the form is never shown.
            if (!LoadData(strTID, strKpsCode))
            {
                return DialogResult.Cancel;
            }
            return ShowDialog();
        }

        /// <summary>
        /// 取原厂件对应的品牌件（服务器 GetBrandCodeList），只留下该车款的行
        /// </summary>
        private bool LoadData(string strTID, string strKpsCode)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(strKpsCode))
                {
                    return false;
                }

                string strData;
                string strRequest = "Galaxy.Server.SoldaNix.Totiming.GetBrandCodeList";

                ValueHelper vh = new ValueHelper();
                vh.SetValue("dsXML", ds.GetXmlSchema());
                vh.SetValue("OECode", strKpsCode);

                if (!RequestManagement.SendRequest(out strData, "获取品牌件信息", strRequest, vh.GetXml(), true))
                {
                    return false;
                }

                // The reply is read into a separate dataset so that only the rows for this TID
                // reach the bound one.
                dsTotiming dsTmp = new dsTotiming();
                dsTmp.ReadXml(new StringReader(strData));
                // Single quotes are doubled to keep the filter a valid string literal: a TID of
                // A'B gives TID='A''B'.
                foreach (DataRow drow in dsTmp.t_BrandCodeList.Select(string.Format("TID='{0}'", strTID.Replace("'", "''"))))
                {
                    // ImportRow copies the row and its values into the bound table, because a
                    // DataRow that belongs to one table cannot be added to another.
                    ds.t_BrandCodeList.ImportRow(drow);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error text is shown, and false makes ShowForm return Cancel.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }
    }
}
