/*
 * Sets up the shared record editor for one import agreement and its charge lines, and adds a check
 * that rejects any business category ID other than 5 or 6.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// 进口协议（进口代理 5、进口自营 6）：jck.v_AgreementImport 的一个协议与其收费明细（jck.v_AgreementRec），
    /// 写入 jck.p_AgreementImport_Save。
    /// </summary>
    public class frmAgreementEdit : frmRecordEdit
    {
        public frmAgreementEdit()
        {
            Text = "进口协议";
            _view = "jck.v_AgreementImport";
            _key = "协议ID";
            _proc = "jck.p_AgreementImport_Save";
            _element = "协议";
            _permission = "Garvetor.Import.协议.录入";
            _fields = new string[] { "协议ID!", "协议编号*", "所属公司ID*", "客户ID*", "业务类型ID*", "协议日期*", "起始日期", "结束日期", "代理费率", "备注" };
            _detailSql = "select * from jck.v_AgreementRec where 协议ID={0}";
        }

        protected override void VerifyData()
        {
            // The base checks run first, so if one of them throws, the category check never runs.
            base.VerifyData();
            // Any category ID other than 5 or 6 throws the invalid business type message,
            // including an empty one.
            if (this["业务类型ID"] != "5" && this["业务类型ID"] != "6") throw new System.Exception("无效的业务类型ID!");
        }
    }
}
