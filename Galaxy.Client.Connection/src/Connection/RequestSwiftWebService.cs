/*
 * Builds a SOAP client proxy for a remote ASMX service at run time and invokes its methods by
 * name. The constructor downloads the service's WSDL, turns it into C# code with
 * ServiceDescriptionImporter and compiles that code in memory. It keeps the proxy type in WSType
 * and one instance in WSobj. SendRequest looks up a method on that type and invokes it on the kept
 * instance. Failures in either step are shown in a message box instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.CodeDom.Compiler;
using System.Reflection;
//引用System.CodeDom命名空间，表示类型元素以及程序的各种元素的基本模型。
using System.CodeDom;
//引用System.Web.Services.Description命名空间，提供可用于程序化创建、读取、修改和写入WebService描述的类。
using System.Web.Services.Description;
//引用System.Text.RegularExpressions命名空间，用于将.NET Framework 正则表达式引擎的访问权限提供给编写功能强大的专用文本处理例程的开发人员。
//引用System.IO命名空间，允许同步执行流式处理读取和写入操作。
using System.IO;
using System.Text;
namespace Galaxy.Client.Connection
{
    public class RequestSwiftWebService
    {
        private Type WSType; //动态生成的WebService对象类型
        private object WSobj; //动态生成WebService对象实例
        //动态执行WebService的方法
        public string SendRequest(string methodname, object[] args)
        {
            // If the constructor failed, WSType is null and the lookup throws here. That case, an
            // unknown or case-mismatched method name, and a null return value all end in the
            // catch.
            try
            {
                //获取调用的方法名，获得方法名，必须区分大小写
                MethodInfo mi = WSType.GetMethod(methodname);
                //执行
                return mi.Invoke(WSobj, args).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Failure reaches the caller only as the string "-1", after the message box is
                // shown.
                return "-1";
            }
        }

        public RequestSwiftWebService()
        {
            string Url = "http://203.0.113.30:8081/wsReceiveEDI.asmx";
            string Class = "wsReceiveEDI";
            string NameSpace = "wb";

            try
            {
                WebClient web = new WebClient();
             // Appending ?WSDL to an ASMX address asks the service for its description document.
             Stream   stream = web.OpenRead(Url + "?WSDL");

             StreamReader sr = new StreamReader(stream);
             string Code = sr.ReadToEnd();
             byte[] textAsBytes = Encoding.ASCII.GetBytes(Code);
             stream = new MemoryStream(textAsBytes);

                //得到WSDL的ServiceDescription实例
                ServiceDescription sd = ServiceDescription.Read(stream);

                //下面动态编译的准备工作
                ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();
                sdi.ProtocolName = "soap";
                // Client style makes the importer emit a proxy class that can be instantiated and
                // called directly.
                sdi.Style = ServiceDescriptionImportStyle.Client;
                sdi.AddServiceDescription(sd, "", "");


                //使用CodeDom编译
                CodeNamespace cn = new CodeNamespace(NameSpace);
                CodeCompileUnit ccu = new CodeCompileUnit();
                ccu.Namespaces.Add(cn);
                // Import fills namespace "wb" in the compile unit with the generated proxy code.
                sdi.Import(cn, ccu);
                CodeDomProvider csc = CodeDomProvider.CreateProvider("CSharp");
                CompilerParameters cp = new CompilerParameters();
                cp.GenerateExecutable = false;
                // Compiles to a library held only in memory, so no file is written.
                cp.GenerateInMemory = true;
                //这里指定用到的.DLL,得指明，不然会编译错……
                cp.ReferencedAssemblies.Add("System.dll");
                cp.ReferencedAssemblies.Add("System.XML.dll");
                cp.ReferencedAssemblies.Add("System.Web.Services.dll");
                cp.ReferencedAssemblies.Add("System.Data.dll");
                //用CodeDom编译
                CompilerResults cr = csc.CompileAssemblyFromDom(cp, ccu);
                //如果有错误，把每条错误拼接后抛出
                if (cr.Errors.HasErrors)
                {
                    //显示每条错误
                    StringBuilder errorMsg = new StringBuilder();
                    foreach (CompilerError ce in cr.Errors)
                    {
                        errorMsg.Append(ce.ToString());
                        errorMsg.Append(System.Environment.NewLine);
                    }
                    // All compiler errors are joined one per line and thrown, so the catch below
                    // shows them in a single box.
                    throw new Exception(errorMsg.ToString());
                }
                //生成程序集
                Assembly assembly = cr.CompiledAssembly;
                // The lookup ignores case and throws if the type is absent. That exception also
                // lands in the catch, leaving WSType null.
                WSType = assembly.GetType(NameSpace + "." + Class, true, true);
                //生成WebService对象实例
                WSobj = Activator.CreateInstance(WSType);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
