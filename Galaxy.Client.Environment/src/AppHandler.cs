/*
 * Dispatches client requests to server-side modules found by reflection. The method string is
 * split into assembly, type and method names, and the assembly is loaded from the Server folder
 * beside the addin directory. An instance of the type is then created and the matching method
 * invoked. The string form of AppRequest reports failures as a small XML document, the
 * TransferBlock form reports them through isSuccess and ErrorMessage, and TransferFile routes file
 * blocks to one fixed method. All three go through ParseMethod, which reads
 * EnvironmentManagement.AddinPath, so the environment must be prepared first.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Galaxy.Base;
using Galaxy.Base.Interface;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// Derives from MarshalByRefObject, so callers in another application domain or over remoting
    /// work through a proxy to one instance rather than a copy.
    /// </summary>
    internal class AppHandler : MarshalByRefObject, IAppHandler
    {
        private const string ASSEMBLY_EXTEND_NAME = "dll";

        public void AppRequest(out string strResponseData, string strRequestKey, string strRequestMethod, string strRequestData)
        {
            object moduleObj = null;
            MethodInfo methodInfo = null;
            try
            {
                // Only the exact empty string is caught here; a null method name reaches
                // ParseMethod, whose ArgumentException lands in the catch below like any other
                // failure.
                if (strRequestMethod == string.Empty)
                {
                    throw new Exception("Server cann't support empty method key:" + strRequestMethod);
                }

                if (!ParseMethod(strRequestMethod, RequestMode.Request, out moduleObj, out methodInfo))
                {
                    throw new Exception(string.Format("Server cann't support method: {0}\n", strRequestMethod));
                }

                // The target must take (string key, string data); its return value is turned into
                // text with ToString, so a null return raises an exception that is reported
                // through the catch below.
                strResponseData = methodInfo.Invoke(moduleObj, new object[] { strRequestKey, strRequestData }).ToString();
            }
            catch (Exception ex)
            {
                // Every failure becomes a document with a Response root and one Error element
                // holding the message, written in gb2312 and decoded with the same encoding so the
                // returned string matches the bytes written.
                MemoryStream tempData = new MemoryStream();
                XmlTextWriter xmlTextWriter = new XmlTextWriter(tempData, Encoding.GetEncoding("gb2312"));
                xmlTextWriter.WriteStartDocument();
                xmlTextWriter.WriteStartElement("Response");
                xmlTextWriter.WriteElementString("Error", ex.Message);
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndDocument();
                xmlTextWriter.Close();
                strResponseData = Encoding.GetEncoding("gb2312").GetString(tempData.ToArray());
            }
        }

        public TransferBlock AppRequest(TransferBlock requestBlock)
        {
            object moduleObj = null;
            MethodInfo methodInfo = null;
            TransferBlock responseBlock = null;
            try
            {
                if (requestBlock.RequestMethod == string.Empty)
                {
                    throw new Exception("Server cann't support empty method key:" + requestBlock.RequestMethod);
                }

                if (!ParseMethod(requestBlock.RequestMethod, RequestMode.Request2, out moduleObj, out methodInfo))
                {
                    throw new Exception(string.Format("Server cann't support method: {0}\n", requestBlock.RequestMethod));
                }

                // The target must take a single TransferBlock and return one.
                responseBlock = (TransferBlock)methodInfo.Invoke(moduleObj, new object[] { requestBlock });

                // A block returned with isSuccess false is rethrown so it passes through the same
                // catch; responseBlock is already set there, so that block is kept and its
                // ErrorMessage rewritten with the same text.
                if (responseBlock.isSuccess == false)
                {
                    throw new Exception(responseBlock.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // responseBlock is null when Invoke failed or the target returned null, so a fresh
                // block carries the error; either way the caller always gets a non-null block.
                if (responseBlock == null)
                {
                    responseBlock = new TransferBlock();
                }
                responseBlock.isSuccess = false;
                responseBlock.ErrorMessage = ex.Message;
            }

            return responseBlock;
        }

        /// <summary>
        /// Resolves fullName to an instance and method by trying ever shorter prefixes as the
        /// assembly name. For "A.B.C.Type.Method" the method is "Method" and the type "A.B.C.Type",
        /// and the loop tries A.B.C.dll, then A.B.dll, then A.dll. It stops at the first file whose
        /// type can be created and exposes the method with the signature for rMode. Names with
        /// fewer than three segments never load anything and return false.
        /// </summary>
        private static bool ParseMethod(string fullName, RequestMode rMode, out object module, out MethodInfo methodInfo)
        {
            if (fullName == null || fullName == string.Empty)
            {
                throw new ArgumentException("fullName");
            }

            module = null;
            methodInfo = null;
            Assembly assembly = null;
            string[] items = fullName.Split('.');
            if (items.Length <= 1)
            {
                return false;
            }
            string method = items[items.Length - 1];
            string typeName = string.Join(".", items, 0, items.Length - 1);
            string assemblyName = string.Empty;
            // i starts at the segment count minus one and is decremented before each test, so the
            // first prefix leaves out both the method and the last type segment, and a one-segment
            // prefix is the last tried.
            for (int i = items.Length - 1; (--i) > 0; )
            {
                try
                {
                    assemblyName = string.Join(".", items, 0, i);
                    string dllDicPath = System.IO.Directory.GetParent(EnvironmentManagement.AddinPath).FullName;
                    dllDicPath = System.IO.Path.Combine(dllDicPath, "Server") + System.IO.Path.DirectorySeparatorChar; // "\\Server\\" on Windows; a path Mono's loader probes a module's references in
                    string dllPath = string.Format("{0}{1}.{2}", dllDicPath, assemblyName, ASSEMBLY_EXTEND_NAME);
                    if (!System.IO.File.Exists(dllPath))
                    {
                        // At the shortest prefix a missing file throws, and the catch below turns
                        // that into the same continue, so the loop ends and false is returned.
                        if (i == 1)
                        {
                            throw new Exception("Server cann't support method.");
                        }
                        else
                        {
                            continue;
                        }
                    }

                    assembly = Assembly.LoadFrom(dllPath);
                    if (!(assembly == null))
                    {
                        // Type lookup ignores case and needs a public parameterless constructor; a
                        // null instance or a missing method lets the loop move on to the next
                        // shorter prefix.
                        module = assembly.CreateInstance(typeName, true);
                        if (!(module == null))
                        {
                            switch (rMode)
                            {
                                case RequestMode.Request:
                                    methodInfo = module.GetType().GetMethod(method, new Type[] { typeof(string), typeof(string) });
                                    break;
                                case RequestMode.Request2:
                                    methodInfo = module.GetType().GetMethod(method, new Type[] { typeof(TransferBlock) });
                                    break;
                                case RequestMode.Upload:
                                case RequestMode.Download:
                                case RequestMode.Override:
                                    methodInfo = module.GetType().GetMethod(method, new Type[] { typeof(FileTransferBlock) });
                                    break;
                                default:
                                    break;
                            }

                            if (!(methodInfo == null))
                            {
                                return true;
                            }
                        }
                    }
                }
                catch
                {
                    // Any load, creation or lookup error for this prefix is swallowed and the next
                    // shorter prefix is tried.
                    continue;
                }
            }
            return false;
        }

        public FileTransferBlock TransferFile(FileTransferBlock bFile)
        {
            object moduleObj = null;
            MethodInfo methodInfo = null;
            try
            {
                // Each FileRequestMode maps to a RequestMode that makes ParseMethod look for a
                // FileTransferBlock overload; any other mode is rejected before anything is
                // loaded.
                RequestMode requestMode = RequestMode.Request2;
                string strMethod = "Galaxy.Server.FileManagement.TransferManagement.TransferFile";
                if (bFile.RequestMode == FileRequestMode.Download)
                {
                    requestMode = RequestMode.Download;
                }
                else if (bFile.RequestMode == FileRequestMode.Override)
                {
                    requestMode = RequestMode.Override;
                }
                else if (bFile.RequestMode == FileRequestMode.Upload)
                {
                    requestMode = RequestMode.Upload;
                }
                else
                {
                    throw new Exception("没有对应上传模式！");
                }

                if (!ParseMethod(strMethod, requestMode, out moduleObj, out methodInfo))
                {
                    throw new Exception(string.Format("Server cann't support method: {0}\n", strMethod));
                }

                bFile = (FileTransferBlock)methodInfo.Invoke(moduleObj, new object[] { bFile });
                return bFile;
            }
            catch (Exception ex)
            {
                // Reflection wraps exceptions from the target in TargetInvocationException, so the
                // inner message is rethrown when present; callers receive only the message text in
                // a new Exception.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }
    }
}
