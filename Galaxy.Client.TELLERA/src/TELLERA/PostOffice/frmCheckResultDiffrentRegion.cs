/*
 * Opens frmCheckResult with this check's title and stored procedure, passing the company, date
 * range and ver through unchanged.
 */
using System;

namespace Galaxy.Client.TELLERA.PostOffice
{
    /// <summary>frmPostOfficeHelper's check: 邮局区域不一致的快递单 (tellera.p_PostOfficeCheck_DiffrentRegion).</summary>
    public class frmCheckResultDiffrentRegion : frmCheckResult
    {
        public frmCheckResultDiffrentRegion(string CompanyID, DateTime DT1, DateTime DT2, string ver)
            : base("邮局区域不一致的快递单", "tellera.p_PostOfficeCheck_DiffrentRegion", CompanyID, DT1, DT2, ver) { }
    }
}
