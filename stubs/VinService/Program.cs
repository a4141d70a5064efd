// A stand-in for the VIN car-model lookup service that Galaxy.Client.SoldaNix's frmSelectModelByVIN calls: GET /DataFunc?grantCode=..&vinCode=..
// It checks the grant code and the VIN (17 characters, no I, O or Q, the ISO 3779 check digit in position 9), decodes the
// model year from position 10 and answers, as the client parses it, {"datas":[{"retCode":0,"TID":..,...},...]}: the
// variants of the SoldaNix catalog (Totiming_VIN: the VIN's first eight characters to a variant) of that model year, or one
// row with the error code (-1 length, -2 composition or check digit, -3 not recorded, -99 grant code).
//
//   mono bin/VinService/VinService.exe <port> <grant code> <connection string of the SoldaNix catalog>
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace Galaxy.Stubs.VinService
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port;
            if (args.Length != 3 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: VinService <port> <grant code> <connection string>");
                return 2;
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("VIN service stand-in listening on http://127.0.0.1:" + port + "/DataFunc");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                List<Dictionary<string, object>> rows;
                try { rows = Lookup(args[1], args[2], context.Request.QueryString["grantCode"], context.Request.QueryString["vinCode"] ?? ""); }
                catch (Exception e) { rows = Error(-98, e.Message); }
                byte[] bytes = Encoding.UTF8.GetBytes("{\"datas\":" + new JavaScriptSerializer().Serialize(rows) + "}");
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static List<Dictionary<string, object>> Error(int code, string message)
        {
            return new List<Dictionary<string, object>> { new Dictionary<string, object> { { "retCode", code }, { "retMessage", message } } };
        }

        static List<Dictionary<string, object>> Lookup(string grant, string connect, string asked, string vin)
        {
            if (asked != grant) return Error(-99, "授权号不正确");
            vin = vin.Trim().ToUpperInvariant();
            if (vin.Length != 17) return Error(-1, "车架号长度非17位");
            if (!CheckDigitOk(vin)) return Error(-2, "车架号组成规则不正确");
            int year = ModelYear(vin[9]);
            var rows = new List<Dictionary<string, object>>();
            using (SqlConnection connection = new SqlConnection(connect))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandText = "SELECT m.TID, m.车型ID AS TMID, m.TTypeName AS TTID, m.年款, m.排量L AS 排量, m.TModelName AS 车款名称, m.厂牌 AS 厂商, " +
                    "m.厂牌 AS 品牌, m.车系 AS 车系名称, m.发动机, m.功率, m.Timer变速箱类型 AS 变速箱 FROM Totiming_VIN v INNER JOIN Totiming_Model m ON m.TID = v.TID " +
                    "WHERE v.VinPrefix = @prefix AND @year BETWEEN m.车款起年 AND m.车款止年 ORDER BY m.TID";
                cmd.Parameters.Add("@prefix", SqlDbType.NVarChar, 8).Value = vin.Substring(0, 8);
                cmd.Parameters.Add("@year", SqlDbType.NVarChar, 10).Value = year.ToString();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object> { { "retCode", 0 } };
                        for (int i = 0; i < reader.FieldCount; i++) row[reader.GetName(i)] = reader.IsDBNull(i) ? "" : Convert.ToString(reader.GetValue(i));
                        rows.Add(row);
                    }
            }
            return rows.Count > 0 ? rows : Error(-3, "未收录的车款");
        }

        /// <summary>ISO 3779 (North American) check digit: transliterated values weighted 8,7,...,2,10,0,9,...,2; the remainder
        /// of 11 (10 as X) stands in position 9.</summary>
        static bool CheckDigitOk(string vin)
        {
            const string letters = "ABCDEFGHJKLMNPRSTUVWXYZ";
            int[] values = { 1, 2, 3, 4, 5, 6, 7, 8, 1, 2, 3, 4, 5, 7, 9, 2, 3, 4, 5, 6, 7, 8, 9 };
            int[] weights = { 8, 7, 6, 5, 4, 3, 2, 10, 0, 9, 8, 7, 6, 5, 4, 3, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                char c = vin[i];
                int value;
                if (char.IsDigit(c)) value = c - '0';
                else if (letters.IndexOf(c) >= 0) value = values[letters.IndexOf(c)];
                else return false;
                sum += value * weights[i];
            }
            int check = sum % 11;
            return vin[8] == (check == 10 ? 'X' : (char)('0' + check));
        }

        /// <summary>The model year of position 10 (A = 2010 ... Y = 2030 without I, O, Q, U, Z; 1 = 2031 ... 9 = 2039;
        /// the letters of the 1980s and 1990s count from 2010 as the current cycle).</summary>
        static int ModelYear(char c)
        {
            const string codes = "ABCDEFGHJKLMNPRSTVWXY123456789";
            int i = codes.IndexOf(c);
            return i < 0 ? 0 : 2010 + i;
        }
    }
}
