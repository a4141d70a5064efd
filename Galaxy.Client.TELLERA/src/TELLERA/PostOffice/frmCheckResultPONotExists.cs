/*
 * A frmCheckResult bound to this check's title and procedure, with the company, both dates and ver
 * forwarded as given.
 */
using System;

namespace Galaxy.Client.TELLERA.PostOffice
{
    /// <summary>frmPostOfficeHelper's check: 邮局文件中不存在的快递单 (tellera.p_PostOfficeCheck_PONotExists).</summary>
    public class frmCheckResultPONotExists : frmCheckResult
    {
        public frmCheckResultPONotExists(string CompanyID, DateTime DT1, DateTime DT2, string ver)
            : base("邮局文件中不存在的快递单", "tellera.p_PostOfficeCheck_PONotExists", CompanyID, DT1, DT2, ver) { }
    }
}
