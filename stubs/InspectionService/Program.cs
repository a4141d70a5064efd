// A stand-in for the inspection service CommService (SOAP 1.1) that Galaxy.Client.SoldaNix's 查验办证 (frmCYBZ) reads through its WSDL:
// GET /services/CommService?wsdl serves the description of its one operation, call(act, args); a POST of call("wgqcw",
// [key, yyyyMMdd]) answers the inspections (cy) and certificates (bz) of that day from the records of records.json in the
// string the client parses: {"zt":"1","rqi":"yyyyMMdd","cy":[...],"bz":[...]} (zt "0" for an unknown key or act).
//
//   dotnet bin/InspectionService/InspectionService.dll <port>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace Galaxy.Stubs.InspectionService
{
    static class Program
    {
        const string Ns = "http://galaxy.local/CommService";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: InspectionService <port>");
                return 2;
            }
            var records = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "records.json")));
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"Inspection service stand-in listening on http://127.0.0.1:{port}/services/CommService");
            while (true)
            {
                var context = listener.GetContext();
                string reply;
                if (context.Request.HttpMethod == "GET") reply = Wsdl($"http://127.0.0.1:{port}/services/CommService");
                else
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    XNamespace ns = Ns;
                    var call = XDocument.Parse(body).Descendants(ns + "call").Single();
                    string act = (string)call.Element(ns + "act");
                    var callArgs = call.Element(ns + "args")?.Elements(ns + "string").Select(e => (string)e).ToList();
                    reply = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                        new XElement(Soap + "Body", new XElement(ns + "callResponse", new XElement(ns + "callResult", Answer(records, act, callArgs))))).ToString();
                }
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>The day's records for the right act and key; zt "0" otherwise.</summary>
        static string Answer(JsonNode records, string act, System.Collections.Generic.List<string> args)
        {
            string date = args != null && args.Count > 1 ? args[1] : "";
            if (act != "wgqcw" || args == null || args.Count != 2 || args[0] != (string)records["key"] || date.Length != 8)
                return "{\"zt\":\"0\",\"rqi\":\"" + date.PadRight(8).Substring(0, 8) + "\",\"cy\":[],\"bz\":[]}";
            var day = records["days"]?[date];
            string cy = day?["cy"]?.ToJsonString() ?? "[]", bz = day?["bz"]?.ToJsonString() ?? "[]";
            return "{\"zt\":\"1\",\"rqi\":\"" + date + "\",\"cy\":" + cy + ",\"bz\":" + bz + "}";
        }

        static string Wsdl(string address) => $@"<?xml version=""1.0"" encoding=""utf-8""?>
<wsdl:definitions xmlns:s=""http://www.w3.org/2001/XMLSchema"" xmlns:soap=""http://schemas.xmlsoap.org/wsdl/soap/""
    xmlns:tns=""{Ns}"" xmlns:wsdl=""http://schemas.xmlsoap.org/wsdl/"" targetNamespace=""{Ns}"">
  <wsdl:types>
    <s:schema elementFormDefault=""qualified"" targetNamespace=""{Ns}"">
      <s:element name=""call"">
        <s:complexType><s:sequence>
          <s:element minOccurs=""0"" maxOccurs=""1"" name=""act"" type=""s:string"" />
          <s:element minOccurs=""0"" maxOccurs=""1"" name=""args"" type=""tns:ArrayOfString"" />
        </s:sequence></s:complexType>
      </s:element>
      <s:complexType name=""ArrayOfString""><s:sequence>
        <s:element minOccurs=""0"" maxOccurs=""unbounded"" name=""string"" nillable=""true"" type=""s:string"" />
      </s:sequence></s:complexType>
      <s:element name=""callResponse"">
        <s:complexType><s:sequence>
          <s:element minOccurs=""0"" maxOccurs=""1"" name=""callResult"" type=""s:string"" />
        </s:sequence></s:complexType>
      </s:element>
    </s:schema>
  </wsdl:types>
  <wsdl:message name=""callSoapIn""><wsdl:part name=""parameters"" element=""tns:call"" /></wsdl:message>
  <wsdl:message name=""callSoapOut""><wsdl:part name=""parameters"" element=""tns:callResponse"" /></wsdl:message>
  <wsdl:portType name=""CommServiceSoap"">
    <wsdl:operation name=""call""><wsdl:input message=""tns:callSoapIn"" /><wsdl:output message=""tns:callSoapOut"" /></wsdl:operation>
  </wsdl:portType>
  <wsdl:binding name=""CommServiceSoap"" type=""tns:CommServiceSoap"">
    <soap:binding transport=""http://schemas.xmlsoap.org/soap/http"" />
    <wsdl:operation name=""call"">
      <soap:operation soapAction=""{Ns}/call"" style=""document"" />
      <wsdl:input><soap:body use=""literal"" /></wsdl:input>
      <wsdl:output><soap:body use=""literal"" /></wsdl:output>
    </wsdl:operation>
  </wsdl:binding>
  <wsdl:service name=""CommService"">
    <wsdl:port name=""CommServiceSoap"" binding=""tns:CommServiceSoap""><soap:address location=""{address}"" /></wsdl:port>
  </wsdl:service>
</wsdl:definitions>";
    }
}
