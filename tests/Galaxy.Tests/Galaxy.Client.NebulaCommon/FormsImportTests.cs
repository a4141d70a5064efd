using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Client.NebulaCommon.Consult;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.NebulaCommon
{
    /// <summary>证书数据导入 (Consult.frmFormsImport) turning the lines read from the sheet into grid rows.</summary>
    [Collection("Client environment")]
    public class FormsImportTests
    {
        [Fact]
        public void ACertificateWithoutAnExpiryDateIsTakenIn()
        {
            using (var form = new frmFormsImport())
            {
                // lines[0] is the header; cells 1 to 13 of a line are the sheet's columns, the 结束有效期 cell (7) is blank
                var lines = Field<List<List<string>>>(form, "lines");
                lines.Add(new List<string>(new string[14]));
                lines.Add(new List<string> { "2", "P-01", "8471300000", "3C", "笔记本电脑", "C-01", "3C证书", "", "", "", "", "中国", "", "" });

                Call(form, "FillGrid");

                DataRow row = (DataRow)Assert.Single(Field<DataSet>(form, "ds").Tables[0].Rows);
                Assert.Equal("P-01", row["零件号"]);
                Assert.Equal(DBNull.Value, row["结束有效期"]);
            }
        }
    }
}
