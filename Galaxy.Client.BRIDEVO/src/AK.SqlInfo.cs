using System.Collections.Generic;

namespace Galaxy.Client.BRIDEVO
{
    internal partial class AK
    {
        /// <summary>
        /// A query for ExecuteSqlWithXmlSchema: the table it fills, its SQL, the key joining child queries, the
        /// condition XML, the ORDER BY text, whether the login warehouse is added, and the child queries.
        /// The same struct as Galaxy.Client.NORVANIX.AK.SqlInfo (Galaxy.Client.NORVANIX, not referenced by this part).
        /// </summary>
        public struct SqlInfo
        {
            public string TableName;
            public string ExSql;
            public string Key;
            public string QueryCondition;
            public string order;
            public bool AndWH;
            public List<AK.SqlInfo> ChildSqlInfo;
            public string FullExSql;
        }
    }
}
