using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Esc
{
    /// <summary>
    /// 从 Excel (工作表 "企业证照") 导入企业证照到 esc.License, 经 esc.p_License_Import 校验/保存.
    /// </summary>
    public class frmLicenseImport : frmSheetImport
    {
        public frmLicenseImport()
            : base("导入企业证照", "企业证照", "esc.p_License_Import", "Pisces.Esc.License.导入",
                  "客户名称", "证照类别", "许可证号", "发证日期", "有效日期", "备案证号", "备案日期", "备注")
        {
        }
    }
}
