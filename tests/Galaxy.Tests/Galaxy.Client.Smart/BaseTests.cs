/*
 * Unit tests for the static text, number, condition and Excel helpers in Galaxy.Client.Smart.Base,
 * and for ConditionHelper's customer search. Only the Excel round trip touches the disk: it writes
 * a temp .xls file and deletes it in finally.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Xunit;

namespace Galaxy.Tests.GalaxyClientSmart
{
    // Inside namespace Galaxy.*, a bare Base names the namespace Galaxy.Base.
    using Base = Galaxy.Client.Smart.Base;

    public class BaseTests
    {
        [Fact]
        public void LeftAndRightCutLongTextAndKeepShortOrMissingText()
        {
            Assert.Equal("123456", Base.Left("1234567890", 6));
            Assert.Equal("1234", Base.Left("1234", 6));
            // A null input gives an empty string, not an exception.
            Assert.Equal("", Base.Left(null, 6));
            // Invoice numbers are padded to eight digits this way.
            Assert.Equal("00012345", Base.Right("00000000" + "12345", 8));
        }

        [Fact]
        public void IsNumericAcceptsNumbersOnly()
        {
            Assert.True(Base.IsNumeric("00123"));
            Assert.False(Base.IsNumeric("12A45"));
        }

        [Fact]
        public void ConditionsAreBracketedAndBlanksSkipped()
        {
            // The whitespace-only entry is dropped. Each remaining condition is wrapped in
            // parentheses, and they are joined with " and ".
            Assert.Equal("(a=1) and (b like '%x%')", Base.BuildConditionString(new List<string> { "a=1", " ", "b like '%x%'" }));
        }

        [Fact]
        public void TableSavedToExcelIsReadBackAsNumberedLines()
        {
            var dt = new DataTable("t");
            dt.Columns.Add("编号");
            dt.Columns.Add("名称");
            dt.Rows.Add("A1", "甲");
            dt.Rows.Add("A2", "乙");
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            try
            {
                Base.SaveToExcel3WithFileName(dt, file);
                // One blank row ends the reading.
                List<List<string>> lines = Base.GetXlsFileTOList(file, 2, "", false, 1);
                // The first line is a "No,Column1,Column2" header. Every sheet row after it,
                // including the column-name row the save wrote, is numbered from 1.
                Assert.Equal(new[] { "No,Column1,Column2", "1,编号,名称", "2,A1,甲", "3,A2,乙" }, lines.ConvertAll(l => string.Join(",", l)));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CustomerQuickSearchMatchesNameOrMnemonic()
        {
            var conditions = new ConditionHelper();
            conditions.AddCustomer(new TextBox { Text = "O'Neil" });
            // The single quote in O'Neil is doubled for SQL, and the text is matched with LIKE
            // against both the name and the mnemonic columns, joined by or.
            Assert.Equal("(( 客户名称 like '%O''Neil%'  or 客户助记码 like '%O''Neil%' ))", conditions.ConditionString);
        }
    }
}
