/*
 * Builds a SOAP client at run time. The constructor downloads the WSDL, generates client code with
 * ServiceDescriptionImporter, compiles it in memory and keeps an instance of the first proxy class
 * that has the requested method. ExecuteQuery then calls a method on that instance by name through
 * reflection. Every construction repeats the download and compilation, so one instance is worth
 * reusing.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Net;
using System.Reflection;
using System.Web.Services.Description;
using Microsoft.CSharp;

namespace Galaxy.Client.SoldaNix.Finance
{
    /// <summary>
    /// 动态 Web 服务代理：从 WSDL 地址生成 SOAP 客户端类并调用其方法（查验办证查询 CommService 的 call 方法）
    /// </summary>
    public class WebServiceProxy
    {
        /// <summary>
        /// Both fields are set once by the constructor and are never null once it returns.
        /// </summary>
        private object _service;
        private Type _serviceType;

        /// <param name="strWsdlUrl">WSDL 地址（…?wsdl）</param>
        /// <param name="strMethodName">要调用的方法，生成的类中须有此方法</param>
        public WebServiceProxy(string strWsdlUrl, string strMethodName)
        {
            ServiceDescription description;
            using (WebClient client = new WebClient())
            using (System.IO.Stream stream = client.OpenRead(strWsdlUrl))
            {
                description = ServiceDescription.Read(stream);
            }

            ServiceDescriptionImporter importer = new ServiceDescriptionImporter();
            importer.ProtocolName = "Soap";
            importer.Style = ServiceDescriptionImportStyle.Client;
            importer.AddServiceDescription(description, null, null);

            CodeNamespace codeNamespace = new CodeNamespace("Galaxy.Client.SoldaNix.Finance.WebServiceStub");
            CodeCompileUnit unit = new CodeCompileUnit();
            unit.Namespaces.Add(codeNamespace);
            ServiceDescriptionImportWarnings warnings = importer.Import(codeNamespace, unit);
            // Only a total failure to generate code stops here; other import warnings are ignored.
            if ((warnings & ServiceDescriptionImportWarnings.NoCodeGenerated) != 0)
            {
                throw new Exception("无法从服务描述生成代理：" + strWsdlUrl);
            }

            // The generated proxy derives from types in these assemblies, so it will not compile
            // without them.
            CompilerParameters parameters = new CompilerParameters(new string[] { "System.dll", "System.Xml.dll", "System.Web.Services.dll" });
            parameters.GenerateInMemory = true;
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromDom(parameters, unit);
            if (results.Errors.HasErrors)
            {
                throw new Exception("编译服务代理出错：" + results.Errors[0].ErrorText);
            }

            foreach (Type type in results.CompiledAssembly.GetTypes())
            {
                // The import also produces schema data classes, so a class must both have the
                // method and derive from SoapHttpClientProtocol. The first match in GetTypes order
                // wins.
                if (type.GetMethod(strMethodName) != null && typeof(System.Web.Services.Protocols.SoapHttpClientProtocol).IsAssignableFrom(type))
                {
                    _serviceType = type;
                    break;
                }
            }
            if (_serviceType == null)
            {
                throw new Exception("服务中没有方法：" + strMethodName);
            }
            _service = Activator.CreateInstance(_serviceType);
        }

        /// <summary>
        /// 调用服务方法，返回其结果
        /// </summary>
        public object ExecuteQuery(string strMethodName, object[] args)
        {
            try
            {
                // The method is looked up by name alone, so the name must exist exactly once on
                // the generated class. The constructor checked this only for its own method name.
                return _serviceType.GetMethod(strMethodName).Invoke(_service, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the service's own exception, such as a SOAP fault, instead of the
                // reflection wrapper.
                throw ex.InnerException;
            }
        }
    }
}
