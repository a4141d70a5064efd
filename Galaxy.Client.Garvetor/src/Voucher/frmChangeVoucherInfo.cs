/*
 * A dialog that writes one new voucher number to every record in a comma-separated id list for a
 * single category code. ShowForm2 stores the category and ids, adds the OK button, formats the
 * editors, and shows the dialog only when both values are non-empty. On OK, SaveData2 checks
 * permission and validates the three entered parts. It then joins the parts as a.b.c and calls
 * p_VoucherInfo_UpdateNo once per id with an empty old number.
 */
using System;
using Galaxy.Client.Smart.Controls;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Linq;
using Galaxy.Business.Fin;
using Galaxy.Client.Smart.DB;
using Galaxy.Client.Smart.CAP;

namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmChangeVoucherInfo : frmEdit
    {
        /// <summary>
        /// 单据类型ID
        /// </summary>
        string CategoryID = "";

        /// <summary>
        /// 记录ID列表 , 用逗号分隔
        /// </summary>
        string idList = "";

        public frmChangeVoucherInfo()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Entry point instead of ShowDialog, because InitEvent and InitForm run only here.
        /// </summary>
        public DialogResult ShowForm2(string CategoryID , string idList)
        {
            this.CategoryID = CategoryID;
            this.idList = idList;

            InitEvent();
            InitForm();
            if (!LoadData2())
            {
                return DialogResult.Cancel;
            }

            return ShowDialog();
        }

        private void InitEvent()
        {
            //OK
            AddButton("确定", () =>
            {

                SaveData2();

            });

        }

        private void InitForm()
        {
            //编辑框格式化
            infoVNa.GXToInt(4);
            infoVNb.GXToInt(2);
            infoVNc.GXToInt(4);

            infoVNa2.GXToInt(4);
            infoVNb2.GXToInt(2);
            infoVNc2.GXToInt(4);


        }

        /// <summary>
        /// 载入数据
        /// </summary>
        private bool LoadData2()
        {
            try
            {

                // Only emptiness is checked here; the ids themselves are not validated.
                if (CategoryID == "" || idList == "")
                {
                    return false;
                }


                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveData2()
        {
            int recordCount = 0;
            try
            {


                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");

                if (infoVNa2.GXIsNull() || infoVNb2.GXIsNull() || infoVNc2.GXIsNull())
                {
                    throw new Exception("你输入的凭证编号无效 !");
                }

                // The first and third parts must be positive and the middle part may be zero.
                // Example: 1408, 2, 15 passes and 1408, 2, 0 fails.
                if ((int)infoVNa2.Value <= 0 || (int)infoVNb2.Value < 0 || (int)infoVNc2.Value <= 0)
                {
                    throw new Exception("你输入的凭证编号无效 !");
                }

                // Example: parts 1408, 2 and 15 give "1408.2.15".
                string vno2 = string.Format("{0}.{1}.{2}",
                    infoVNa2.Value.ToString(), infoVNb2.Value.ToString(), infoVNc2.Value.ToString());

                string[] ids = idList.Split(new char[] { ',' });

                for (int i = 0; i < ids.Length; i++)
                {
             
                    //调用SP 
                    SQL.ExecProc2("[dbo].[p_VoucherInfo_UpdateNo]",
                        new string[] { "@categoryid", "@keyid", "@oldNo", "@newNo" },
                        new string[] { CategoryID, ids[i], "", vno2 });

                    recordCount++;
                }

                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog, so ShowForm2 returns OK.
                DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);

                // A failure after some ids were updated still closes with OK, so the caller's act
                // runs. The ids already updated keep the new number.
                if (recordCount > 0)
                {
                    DialogResult = DialogResult.OK ;
                }
            }

        }
    }
}
