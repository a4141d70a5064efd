/*
 * Keeps a static, process-wide registry that maps lower-cased type names and manifest resource
 * names to the loaded assembly that holds them, so callers can create an object or open a resource
 * by its full name alone. Assemblies enter _colDllDictionary through AddDll, keyed by a
 * lower-cased file name or path; AddItem and AddResource then record which assembly a name belongs
 * to and also map the name's parent namespace to that assembly. CreateObject (through AutoSearch)
 * and GetResourceStream resolve a name in three stages: the direct name table, then each enclosing
 * namespace from nearest to outermost, then every candidate file in the add-in folder. Any hit is
 * written back into the tables, so the next lookup of the same name stops at the first stage.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.Base
{
    /// <summary> 
    /// DLL、模块、类型自动加载机制
    /// </summary>
    public class AutoObjectDictionary
    {
        // DLL字典(key为DLL文件名、值为DLL对象,程序集对象)
        // 项字典(key为项名、值为所属DLL名)
        // 资源字典(key为资源名、值为所属DLL名)
        // 命名空间字典(key为命名空间名、值为所属DLL名)
        private static Hashtable _colDllDictionary, _colItemDictionary, _colResourceDictionary, _colNamespaceDictionary, _colLoadedObject;

        /// <summary>静态构造函数</summary>
        static AutoObjectDictionary()
        {
            // The tables are created once, before any static member runs, so every Add and lookup
            // method can index them without a null check.
            _colDllDictionary = new Hashtable();
            _colItemDictionary = new Hashtable();
            _colResourceDictionary = new Hashtable();
            _colNamespaceDictionary = new Hashtable();
            _colLoadedObject = new Hashtable();
        }

        /// <summary>
        /// 数据处理子系统初始化
        /// </summary>
        internal static void PrepareDataEnvironment()
        {
        }

        /// <summary>
        /// 子系统关闭时所需要的资源释放
        /// </summary>
        internal static void ReleaseDataEnvironment()
        {
        }

        /// <summary>
        /// 增加DLL
        /// </summary>
        /// <param name="strDllFileName"></param>
        /// <param name="objAssembly"></param>
        public static void AddDll(string strDllFileName, System.Reflection.Assembly objAssembly)
        {
            // Hashtable.Add throws on a key that is already present; the catch swallows it, so the
            // first assembly registered under a file name stays and later ones are ignored.
            try
            {
                // Every table key is lower-cased on the way in and on lookup, which makes all name
                // matching in this class case-insensitive.
                strDllFileName = strDllFileName.ToLower();
                _colDllDictionary.Add(strDllFileName, objAssembly);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 增加项
        /// </summary>
        /// <param name="strItemName">项名称</param>
        /// <param name="strDllFileName">项所属DLL名称</param>
        ///

        public static void AddItem(string strItemName, string strDllFileName)
        {
            // Both names are lower-cased so they match the keys that AddDll and the lookups use.
            strItemName = strItemName.ToLower();
            strDllFileName = strDllFileName.ToLower();
            // 加入前，验证是否存在
            if (_colDllDictionary[strDllFileName] == null)
            {
                // The owning assembly must already be registered through AddDll, so callers have
                // to add the DLL before adding any of its items.
                throw new Exception("项所属DLL不存在");
            }

            // 增加项名称和所在DLL名称
            try
            {
                // A duplicate item name throws inside Add and is swallowed, so an item keeps the
                // first DLL it was mapped to.
                _colItemDictionary.Add(strItemName, strDllFileName);
            }
            catch
            {
            }

            // 增加项对应的命名空间、DLL名称
            try
            {
                // Also maps the item's parent namespace to the same DLL, which lets later lookups
                // of sibling types in that namespace find the assembly without a file scan.
                AddParentNamespace(strItemName, strDllFileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 增加资源
        /// </summary>
        /// <param name="strResourceName">资源名称</param>
        /// <param name="strDllFileName">资源所属DLL名</param>
        public static void AddResource(string strResourceName, string strDllFileName)
        {
            // Resources follow the same rules as items: lower-cased keys, the DLL must be
            // registered first, and the first mapping wins.
            strResourceName = strResourceName.ToLower();
            strDllFileName = strDllFileName.ToLower();
            // 加入前，验证是否存在
            if (_colDllDictionary[strDllFileName] == null)
            {
                throw new Exception("项所属DLL不存在");
            }

            // 增加资源名称和所在DLL名称
            try
            {
                // A duplicate resource name is ignored, keeping the earlier mapping.
                _colResourceDictionary.Add(strResourceName, strDllFileName);
            }
            catch
            {
            }

            // 增加资源对应的命名空间、DLL名称
            try
            {
                AddParentNamespace(strResourceName, strDllFileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 创建对象(无参数)
        /// </summary>
        /// <param name="strItemName">项名称</param>
        /// <returns>项对象</returns>
        public static object CreateObject(string strItemName)
        {
            // A null argument array makes CreateInstance look for a parameterless constructor.
            return CreateObject(strItemName, null);
        }

        /// <summary>
        /// 创建对象(带参数)
        /// </summary>
        /// <param name="strItemName">项名称</param>
        /// <param name="Paras">参数数组</param>
        /// <returns>项对象</returns>
        public static object CreateObject(string strItemName, object[] Paras)
        {
            // 统一为小写
            strItemName = strItemName.ToLower();
            // 自动搜索
            string strDllFileName = AutoSearch(strItemName);
            // A null result means the name was found neither in the tables nor in any assembly
            // file in the add-in folder.
            if (strDllFileName == null)
            {
                throw new Exception("无法找到项");
            }

            // 根据命名空间查找DLL外壳
            try
            {
                // The type is looked up with ignoreCase set to true, because the name has been
                // lower-cased; Paras selects the matching constructor. If the type is absent from
                // the assembly, CreateInstance returns null rather than throwing.
                object obj = ((System.Reflection.Assembly)_colDllDictionary[strDllFileName]).CreateInstance(strItemName, true, System.Reflection.BindingFlags.Default, null, Paras, null, null);
                // When the object is a Form it receives a copy of the active main form's icon; if
                // no main form or icon is available, the error is ignored and the form keeps its
                // own icon.
                Form f = obj as Form;
                if (f != null)
                {
                    try
                    {
                        f.Icon = new System.Drawing.Icon(FormManagement.ActiveMainForm.Icon, FormManagement.ActiveMainForm.Icon.Size);
                    }
                    catch
                    {
                    }
                }
                return obj;
            }
            catch (Exception ex)
            {
                // Only the message text of the original exception is carried into the new one.
                throw new Exception("创建对象失败 - " + ex.Message);
            }
        }

        /// <summary>
        /// 获取资源流
        /// </summary>
        /// <param name="strResourceName">资源名称</param>
        /// <returns>资源流</returns>
        public static Stream GetResourceStream(string strResourceName)
        {
            Stream s;
            // The lower-cased copy is used for table keys, while the manifest lookups below keep
            // the caller's spelling, because manifest resource names are matched case-sensitively.
            string strLowerName = strResourceName.ToLower();
            string strDllName = _colItemDictionary[strLowerName] as string;
            // 分别根据项名称、资源名称、命名空间查找DLL
            if (strDllName != null)
            {
                // 根据DLL名称查找DLL外壳
                return (_colDllDictionary[strDllName] as System.Reflection.Assembly).GetManifestResourceStream(strResourceName);
            }
            // 根据命名空间查找DLL外壳
            for (string strNamespace = GetParentNamespace(strLowerName); strNamespace != null; strNamespace = GetParentNamespace(strNamespace))
            {
                // Each pass removes the last dot-separated segment, for example "a.b.logo.png"
                // tries "a.b.logo", then "a.b", then "a"; a name with no dot ends the loop.
                strDllName = _colNamespaceDictionary[strNamespace] as string;
                if (strDllName != null)
                {
                    // A DLL that fails to answer is skipped, and the search moves on to the next
                    // enclosing namespace.
                    try
                    {
                        s = (_colDllDictionary[strDllName] as System.Reflection.Assembly).GetManifestResourceStream(strResourceName);
                        if (s != null)
                        {
                            // 成功的情况下，请求资源中缺少的部分加入资源键值表
                            AddParentNamespace(strLowerName, strDllName);
                            AddResource(strLowerName, strDllName);
                            return s;
                        }
                    }
                    catch { }
                }
            }

            // 在DLL/资源文件中自动搜索
            string[] fileNames = Directory.GetFiles(EnvironmentManagement._addinPath);
            foreach (string filePath in fileNames)
            {
                string filePathLower = filePath.ToLower();
                // Candidates are paths that end in .dll, .exe or .res, tested on the path as
                // returned by GetFiles, and longer than five characters.
                if ((filePath.EndsWith(".dll") && filePathLower.Length > ("*.dll").Length)
                    || (filePath.EndsWith(".exe") && filePathLower.Length > ("*.exe").Length)
                    || (filePath.EndsWith(".res") && filePathLower.Length > ("*.res").Length))
                {
                    try
                    {
                        // Files that cannot be loaded as assemblies throw here; the catch below
                        // skips them.
                        System.Reflection.Assembly objAssembly = System.Reflection.Assembly.LoadFrom(filePath);
                        s = objAssembly.GetManifestResourceStream(strResourceName);
                        if (s != null)
                        {
                            // 成功的情况下，请求资源中缺少的部分加入对象表
                            try
                            {
                                // The DLL is registered under its full lower-cased path, so the
                                // DLL table can hold full paths as well as plain file names.
                                AddDll(filePathLower, objAssembly);
                            }
                            catch { }
                            AddParentNamespace(strLowerName, filePathLower);
                            AddResource(strLowerName, filePathLower);
                            return s;
                        }
                    }
                    catch { }
                }
            }

            // Reached only after the item table, every enclosing namespace and every candidate
            // file have all failed.
            throw new Exception("无法找到项或载入资源失败");
        }

        /// <summary>
        /// 获取指定项的父命名空间
        /// </summary>
        /// <param name="strItemName">项名称</param>
        /// <returns>父命名空间</returns>
        protected static string GetParentNamespace(string strItemName)
        {
            // Joins all segments but the last, for example "x.y.z" gives "x.y"; a name without a
            // dot leaves the result null, which ends the namespace walks in the callers.
            string strParentSpace = null;
            strItemName = strItemName.ToLower();
            string[] arrItems = strItemName.Split(new Char[] { '.' });
            for (int i = 0; i < arrItems.Length - 1; i++)
            {
                strParentSpace += arrItems[i];
                if (i < arrItems.Length - 2)
                {
                    strParentSpace += ".";
                }
            }
            return strParentSpace;
        }

        /// <summary>
        /// 向命名空间字典增加内容
        /// </summary>
        /// <param name="strItemName">项名</param>
        /// <param name="strDllName">项所属DLL名</param>
        protected static void AddParentNamespace(string strItemName, string strDllName)
        {
            // Duplicate namespaces are ignored, so the first DLL recorded for a namespace stays
            // its owner; a null parent (a name with no dot) makes Add throw, and that is swallowed
            // as well.
            try
            {
                strItemName = strItemName.ToLower();
                strDllName = strDllName.ToLower();
                // 增加项父命名空间和所在DLL名称
                _colNamespaceDictionary.Add(GetParentNamespace(strItemName), strDllName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 自动搜索指定项的DLL
        /// </summary>
        /// <param name="strItemName">项名称</param>
        /// <returns>DLL名称</returns>
        protected static string AutoSearch(string strItemName)
        {
            strItemName = strItemName.ToLower();

            String strDllName;
            // 先根据项名称查找DLL名称 
            strDllName = _colItemDictionary[strItemName] as string;
            // A direct hit in the item table returns immediately, with no assembly loading.
            if (strDllName != null)
            {
                return strDllName;
            }

            // 一级按命名空间逐级搜索项对应的DLL
            for (String strNamespace = GetParentNamespace(strItemName); strNamespace != null; strNamespace = GetParentNamespace(strNamespace))
            {
                // For each enclosing namespace with a known DLL, the type is requested from that
                // assembly.
                strDllName = _colNamespaceDictionary[strNamespace] as string;
                if (strDllName != null)
                {
                    try
                    {
                        System.Reflection.Assembly objAssembly = (_colDllDictionary[strDllName] as System.Reflection.Assembly);
                        // With throwOnError set to true, a missing type throws; the catch writes
                        // the message to the console and the walk continues with the next outer
                        // namespace.
                        Type t = objAssembly.GetType(strItemName, true, true);
                        // 成功的情况下，请求项中缺少的部分加入对象表
                        AddParentNamespace(strItemName, strDllName);
                        AddItem(strItemName, strDllName);
                        return strDllName;
                    }
                    catch (Exception e)
                    {
                        Console.Write(e.Message);
                    }
                }
            }

            // 所有的情况都失败后，对包括资源在内的所有DLL中寻找项，找到后加入命名空间、项名称的键值对应表
            string[] fileNames = Directory.GetFiles(EnvironmentManagement._addinPath);
            // This scan considers only .dll files and the file whose name ends with the main
            // executable's name; other .exe files and .res files are not searched for types.
            foreach (string filePath in fileNames)
            {
                string filePathLower = filePath.ToLower();
                if ((filePath.EndsWith(".dll") && filePathLower.Length > ("*.dll").Length)
                    || (filePathLower.ToLower().EndsWith(EnvironmentManagement.MainExeFileName.ToLower())))
                {
                    try
                    {
                        System.Reflection.Assembly objAssembly = System.Reflection.Assembly.LoadFrom(filePath);
                        // GetType throws when the type is missing, so the catch below handles
                        // misses, and this test is true whenever it is reached.
                        if (objAssembly.GetType(strItemName, true, true) != null)
                        {
                            try { AddDll(filePathLower, objAssembly); }
                            catch {}
                            AddParentNamespace(strItemName, filePathLower);
                            AddItem(strItemName, filePathLower);
                            return filePathLower;
                        }
                    }
                    catch {}
                }
            }
            // Null tells CreateObject that nothing was found; it turns this into an exception.
            return null;
        }
    }
}
