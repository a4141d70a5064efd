/*
 * Exercises the Galaxy.Base helpers directly, with no server and no client environment. It covers
 * ValueHelper's keyed values and their XML and file forms, HistoryDataHelper's combo history, how
 * TransferBlock reads results, XmlHelper's attribute defaults, CompressHelper's keyed compression,
 * and SQLiteBase on a throwaway file. Every test builds its own objects, so the classes share no
 * state and the tests may run in any order. Temporary files come from the system temp folder, and
 * the test that made each file deletes it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Galaxy.Base;
using Galaxy.Base.Common;
using Xunit;

namespace Galaxy.Tests.GalaxyBase
{
    public class ValueHelperTests
    {
        [Fact]
        public void RequestXmlRoundTripsKeysCaseInsensitively()
        {
            // The sending side fills a helper and serialises it with GetXml.
            var request = new ValueHelper();
            request.SetValue("UserCode", "admin");
            request.SetValue("Count", 3);
            // The string constructor parses that XML back, as a receiver would.
            var received = new ValueHelper(request.GetXml());
            // The reads use other casings ("usercode", "COUNT"), so a match shows that keys are
            // found case-insensitively and that 3 comes back typed as an int.
            Assert.Equal("admin", received.GetValue("usercode", ""));
            Assert.Equal(3, received.GetValue("COUNT", 0));
        }

        [Fact]
        public void ValueThatDoesNotConvertGivesTheDefault()
        {
            // The XML has "maybe" under the key flag, and that text does not convert to bool.
            var values = new ValueHelper("<Values><item key=\"flag\">maybe</item></Values>");
            // Because the conversion fails, the default true comes back rather than an exception.
            Assert.True(values.GetValue("flag", true));
            Assert.False(values.GetValue("absent", false));
        }

        [Fact]
        public void MissingKeyGivesTheDefault()
        {
            // Only smtp.host is present, so each typed overload below (int, double, string,
            // decimal, object) must return the default it was given.
            var values = new ValueHelper("<Values><item key=\"smtp.host\">127.0.0.1</item></Values>");
            Assert.Equal(25, values.GetValue("smtp.port", 25));
            Assert.Equal(-3.0, values.GetValue("offset", -3.0));
            Assert.Equal("http://127.0.0.1/", values.GetValue("url", "http://127.0.0.1/"));
            Assert.Equal(2.5m, values.GetValue("rate", 2.5m));
            Assert.Equal((object)"x", values.GetValue("name", (object)"x"));
        }

        [Fact]
        public void KeyHoldingNullIsSetAgain()
        {
            var values = new ValueHelper();
            // A key first set to a null string, and another first set to a null object, can be set
            // again afterwards; the later values are the ones read back under the lower-case keys.
            values.SetValue("ApplicationManagement", (string)null);
            values.SetValue("ApplicationManagement", "released");
            values.SetValue("Running", (object)null);
            values.SetValue("Running", true);
            Assert.Equal("released", values.GetValue("applicationmanagement", ""));
            Assert.True(values.GetValue("running", false));
        }

        [Fact]
        public void ConfigFileSavedAndLoaded()
        {
            string file = Path.GetTempFileName();
            // A dotted lower-case key is saved, then read back from a fresh helper under a
            // differently cased key.
            var config = new ValueHelper();
            config.SetValue("galaxy.server.environment.connectstring", "Server=127.0.0.1");
            config.Save(file);
            var loaded = new ValueHelper();
            loaded.Load(file);
            // The file is deleted before the assertion, so a failing check still leaves no temp
            // file behind.
            File.Delete(file);
            Assert.Equal("Server=127.0.0.1", loaded.GetValue("Galaxy.Server.Environment.ConnectString", ""));
        }
    }

    public class HistoryDataHelperTests
    {
        [Fact]
        public void SavingAnEntryListsEachEntryOnceInTheCombo()
        {
            string file = Path.GetTempFileName();
            // The history file already holds one Query entry, "a", which the combo starts with.
            File.WriteAllText(file, "<HistoryData version=\"1.0\"><Query value=\"a\" /></HistoryData>");
            var history = new HistoryDataHelper(file, "Query");
            var combo = new ComboBox();
            // The Windows auto-complete set up after the items are filled is not there under Mono.
            Record.Exception(() => history.AddControl(combo));
            combo.Text = "b";
            // Saving takes the combo's text "b" as a new entry. Record.Exception keeps a platform
            // exception from failing the test, so only the resulting item list ("a" once, then
            // "b") is checked.
            Record.Exception(() => history.SaveHistoryData());
            File.Delete(file);
            Assert.Equal(new object[] { "a", "b" }, combo.Items.Cast<object>().ToArray());
        }
    }

    public class TransferBlockTests
    {
        [Fact]
        public void FailedResponseThrowsItsMessageOnRead()
        {
            // A block marked as failed carries its error text in ErrorMessage.
            var block = new TransferBlock { isSuccess = false, ErrorMessage = "denied", ReturnValue = "1" };
            // Reading either the int return value or a table throws an Exception whose message is
            // that error text.
            Assert.Equal("denied", Assert.Throws<Exception>(() => block.ReturnValueInt).Message);
            Assert.Equal("denied", Assert.Throws<Exception>(() => block.GetDataTable()).Message);
        }

        [Fact]
        public void ReturnValuesParseAndTablesAreFound()
        {
            var ds = new DataSet();
            ds.Tables.Add("t");
            // A successful block holds a one-table DataSet and one out parameter, "@out", with the
            // value "7".
            var block = new TransferBlock { isSuccess = true, ReturnValue = "42", DataSet = ds,
                OutParameters = new[] { new ParameterItem("@out", "7") } };
            Assert.Equal(42, block.ReturnValueInt);
            Assert.Same(ds.Tables[0], block.GetDataTable());
            // The DataSet has only table 0, so asking for index 1 throws.
            Assert.Throws<Exception>(() => block.GetDataTable(1));
            // GetOutParameters returns the out parameters keyed by name.
            Assert.Equal("7", block.GetOutParameters()["@out"]);
            block.ReturnValue = "";
            // An empty ReturnValue reads as null rather than failing to parse.
            Assert.Null(block.ReturnValueInt);
        }
    }

    public class XmlAndCompressTests
    {
        [Fact]
        public void AttributesFallBackToDefaults()
        {
            // This creates a document whose root element is Menu; both trailing arguments are
            // empty strings.
            XmlDocument doc = XmlHelper.CreateDocument("Menu", "", "");
            XmlHelper.AppendAttribute(doc.DocumentElement, "Visible", "1");
            XmlHelper.AppendAttribute(doc.DocumentElement, "Name", "Galaxy");
            Assert.Equal("Galaxy", XmlHelper.GetAttribute(doc.DocumentElement, "Name", ""));
            Assert.Equal("none", XmlHelper.GetAttribute(doc.DocumentElement, "Caption", "none"));
            // The bool overload reads the stored "1" as true.
            Assert.True(XmlHelper.GetAttribute(doc.DocumentElement, "Visible", true));
        }

        [Fact]
        public void CompressedTextRoundTripsAndUnkeyedTextPassesThrough()
        {
            string text = "<Values><item key=\"a\">数据</item></Values>";
            // The compressed text begins with CompressHelper.zipKey, which is the marker that
            // DecompressStringWithKey looks for.
            string zipped = CompressHelper.CompressStringWithKey(text);
            Assert.StartsWith(CompressHelper.zipKey, zipped);
            Assert.Equal(text, CompressHelper.DecompressStringWithKey(zipped));
            // Text without the marker comes back from decompression unchanged.
            Assert.Equal(text, CompressHelper.DecompressStringWithKey(text));
        }
    }

    public class SQLiteBaseTests
    {
        [Fact]
        public void TemporaryDatabaseWritesAndReads()
        {
            // A Guid file name gives each run its own database, and the finally block below
            // removes it.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            try
            {
                var db = new SQLiteBase(file);
                db.CreateTable("t_Item", new[,] { { "Code", "TEXT" }, { "Qty", "INTEGER" } });
                Assert.True(db.ExistsTable("t_Item"));
                // Parameter names and values are paired by position: "@c" with "A1", "@q" with
                // "5".
                db.SqlForNonQuery("insert into t_Item(Code,Qty) values(@c,@q)", new[] { "@c", "@q" }, new[] { "A1", "5" });
                Assert.Equal(5, db.SqlForInt("select Qty from t_Item"));
                Assert.Equal("A1", db.SqlForDataTable("select Code from t_Item where Qty=@q", new[] { "@q" }, new[] { "5" }).Rows[0][0]);
                // One parameter name with no values makes SqlForNonQuery throw.
                Assert.Throws<Exception>(() => db.SqlForNonQuery("insert into t_Item(Code) values(@c)", new[] { "@c" }, new string[0]));
            }
            finally { File.Delete(file); }
        }
    }
}
