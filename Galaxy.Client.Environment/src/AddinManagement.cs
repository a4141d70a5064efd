/*
 * Finds add-in assemblies in the add-in folder, creates one object per assembly from its type
 * named MainAddin, and keeps those objects in a static table keyed by the lower-cased full type
 * name. LoadAllAddins, reached through PrepareDataEnvironment, fills the table and calls each
 * add-in's own PrepareDataEnvironment; ReleaseDataEnvironment later calls each add-in's
 * ReleaseDataEnvironment. The Get accessors read the Name, DefaultCommand, DefaultMenu and Image
 * properties off the stored objects. All of these members are reached only by reflection, so an
 * add-in needs no shared interface, and a missing member shows up at run time, mostly as a logged
 * warning with an empty or null result.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using Galaxy.Client.Environment.Base;

namespace Galaxy.Client.Environment
{
	public class AddinManagement
	{
		/// <summary>
		/// Keys are lower-cased full type names such as "a.b.mainaddin"; values are the add-in
		/// instances. The static constructor creates the table, so it is never null, and only
		/// LoadAllAddins adds to it.
		/// </summary>
		private static Hashtable _colAddinList;

		/// <summary>
		/// Stays null until setModuleList is called; ModuleList returns whatever table was handed
		/// in, not a copy.
		/// </summary>
		private static Hashtable _colModuleList;

		static AddinManagement()
		{
			AddinManagement._colAddinList = new Hashtable();
		}

		public AddinManagement()
		{
		}

		/// <summary>
		/// Nothing clears the add-in table first; ApplicationManagement.PrepareEnvironment uses its
		/// Running flag to keep this to one call per run.
		/// </summary>
		public static void PrepareDataEnvironment()
		{
			AddinManagement.LoadAllAddins();
		}

		public static Hashtable ModuleList
		{
			get
			{
				return AddinManagement._colModuleList;
			}
		}

		internal static void setModuleList(Hashtable htModule)
		{
			AddinManagement._colModuleList = htModule;
		}

		/// <summary>
		/// Calls a public parameterless ReleaseDataEnvironment on each add-in that has one and
		/// skips add-ins without it. A failure in one add-in is logged and the loop goes on. The
		/// entries stay in the table afterwards.
		/// </summary>
		public static void ReleaseDataEnvironment()
		{
			foreach (object obj in AddinManagement._colAddinList.Values)
			{
				try
				{
					MethodInfo method = obj.GetType().GetMethod("ReleaseDataEnvironment");
					if (method != null)
					{
						method.Invoke(obj, (object[])null);
					}
				}
				catch (Exception ex)
				{
					LogManagement.WriteWarning(string.Concat(new string[]
					{
						"模块",
						obj.GetType().FullName,
						"初始化数据环境失败 - ",
						ex.Message
					}));
				}
			}
			LogManagement.WriteInfo("加载模块环境释放！");
		}

		/// <summary>
		/// Returns null rather than an empty array when no add-in is loaded. Otherwise it returns
		/// the lower-cased keys, sorted with the default string comparer, e.g. {"b.mainaddin",
		/// "a.mainaddin"} gives {"a.mainaddin", "b.mainaddin"}.
		/// </summary>
		public static string[] GetAddins()
		{
			if (AddinManagement._colAddinList.Count <= 0)
			{
				return null;
			}
			int num = 0;
			string[] array = new string[AddinManagement._colAddinList.Count];
			foreach (string text in AddinManagement._colAddinList.Keys)
			{
				array[num] = text;
				num++;
			}
			Array.Sort<string>(array);
			return array;
		}

		public static string[] GetSortedAddins(bool isVisible)
		{
			return null;
		}

		/// <summary>
		/// The name is lower-cased before the lookup, so "A.MainAddin" and "a.mainaddin" find the
		/// same entry. An unknown name throws. If the Name property is missing or fails to read,
		/// the error is logged and "" is returned; the next two methods follow the same pattern.
		/// </summary>
		public static string GetAddinCaption(string strAddinName)
		{
			object obj = AddinManagement._colAddinList[strAddinName.ToLower()];
			if (obj == null)
			{
				throw new Exception("找不到指定的模块" + strAddinName);
			}
			try
			{
				return obj.GetType().GetProperty("Name").GetValue(obj, (object[])null) as string;
			}
			catch (Exception ex)
			{
				LogManagement.WriteWarning(string.Concat(new string[]
				{
					"不能获取模块(",
					strAddinName,
					")的标题 - ",
					ex.Message
				}));
				return "";
			}
		}

		/// <summary>
		/// Reads the DefaultCommand property and returns it as a string, or null if it holds a
		/// non-string value.
		/// </summary>
		public static string GetAddinDefaultCommand(string strAddinName)
		{
			object obj = AddinManagement._colAddinList[strAddinName.ToLower()];
			if (obj == null)
			{
				throw new Exception("找不到指定的模块" + strAddinName);
			}
			try
			{
				return obj.GetType().GetProperty("DefaultCommand").GetValue(obj, (object[])null) as string;
			}
			catch (Exception ex)
			{
				LogManagement.WriteWarning(string.Concat(new string[]
				{
					"不能获取模块(",
					strAddinName,
					")的默认操作 - ",
					ex.Message
				}));
				return "";
			}
		}

		/// <summary>
		/// Reads the DefaultMenu property the same way as the default command.
		/// </summary>
		public static string GetAddinDefaultMenu(string strAddinName)
		{
			object obj = AddinManagement._colAddinList[strAddinName.ToLower()];
			if (obj == null)
			{
				throw new Exception("找不到指定的模块" + strAddinName);
			}
			try
			{
				return obj.GetType().GetProperty("DefaultMenu").GetValue(obj, (object[])null) as string;
			}
			catch (Exception ex)
			{
				LogManagement.WriteWarning(string.Concat(new string[]
				{
					"不能获取模块(",
					strAddinName,
					")的默认菜单 - ",
					ex.Message
				}));
				return "";
			}
		}

		public static Image GetAddinImage(string strAddinName)
		{
			object obj = AddinManagement._colAddinList[strAddinName.ToLower()];
			if (obj == null)
			{
				throw new Exception("找不到指定的模块" + strAddinName);
			}
			try
			{
				// When the add-in has an Image property, its value is returned cast as Image, so a
				// value of any other type gives null.
				PropertyInfo property = obj.GetType().GetProperty("Image");
				if (property != null)
				{
					return property.GetValue(obj, (object[])null) as Image;
				}
				property = obj.GetType().GetProperty("Image");
				return Image.FromStream(AutoObjectDictionary.GetResourceStream(property.GetValue(obj, (object[])null) as string));
			}
			catch (Exception ex)
			{
				LogManagement.WriteWarning(string.Concat(new string[]
				{
					"不能获取模块(",
					strAddinName,
					")的图片 - ",
					ex.Message
				}));
				return null;
			}
		}

		public static Icon GetAddinIcon(string strAddinName)
		{
			object obj = AddinManagement._colAddinList[strAddinName.ToLower()];
			if (obj == null)
			{
				throw new Exception("找不到指定的模块" + strAddinName);
			}
			try
			{
				// Reads the same property named Image but returns its value only when it holds an
				// Icon; any other value gives null.
				PropertyInfo property = obj.GetType().GetProperty("Image");
				if (property != null)
				{
					return property.GetValue(obj, (object[])null) as Icon;
				}
				return null;
			}
			catch (Exception ex)
			{
				LogManagement.WriteWarning(string.Concat(new string[]
				{
					"不能获取模块(",
					strAddinName,
					")的图片 - ",
					ex.Message
				}));
				return null;
			}
		}

		/// <summary>
		/// Load order follows the sorted file paths. Each file must pass the current user's
		/// permission check before it is loaded. Any failure to load a file or read its types is
		/// swallowed by the outer catch, and that file is skipped without a log entry.
		/// </summary>
		protected static void LoadAllAddins()
		{
			// Directory.GetFiles returns full paths, so the paths passed to the permission check
			// and to AutoObjectDictionary include the folder.
			string[] files = Directory.GetFiles(EnvironmentManagement._addinPath, "Galaxy.Client.*.dll");
			Array.Sort<string>(files);
			for (int i = 0; i < files.Length; i++)
			{
				string file = files[i];
				// This lower-cased path is the key used for both the permission check and
				// AutoObjectDictionary, so the two must stay in step.
				string lowerFile = file.ToLower();
				// The permission check gets the lower-cased path; the assembly is loaded from the
				// path as the folder holds it, since file names are case-sensitive off Windows.
				if (UserManagement.CurrentUser.IsDllInPetmisstion(lowerFile) && file.Length > "*.dll".Length && file.EndsWith(".dll"))
				{
					try
					{
						// GetTypes can throw when some types in the assembly fail to load; that
						// lands in the outer catch and drops the whole file.
						Assembly assembly = Assembly.LoadFrom(file);
						Type[] types = assembly.GetTypes();
						for (int j = 0; j < types.Length; j++)
						{
							Type type = types[j];
							// Only the simple name is compared, so a MainAddin class in any
							// namespace matches.
							if (type.Name == "MainAddin")
							{
								object obj;
								// PrepareAddinDataEnvironment catches its own errors, so this
								// catch only skips the type when CreateInstance fails. An add-in
								// whose PrepareDataEnvironment throws is still registered.
								try
								{
									obj = assembly.CreateInstance(type.FullName, true);
									AddinManagement.PrepareAddinDataEnvironment(type, obj);
								}
								catch (Exception)
								{
									continue;
								}
								// The break stops the scan after the first MainAddin, so at most
								// one add-in per assembly is registered. A duplicate key makes Add
								// throw into the outer catch, which skips the file.
								AddinManagement._colAddinList.Add(type.FullName.ToLower(), obj);
								AutoObjectDictionary.AddDll(lowerFile, assembly);
								AutoObjectDictionary.AddItem(type.FullName, lowerFile);
								break;
							}
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Invokes a public parameterless PrepareDataEnvironment. If there is none, GetMethod
		/// returns null and the call raises NullReferenceException, which is logged like any other
		/// failure. Nothing is rethrown to the caller. The type argument is used only in the log
		/// text.
		/// </summary>
		protected static void PrepareAddinDataEnvironment(Type type, object objAddin)
		{
			try
			{
				objAddin.GetType().GetMethod("PrepareDataEnvironment").Invoke(objAddin, (object[])null);
			}
			catch (Exception ex)
			{
				LogManagement.WriteWarning(string.Concat(new string[]
				{
					"模块",
					type.FullName,
					"初始化数据环境失败 - ",
					ex.Message
				}));
				return;
			}
			LogManagement.WriteInfo("模块" + type.FullName + "初始化数据环境成功！");
		}
	}
}
