/*
 * Base for sync observers: each subclass implements SynData. The helpers read trimmed column
 * values from a DataRow, giving an empty string for a null row or absent column, and build an
 * FtpHelper from a row's server columns.
 */
using System;
using System.Linq;
using System.Data;
using Galaxy.Jobs.Services.Common;

namespace Galaxy.Jobs.Providers.Msg
{
    public abstract class AbstractSynObserver
    {
        public abstract void SynData();
		
		protected FtpHelper ftpHelper(DataRow dr)
        {
            return new FtpHelper(GetRowValue(dr, "SERVER_ADDRESS"), GetRowValue(dr, "SERVER_USERNAME"), GetRowValue(dr, "SERVER_PASSWORD"));
        }

        protected string GetRowValue(DataRow dr, string columnsName)
        {
            if (dr != null)
                return dr.Table.Columns.Contains(columnsName) ? dr[columnsName].ToString().Trim() : string.Empty;

            return string.Empty;
        }

        protected DataRow GetDataRowByIndex(DataTable dt, int index = 0)
        {
            // Returns null when the table has no rows; otherwise the row at the given index.
            return dt.Rows.Count > 0 ? dt.Rows[index] : null;
        }
    }
}
