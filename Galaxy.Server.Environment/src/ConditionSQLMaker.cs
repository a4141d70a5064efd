/*
 * Builds the text of a SQL WHERE condition from loaded XML whose Condition elements each carry
 * Name, Value1, Value2, Type, IsRange and IsBlur attributes. LoadXml stores the document in a
 * field and CreateSQL walks every Condition node. For each non-empty value, CreateSQL calls
 * GetConditionValue, which appends one comparison and joins terms with " and ". GetValue1 and
 * GetValue2 read one named condition's raw values back. The result is "" when nothing was loaded
 * or no value is set.
 */
using System;
using System.Globalization;
using System.Xml;


namespace Galaxy.Server.Environment
{
    public class ConditionSQLMaker
    {
        /// <summary>
        /// Stays null until the first non-empty LoadXml; after that the same document is reused for
        /// every load.
        /// </summary>
        private XmlDocument _xdConditions = null;

        public void LoadXml(string strXml)
        {
            // An empty string leaves the previously loaded document in place, so earlier
            // conditions stay in effect.
            if (strXml == "") return;

            if (_xdConditions == null)
            {
                _xdConditions = new XmlDocument();
            }
            _xdConditions.RemoveAll();
            _xdConditions.LoadXml(strXml);
        }

        public string CreateSQL(string strPrefix)
        {
            string strSQL = "";
            if (_xdConditions == null) return "";

            // .//Condition matches Condition elements at any depth in document order, and that
            // order becomes the order of the terms.
            XmlNodeList nodes = _xdConditions.SelectNodes(".//Condition");

            string strName;
            string strValue1;
            string strValue2;
            string strType;
            bool bIsRange;
            bool bIsBlur;

            foreach (XmlNode node in nodes)
            {
                // Every attribute must be present: GetNamedItem returns null for a missing one and
                // .Value then throws. Convert.ToBoolean accepts only true/false text, in any
                // letter case.
                strName = node.Attributes.GetNamedItem("Name").Value;
                strValue1 = node.Attributes.GetNamedItem("Value1").Value;
                strValue2 = node.Attributes.GetNamedItem("Value2").Value;
                strType = node.Attributes.GetNamedItem("Type").Value;
                bIsRange = Convert.ToBoolean(node.Attributes.GetNamedItem("IsRange").Value);
                bIsBlur = Convert.ToBoolean(node.Attributes.GetNamedItem("IsBlur").Value);
                strName = QuoteIdentifier(strName);
                if (strPrefix != "")
                {
                    // The prefix is not quoted: prefix "t" with Name "Amount" gives t.[Amount].
                    strName = strPrefix + "." + strName;
                }
                // Value1 and Value2 are handled independently. For a range with both set, two
                // terms are produced, and a range with only Value2 gives just an upper bound.
                if (strValue1 != "")
                {
                    strSQL = GetConditionValue(strSQL, strName, strType, strValue1, false, bIsRange, bIsBlur);
                }
                if (strValue2 != "")
                {
                    strSQL = GetConditionValue(strSQL, strName, strType, strValue2, true, bIsRange, bIsBlur);
                }
            }

            return strSQL;
        }

        /// <summary>
        /// Appends " and " when text already exists, then the name, an operator and a literal.
        /// Range picks &gt;= for Value1 and &lt;= for Value2, otherwise blur picks like, otherwise
        /// the operator is = or &lt;&gt;. Example: Name Price, an unlisted type, range, values 10
        /// and 20 gives [Price] &gt;= 10 and [Price] &lt;= 20.
        /// </summary>
        private string GetConditionValue(string strSQLCondition, string strName, string strType, string strValue, bool IsValue2, bool IsRange, bool IsBlur)
        {
            if (strValue == "") return strSQLCondition;
            if (strSQLCondition != "") strSQLCondition += " and ";

            if (IsRange)
            {
                if (IsValue2)
                {
                    strSQLCondition = strSQLCondition + strName + " <= ";
                }
                else
                {
                    strSQLCondition = strSQLCondition + strName + " >= ";
                }
            }
            else if (IsBlur)
            {
                strSQLCondition = strSQLCondition + strName + " like ";
            }
            else {
                // A leading "!" means not-equal only here. In range or blur mode it stays part of
                // the value.
                if (strValue.StartsWith("!"))
                {
                    strSQLCondition = strSQLCondition + strName + " <> ";
                    strValue = strValue.Substring(1);
                }
                else
                {
                    strSQLCondition = strSQLCondition + strName + " = ";
                }
            }

            switch (strType.Trim())
            {
                case "VarChar":
                    // Single quotes are doubled to stay inside the literal: O'Brien becomes
                    // 'O''Brien', and with blur abc becomes '%abc%'. Blur wrapping applies even
                    // when range chose the operator.
                    strValue = strValue.Replace("'", "''");
                    if (IsBlur == true)
                    {
                        strValue = string.Format("'%{0}%'", strValue);
                    }
                    else
                    {
                        strValue = string.Format("'{0}'", strValue);
                    }
                    break;
                // Same as VarChar but with the N prefix for a Unicode literal.
                case "NVarChar":
                    strValue = strValue.Replace("'", "''");
                    if (IsBlur == true)
                    {
                        strValue = string.Format("N'%{0}%'", strValue);
                    }
                    else
                    {
                        strValue = string.Format("N'{0}'", strValue);
                    }
                    break;
                case "DateTime":
                    strValue = strValue.Replace("'", "''");
                    // Any Value2 of this type becomes the last second of that day: add one day,
                    // then subtract one second. With <= this makes the whole end day count.
                    if (IsValue2 == true)
                    {
                        strValue = string.Format("dateadd(s,-1,dateadd(d,1,'{0}'))", strValue);
                    }
                    else
                    {
                        strValue = string.Format("'{0}'", strValue);
                    }
                    break;
                // Other types are parsed with invariant culture and Float style. Text that parses
                // is inserted unquoted as written, so 1e3 stays 1e3. Anything else is quoted:
                // 1,000 fails to parse and becomes '1,000'.
                default:
                    decimal dNumber;
                    if (!decimal.TryParse(strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dNumber))
                    {
                        strValue = string.Format("'{0}'", strValue.Replace("'", "''"));
                    }
                    break;
            }
            strSQLCondition += strValue;
            return strSQLCondition;
        }

        /// <summary>
        /// Splits on dots, trims each part and strips one pair of existing brackets, turning ]]
        /// back into ]. It then rewraps each part and doubles any ]. Examples: dbo.[Order] gives
        /// [dbo].[Order], and a]b gives [a]]b].
        /// </summary>
        private static string QuoteIdentifier(string strName)
        {
            string[] parts = strName.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i].Trim();
                if (part.Length >= 2 && part.StartsWith("[") && part.EndsWith("]"))
                {
                    part = part.Substring(1, part.Length - 2).Replace("]]", "]");
                }
                parts[i] = "[" + part.Replace("]", "]]") + "]";
            }
            return string.Join(".", parts);
        }

        /// <summary>
        /// The same as CreateSQL with no table prefix.
        /// </summary>
        public string CreateSQL()
        {
            return CreateSQL("");
        }

        public string GetValue1(string strName)
        {
            return GetValue(strName, false);
        }

        public string GetValue2(string strName)
        {
            return GetValue(strName, true);
        }

        /// <summary>
        /// Returns "" for an empty name, when nothing is loaded, or when no Condition has that
        /// Name; otherwise it reads the first match. A match lacking the requested attribute
        /// throws.
        /// </summary>
        private string GetValue(string strName, bool IsValue2)
        {
            string strValue = "";

            if (strName == "")
            {
                return "";
            }

            if (_xdConditions == null)
            {
                return "";
            }

            XmlNode node = _xdConditions.SelectSingleNode(".//Condition[@Name='" + strName + "']");
            if (node == null) return "";
            if (IsValue2)
            {
                strValue = node.Attributes.GetNamedItem("Value2").Value;
            }
            else
            {
                strValue = node.Attributes.GetNamedItem("Value1").Value;
            }
            return strValue;
        }
    }
}
