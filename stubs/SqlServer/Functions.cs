// A stand-in for SQL Server: the T-SQL functions the project's SQL calls, registered on each SQLite connection.
using System;
using System.Globalization;
using System.Xml.XPath;
using Microsoft.Data.Sqlite;

namespace Galaxy.Stubs.SqlServer
{
    /// <summary>
    /// Registers T-SQL functions on an SQLite connection so that SQL written for SQL Server can run
    /// on it; Register must run on each connection before that SQL does. Most functions give NULL
    /// when a needed argument is NULL, and TSQL_CONVERT is registered twice, for two and for three
    /// arguments.
    /// </summary>
    static class Functions
    {
        public static void Register(SqliteConnection db)
        {
            // The GUID comes out in lower case, unlike SQL Server, which shows a uniqueidentifier
            // converted to text in upper case.
            db.CreateFunction("NEWID", () => Guid.NewGuid().ToString(), isDeterministic: false);
            db.CreateFunction<object, object>("LEN", v => Null(v) ? null : (object)(long)Values.ToText(v).TrimEnd(' ').Length);
            db.CreateFunction<object, object, object>("TSQL_LEFT", (s, n) => Null(s) || Null(n) ? null : Left(Values.ToText(s), (int)Values.ToLong(n)));
            db.CreateFunction<object, object, object>("TSQL_RIGHT", (s, n) => Null(s) || Null(n) ? null : Right(Values.ToText(s), (int)Values.ToLong(n)));
            // This always ignores case, unlike SQL Server, where CHARINDEX follows the collation.
            db.CreateFunction<object, object, object>("CHARINDEX", (f, s) => Null(f) || Null(s) ? null : (object)(long)(Values.ToText(s).IndexOf(Values.ToText(f), StringComparison.OrdinalIgnoreCase) + 1));
            db.CreateFunction<object, object>("YEAR", d => Null(d) ? null : (object)(long)Values.ToDateTime(d).Year);
            db.CreateFunction<object, object>("MONTH", d => Null(d) ? null : (object)(long)Values.ToDateTime(d).Month);
            db.CreateFunction<object, object>("DAY", d => Null(d) ? null : (object)(long)Values.ToDateTime(d).Day);
            db.CreateFunction<string, object, object, object>("DATEADD", (p, n, d) => Null(n) || Null(d) ? null : Format(DateAdd(p, Values.ToLong(n), Values.ToDateTime(d))));
            db.CreateFunction<string, object, object, object>("DATEDIFF", (p, a, b) => Null(a) || Null(b) ? null : (object)DateDiff(p, Values.ToDateTime(a), Values.ToDateTime(b)));
            db.CreateFunction<string, object, object>("DATEPART", (p, d) => Null(d) ? null : (object)DatePart(p, Values.ToDateTime(d)));
            db.CreateFunction<string, object, object>("TSQL_CONVERT", (t, v) => Convert(t, v, null));
            db.CreateFunction<string, object, object, object>("TSQL_CONVERT", (t, v, style) => Convert(t, v, style));
            db.CreateFunction<object, object, object>("TSQL_ADD", Add);
            db.CreateFunction<object, string, object>("TSQL_DATETIME_AS", (other, s) => other is string d && Values.LooksLikeDate(d)
                && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t) ? Format(t) : s);
            db.CreateFunction<object, string, object>("TSQL_XML_VALUE", XmlValue);
            db.CreateFunction<object, string, object>("TSQL_XML_NODES", XmlNodes);
            db.CreateFunction<object, string, object>("TSQL_XML_NODE_VALUE", XmlNodeValue);
            db.CreateFunction<object, object, object>("f_GetUserOpCompanyString", (u, c) => UserOpCompanyString(db, u, c));
            db.CreateFunction<object, object, object>("f_wms_GetNotExistsSKU", (c, x) => NotExistsSKU(db, c, x));
        }

        /// <summary>
        /// dbo.f_GetUserOpCompanyString(userid, category), the Pisces catalog's function behind Smart's App.BuildCompanyCondition:
        /// the companies (a comma list, userCompany.uc_companys) the user may work for in the category; "" when none is
        /// saved (or the catalog keeps no userCompany table), which limits the user to their own company.
        /// </summary>
        static object UserOpCompanyString(SqliteConnection db, object user, object category)
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = 'userCompany'";
            if (Values.ToLong(cmd.ExecuteScalar()) == 0) return "";
            cmd.CommandText = "SELECT uc_companys FROM userCompany WHERE uc_userid = $u AND uc_category = $c";
            cmd.Parameters.AddWithValue("$u", Null(user) ? DBNull.Value : user);
            cmd.Parameters.AddWithValue("$c", Null(category) ? DBNull.Value : category);
            object v = cmd.ExecuteScalar();
            return Null(v) ? "" : Values.ToText(v);
        }

        /// <summary>
        /// dbo.f_wms_GetNotExistsSKU(customerid, '&lt;root&gt;&lt;Product&gt;&lt;SKU&gt;…'), the Pisces catalog's function behind Galaxy.Client.Brarevel's
        /// import of document lines: the SKUs of the list that the customer's product file (wmsProduct) lacks, one a line; "" when all are there.
        /// </summary>
        static object NotExistsSKU(SqliteConnection db, object customer, object xml)
        {
            var missing = new System.Collections.Generic.List<string>();
            if (Null(xml)) return "";
            using var cmd = db.CreateCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM wmsProduct WHERE pd_CustomerID = $c AND pd_SKU = $s";
            foreach (XPathNavigator sku in System.Xml.Linq.XDocument.Parse(Values.ToText(xml)).CreateNavigator().Select("/root/Product/SKU"))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("$c", Null(customer) ? DBNull.Value : customer);
                cmd.Parameters.AddWithValue("$s", sku.Value);
                if (Values.ToLong(cmd.ExecuteScalar()) == 0 && !missing.Contains(sku.Value)) missing.Add(sku.Value);
            }
            return string.Join("\r\n", missing);
        }

        static bool Null(object v) => v == null || v is DBNull;

        /// <summary>
        /// A negative length gives an empty string here, unlike SQL Server, which raises an error
        /// for a negative length in LEFT and RIGHT.
        /// </summary>
        static string Left(string s, int n) => n >= s.Length ? s : s.Substring(0, Math.Max(n, 0));
        static string Right(string s, int n) => n >= s.Length ? s : s.Substring(s.Length - Math.Max(n, 0));
        static string Format(DateTime t) => t.ToString(Values.DateFormat, CultureInfo.InvariantCulture);

        /// <summary>T-SQL's +: numbers add, strings join, a date plus a number adds days.</summary>
        static object Add(object a, object b)
        {
            if (Null(a) || Null(b)) return null;
            if (a is string sa && b is string sb) return sa + sb;
            if (a is string da && Values.LooksLikeDate(da) && !(b is string)) return Format(Values.ToDateTime(da).AddDays(Values.ToDouble(b)));
            if (b is string db && Values.LooksLikeDate(db) && !(a is string)) return Format(Values.ToDateTime(db).AddDays(Values.ToDouble(a)));
            a = Number(a); b = Number(b);
            if (a is long la && b is long lb) return la + lb;
            return Values.ToDouble(a) + Values.ToDouble(b);
        }

        /// <summary>xml.value(path, ...): the text of the first node the XPath selects in the XML text; NULL if none.</summary>
        static object XmlValue(object xml, string path)
        {
            if (Null(xml)) return null;
            var node = System.Xml.Linq.XDocument.Parse(Values.ToText(xml)).CreateNavigator().SelectSingleNode(path);
            return node?.Value;
        }

        /// <summary>xml.nodes(path): the outer XML of each node the XPath selects, as a JSON array for json_each.</summary>
        static object XmlNodes(object xml, string path)
        {
            var nodes = new System.Collections.Generic.List<string>();
            if (!Null(xml))
                foreach (XPathNavigator node in System.Xml.Linq.XDocument.Parse(Values.ToText(xml)).CreateNavigator().Select(path))
                    nodes.Add(node.OuterXml);
            return System.Text.Json.JsonSerializer.Serialize(nodes);
        }

        /// <summary>T.c.value(path, ...) on a row of nodes(): the text of the first node the XPath selects from the row's node.</summary>
        static object XmlNodeValue(object node, string path)
        {
            if (Null(node)) return null;
            var root = System.Xml.Linq.XDocument.Parse(Values.ToText(node)).CreateNavigator();
            root.MoveToFirstChild();
            return root.SelectSingleNode(path)?.Value;
        }

        static object Number(object v)
        {
            if (!(v is string s)) return v;
            if (long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long l)) return l;
            if (double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return d;
            throw new InvalidOperationException($"Conversion failed when converting the varchar value '{s}' to data type int.");
        }

        static object Convert(string type, object v, object style)
        {
            if (Null(v)) return null;
            string baseType = Engine.BaseType(type);
            switch (baseType)
            {
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext":
                {
                    string s = Values.ToText(v);
                    if (!Null(style) && v is string ds && DateTime.TryParse(ds, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                    {
                        // Styles not in this list, such as 101, fall back to Values.DateFormat
                        // here, while SQL Server formats each of its styles its own way.
                        string format = Values.ToLong(style) switch
                        {
                            20 or 120 => "yyyy-MM-dd HH:mm:ss", 21 or 121 => Values.DateFormat, 23 => "yyyy-MM-dd", 102 => "yyyy.MM.dd",
                            108 => "HH:mm:ss", 111 => "yyyy/MM/dd", 112 => "yyyyMMdd", _ => Values.DateFormat
                        };
                        s = date.ToString(format, CultureInfo.InvariantCulture);
                    }
                    // A character type with no length keeps the whole text here, unlike SQL
                    // Server's CONVERT, which cuts it to 30 characters.
                    int open = type.IndexOf('(');
                    if (open > 0 && int.TryParse(type.Substring(open + 1).TrimEnd(')', ' '), out int len) && s.Length > len) s = s.Substring(0, len);
                    return s;
                }
                case "date": return Values.ToDateTime(v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            return Engine.ToDeclared(v, type);
        }

        static DateTime DateAdd(string part, long n, DateTime d) => Part(part) switch
        {
            "year" => d.AddYears((int)n), "quarter" => d.AddMonths((int)n * 3), "month" => d.AddMonths((int)n),
            "week" => d.AddDays(n * 7), "hour" => d.AddHours(n), "minute" => d.AddMinutes(n), "second" => d.AddSeconds(n),
            "millisecond" => d.AddMilliseconds(n), _ => d.AddDays(n)
        };

        static long DateDiff(string part, DateTime a, DateTime b) => Part(part) switch
        {
            "year" => b.Year - a.Year,
            "quarter" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
            "month" => (b.Year - a.Year) * 12 + b.Month - a.Month,
            "week" => (b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7,
            "hour" => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours,
            "minute" => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes,
            "second" => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds,
            "millisecond" => (long)(b - a).TotalMilliseconds,
            _ => (b.Date - a.Date).Days
        };

        /// <summary>
        /// Weekday always counts Sunday as day 1 here, while SQL Server follows SET DATEFIRST.
        /// </summary>
        static long DatePart(string part, DateTime d) => Part(part) switch
        {
            "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear,
            "week" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1, "weekday" => (int)d.DayOfWeek + 1,
            "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, "millisecond" => d.Millisecond, _ => d.Day
        };

        static DateTime Trunc(DateTime d, long ticks) => new DateTime(d.Ticks - d.Ticks % ticks);

        /// <summary>
        /// An unknown date part becomes day here, unlike SQL Server, which rejects it with an
        /// error.
        /// </summary>
        static string Part(string p) => (p ?? "").ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => "year", "quarter" or "qq" or "q" => "quarter", "month" or "mm" or "m" => "month",
            "dayofyear" or "dy" or "y" => "dayofyear", "week" or "wk" or "ww" => "week", "weekday" or "dw" or "w" => "weekday",
            "hour" or "hh" => "hour", "minute" or "mi" or "n" => "minute", "second" or "ss" or "s" => "second",
            "millisecond" or "ms" => "millisecond", _ => "day"
        };
    }
}
