/*
 * Serializable triple of name, type and value strings; the two-argument constructor leaves Type as
 * an empty string.
 */
using System;

namespace Galaxy.Base.Common
{
    [Serializable]
    public class ParameterItem
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
        public ParameterItem(string strName, string strValue)
            : this(strName, "", strValue)
        {
        }
        public ParameterItem(string strName, string strType, string strValue)
        {
            Name = strName;
            Type = strType;
            Value = strValue;
        }
    }
}
