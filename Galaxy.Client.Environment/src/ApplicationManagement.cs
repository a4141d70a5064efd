/*
 * Runs the client's start-up and shutdown steps, keeps the list of selectable servers, dispatches
 * text commands, and shows localized message boxes. The expected order is PrepareStartEnvironment,
 * which prepares the environment and loads the server list, then SelectServer, which copies one
 * server's settings into EnvironmentManagement, then PrepareEnvironment, which loads add-ins, and
 * ReleaseEnvironment at shutdown. The two prepare steps refuse a second call through flags kept in
 * EnvironmentManagement.RuntimeValue. ExecuteCommand parses a command string with CommandHelper
 * and then launches a browser, opens a web MDI form, or runs a built-in application command;
 * StartUp feeds it the Command elements of the XML files in the start-up folders.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Galaxy.Client.Environment.Base;
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Base.Common;
using CommandType = Galaxy.Client.Environment.Base.CommandType;

namespace Galaxy.Client.Environment
{
	public class ApplicationManagement
	{
		private static bool _isDebug;

		/// <summary>
		/// These five lists are parallel: _LoadServerList appends to all of them together, so index
		/// i in each one describes the same server.
		/// </summary>
		private static ArrayList _serverCaptionList;

		private static ArrayList _serverAddressList;

		private static ArrayList _serverCredentialIDList;

		private static ArrayList _serverProxyList;

		private static ArrayList _serverLanguageList;

		/// <summary>
		/// The lists start empty, so GetServerCaptionList returns an empty array until
		/// _LoadServerList has run.
		/// </summary>
		static ApplicationManagement()
		{
			ApplicationManagement._serverCaptionList = new ArrayList();
			ApplicationManagement._serverAddressList = new ArrayList();
			ApplicationManagement._serverCredentialIDList = new ArrayList();
			ApplicationManagement._serverProxyList = new ArrayList();
			ApplicationManagement._serverLanguageList = new ArrayList();
		}

		public ApplicationManagement()
		{
		}

		public static void PrepareStartEnvironment()
		{
			ApplicationManagement.PrepareStartEnvironment(false);
		}

		public static void PrepareStartEnvironment(string configFile)
		{
			ApplicationManagement.PrepareStartEnvironment(configFile, false);
		}

		/// <summary>
		/// The environment is prepared before the Start flag is checked. The flag is set only after
		/// the server list has loaded, so a failed load leaves it false.
		/// </summary>
		public static void PrepareStartEnvironment(string configFile, bool isDebug)
		{
			EnvironmentManagement.PrepareEnvironment(configFile);
			if (EnvironmentManagement.RuntimeValue.GetValue("ApplicationManagement.Start", false))
			{
				throw new Exception("ApplicationManagement不能多次准备启动环境");
			}
			ApplicationManagement._LoadServerList();
			ApplicationManagement._isDebug = isDebug;
			EnvironmentManagement.RuntimeValue.SetValue("ApplicationManagement.Start", true);
		}

		/// <summary>
		/// Same steps as the overload above, but EnvironmentManagement prepares its environment
		/// without a config file.
		/// </summary>
		public static void PrepareStartEnvironment(bool isDebug)
		{
			EnvironmentManagement.PrepareEnvironment();
			if (EnvironmentManagement.RuntimeValue.GetValue("ApplicationManagement.Start", false))
			{
				throw new Exception("ApplicationManagement不能多次准备启动环境");
			}
			ApplicationManagement._LoadServerList();
			ApplicationManagement._isDebug = isDebug;
			EnvironmentManagement.RuntimeValue.SetValue("ApplicationManagement.Start", true);
		}

		/// <summary>
		/// Loads all add-ins once; a second call while the Running flag is set throws.
		/// </summary>
		public static void PrepareEnvironment()
		{
			if (EnvironmentManagement.RuntimeValue.GetValue("ApplicationManagement.Running", false))
			{
				throw new Exception("ApplicationManagement不能多次准备运行环境");
			}
			AddinManagement.PrepareDataEnvironment();
			EnvironmentManagement.RuntimeValue.SetValue("ApplicationManagement.Running", true);
		}

		/// <summary>
		/// Add-ins are released first, while the environment they may use is still up, and only
		/// then is the environment itself released. Running is reset to false, but the Start flag
		/// is left as it is.
		/// </summary>
		public static void ReleaseEnvironment()
		{
			AddinManagement.ReleaseDataEnvironment();
			EnvironmentManagement.RuntimeValue.SetValue("ApplicationManagement.Running", false);
			EnvironmentManagement.RuntimeValue.SetValue("ApplicationManagement", (string)null);
			EnvironmentManagement.ReleaseEnvironment();
		}

		/// <summary>
		/// The index of each caption in the array is the index SelectServer expects for that
		/// server.
		/// </summary>
		public static string[] GetServerCaptionList()
		{
			string[] array = new string[ApplicationManagement._serverCaptionList.Count];
			for (int i = 0; i < ApplicationManagement._serverCaptionList.Count; i++)
			{
				array[i] = (ApplicationManagement._serverCaptionList[i] as string);
			}
			return array;
		}

		/// <summary>
		/// The bounds are checked against the address list, which has the same length as the other
		/// four. An index out of range throws. A valid index copies all five settings into
		/// EnvironmentManagement.
		/// </summary>
		public static void SelectServer(int iPos)
		{
			if (iPos >= 0 && iPos < ApplicationManagement._serverAddressList.Count)
			{
				EnvironmentManagement.ServerCaption = (ApplicationManagement._serverCaptionList[iPos] as string);
				EnvironmentManagement.ServerAddress = (ApplicationManagement._serverAddressList[iPos] as string);
				EnvironmentManagement.ServerCredentialID = (ApplicationManagement._serverCredentialIDList[iPos] as string);
				EnvironmentManagement.ServerProxy = (ApplicationManagement._serverProxyList[iPos] as string);
				EnvironmentManagement.ServerLanguage = (ApplicationManagement._serverLanguageList[iPos] as string);
				if (!EnvironmentManagement.ServerAddress.StartsWith("http://") && !EnvironmentManagement.ServerAddress.StartsWith("tcp://") && !EnvironmentManagement.ServerAddress.StartsWith("https://"))
				{
					EnvironmentManagement.ServerAddress = "http://" + EnvironmentManagement.ServerAddress;
					return;
				}
			}
			else
			{
				throw new Exception("选择了错误的服务器");
			}
		}

		public static void ReportError(string message)
		{
			ApplicationManagement.ReportError(FormManagement.ActiveMainForm, message);
		}

		/// <summary>
		/// The translated text is both shown and logged, so the log holds the same text the user
		/// saw.
		/// </summary>
		public static void ReportError(Form frm, string message)
		{
			message = LanguageManagement.GetLanguageText(message);
			MessageBox.Show(frm, message, EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			LogManagement.WriteError(message);
		}

		public static Stream GetResourceStream(string strResourceName)
		{
			return AutoObjectDictionary.GetResourceStream(strResourceName);
		}

		public static void ExecuteCommand(string strCommand)
		{
			ApplicationManagement.ExecuteCommand(null, strCommand);
		}

		/// <summary>
		/// Every exception, including an unsupported command type, is caught here and shown to the
		/// user against the active main form, so nothing propagates to the caller.
		/// </summary>
		public static void ExecuteCommand(Form frmMain, string strCommand)
		{
			try
			{
				CommandHelper commandHelper = new CommandHelper(strCommand);
				CommandType commandType = commandHelper.CommandType;
				switch (commandType)
				{
				case CommandType.HttpCommand:
					// The command text is passed as the argument to Explorer.exe, which opens it
					// in a maximized window.
					System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("Explorer.exe")
					{
						Arguments = commandHelper.Command,
						WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized
					});
					break;
				case CommandType.UserHttpCommand:
				{
					string url = string.Empty;
					if (commandHelper.Command.IndexOf("{0}") >= 0)
					{
						url = string.Format(commandHelper.Command, EnvironmentManagement.ServerAddress + "web");
					}
					else
					{
						url = string.Format("{0}://{1}", commandHelper.ModuleName, commandHelper.Command);
					}
					// The request key is appended as the token: "…/p.aspx" becomes
					// "…/p.aspx?token=K", and "…/p.aspx?id=1" becomes "…/p.aspx?id=1&token=K".
					url = url + ((url.IndexOf("?") > 0) ? "&token=" : "?token=") + UserManagement.CurrentUser.RequestKey;
					// Web forms are cached under the raw command text, not the built URL, so
					// running the same command again reuses the form and the URL it was first
					// built with.
					frmWebMDI frmWebMDI = FormManagement.FindWebForm(commandHelper.Command);
					if (frmWebMDI == null)
					{
						frmWebMDI = new frmWebMDI(url);
						FormManagement.AddWebForm(commandHelper.Command, frmWebMDI);
					}
					FormManagement.OpenMDIChildForm(null, frmWebMDI, commandHelper.GetParameterCollection());
					break;
				}
				case CommandType.UserCommand:
				{
					// The module name "application" matches in any letter case and runs the
					// built-in commands; any other module name goes to _ExecuteModuleCommand.
					string moduleName = commandHelper.ModuleName.ToLower();
					if (moduleName == "application")
					{
						ApplicationManagement._ExecuteApplicationCommand(frmMain, commandHelper);
					}
					else
					{
						ApplicationManagement._ExecuteModuleCommand(commandHelper);
					}
					break;
				}
				default:
					throw new Exception("不支持的命令");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(FormManagement.ActiveMainForm, "错误的命令:" + ex.Message, EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Maps the update result onto two runtime flags. Exit sets exit without reload; ReLogin
		/// and Restart both set reload and exit; any other result clears both.
		/// </summary>
		public static void ExecuteUpdate()
		{
			switch (UpdateManagement.ExecuteUpdate())
			{
			case UpdateResult.Exit:
				EnvironmentManagement.RuntimeValue.SetValue("isReloadSystem", false);
				EnvironmentManagement.RuntimeValue.SetValue("isExitSystem", true);
				return;
			case UpdateResult.ReLogin:
				EnvironmentManagement.RuntimeValue.SetValue("isReloadSystem", true);
				EnvironmentManagement.RuntimeValue.SetValue("isExitSystem", true);
				return;
			case UpdateResult.Restart:
				EnvironmentManagement.RuntimeValue.SetValue("isReloadSystem", true);
				EnvironmentManagement.RuntimeValue.SetValue("isExitSystem", true);
				return;
			default:
				EnvironmentManagement.RuntimeValue.SetValue("isReloadSystem", false);
				EnvironmentManagement.RuntimeValue.SetValue("isExitSystem", false);
				return;
			}
		}

		/// <summary>
		/// The method name is lower-cased, so "Exit" and "exit" both match. Method names not
		/// handled below do nothing.
		/// </summary>
		private static void _ExecuteApplicationCommand(Form frmMain, CommandHelper cmdHelper)
		{
			string methodName = cmdHelper.MethodName.ToLower();
			if (methodName != null)
			{
				if (methodName == "update")
				{
					ApplicationManagement.ExecuteUpdate();
					return;
				}
				if (methodName == "updatelocalstruct")
				{
					return;
				}
				// The form passed in takes priority. ExecuteCommand(string) passes null, so the
				// active main form is closed instead, and if there is none nothing happens.
				if (methodName == "closemainform")
				{
					if (frmMain != null)
					{
						frmMain.Close();
						return;
					}
					if (FormManagement.ActiveMainForm != null)
					{
						FormManagement.ActiveMainForm.Close();
						return;
					}
				}
				else
				{
					if (methodName == "exit")
					{
						// The exit flag is set before the main forms close, so it is already in
						// place while they close.
						EnvironmentManagement.RuntimeValue.SetValue("isExitSystem", true);
						FormManagement.CloseAllMainForm();
						return;
					}
					if (methodName == "logout")
					{
						// Sets the reload flag before the form closes, then closes a form the same
						// way closemainform does.
						EnvironmentManagement.RuntimeValue.SetValue("isReloadSystem", true);
						if (frmMain != null)
						{
							frmMain.Close();
							return;
						}
						if (FormManagement.ActiveMainForm != null)
						{
							FormManagement.ActiveMainForm.Close();
							return;
						}
					}
					else if (methodName == "openform")
					{
						// A null or empty formname is reported to the user and nothing is opened.
						string parameterValue = cmdHelper.GetParameterValue("formname");
						if (parameterValue == null || parameterValue == "")
						{
							MessageBox.Show(FormManagement.ActiveMainForm, "窗体名称不能为空", EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						try
						{
							NameValueCollection parameterCollection = cmdHelper.GetParameterCollection();
							// The target must be exactly "_dialog" to open a dialog. Any other
							// value opens an MDI child, and isallowopenold is passed as true only
							// when it equals exactly "true".
							if (cmdHelper.GetParameterValue("target") == "_dialog")
							{
								FormManagement.OpenDialogForm(parameterValue, parameterCollection);
							}
							else
							{
								FormManagement.OpenMDIChildForm(null, parameterValue, cmdHelper.GetParameterValue("isallowopenold") == "true", parameterCollection);
							}
						}
						catch (Exception ex)
						{
							MessageBox.Show(FormManagement.ActiveMainForm, "打开窗体时发生错误:" + ex.Message, EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else if (methodName == "excutemethod")
					{
						string parameterValue2 = cmdHelper.GetParameterValue("classname");
						string parameterValue3 = cmdHelper.GetParameterValue("methodname");
						try
						{
							// The object is created by class name through AutoObjectDictionary,
							// and a public method with that name is invoked with no arguments. If
							// no such method is found, nothing happens.
							object value = AutoObjectDictionary.CreateObject(parameterValue2);
							MethodInfo method = value.GetType().GetMethod(parameterValue3);
							if (method != null)
							{
								method.Invoke(value, null);
							}
						}
						catch (Exception ex2)
						{
							MessageBox.Show(FormManagement.ActiveMainForm, "执行方法时发生错误:" + ex2.Message, EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else if (methodName == "clearcache")
					{
						// Clears the cache of RuntimeValue, and only when RuntimeValue is set.
						if (EnvironmentManagement.RuntimeValue != null)
						{
							EnvironmentManagement.RuntimeValue.ClearCache();
						}
					}
				}
			}
		}

		private static void _ExecuteModuleCommand(CommandHelper cmdHelper)
		{
		}

		/// <summary>
		/// When local mode is enabled, one fixed local server and a fixed message server are used
		/// and the file is not read. Otherwise the lists are appended to, not cleared, which the
		/// Start flag keeps to a single load.
		/// </summary>
		private static void _LoadServerList()
		{
			if (EnvironmentManagement.RuntimeValue.GetValue("LOCAL.SERVER.ENABLED", false))
			{
				ApplicationManagement._serverCaptionList.Add("本地服务器");
				ApplicationManagement._serverAddressList.Add("127.0.0.1:8000");
				ApplicationManagement._serverCredentialIDList.Add("");
				ApplicationManagement._serverProxyList.Add("");
				ApplicationManagement._serverLanguageList.Add("");
				EnvironmentManagement.MessageServerAddress = "tcp://127.0.0.1:9001/GalaxyMessage";
				return;
			}
			string serverListFile = EnvironmentManagement.DataPath + "\\ServerList.gxd";
			try
			{
				// The file is read with the system default encoding; setting XmlResolver to null
				// keeps the parser from resolving external resources the document refers to.
				StreamReader streamReader = new StreamReader(serverListFile, Encoding.Default);
				string innerXml = streamReader.ReadToEnd();
				streamReader.Close();
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(innerXml);
				// Server elements are matched at any depth. Having none throws, but if none has
				// module="system" the lists stay empty and no error is raised.
				XmlNodeList xmlNodeList = xmlDocument.DocumentElement.SelectNodes(".//Server");
				if (xmlNodeList.Count <= 0)
				{
					throw new Exception("没有服务器");
				}
				for (int i = 0; i < xmlNodeList.Count; i++)
				{
					if (XmlHelper.GetAttribute(xmlNodeList[i], "module", "") == "system")
					{
						ApplicationManagement._serverCaptionList.Add(XmlHelper.GetAttribute(xmlNodeList[i], "caption", ""));
						ApplicationManagement._serverAddressList.Add(XmlHelper.GetAttribute(xmlNodeList[i], "address", ""));
						ApplicationManagement._serverCredentialIDList.Add(XmlHelper.GetAttribute(xmlNodeList[i], "credentialid", ""));
						ApplicationManagement._serverProxyList.Add(XmlHelper.GetAttribute(xmlNodeList[i], "proxy", ""));
						ApplicationManagement._serverLanguageList.Add(XmlHelper.GetAttribute(xmlNodeList[i], "language", ""));
					}
					else
					{
						// Every Server element whose module is not "system" overwrites the message
						// server address, so the last one in the file wins.
						EnvironmentManagement.MessageServerAddress = XmlHelper.GetAttribute(xmlNodeList[i], "address", "");
					}
				}
			}
			catch (Exception ex)
			{
				// Every failure, including a missing file, is rethrown with the original message
				// appended to the new one.
				throw new Exception("载入服务器列表失败" + ex.Message);
			}
		}

		public static void StartUp()
		{
			// Both folders run before the run-once folder is emptied, so files in the run-once
			// folder execute one time.
			ApplicationManagement.ExecuteStartups(EnvironmentManagement.StartupPath);
			ApplicationManagement.ExecuteStartups(EnvironmentManagement.StartupOncePath);
			if (Directory.Exists(EnvironmentManagement.StartupOncePath))
			{
				try
				{
					// The run-once folder is deleted with its contents and then recreated empty. A
					// failure here is ignored, so its files may run again on the next start.
					Directory.Delete(EnvironmentManagement.StartupOncePath, true);
					Directory.CreateDirectory(EnvironmentManagement.StartupOncePath);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Each file is parsed as XML, and the text of every Command element directly under the
		/// root is run as a command. A file that is not valid XML is reported and skipped, and the
		/// next file still runs.
		/// </summary>
		private static void ExecuteStartups(string folder)
		{
			if (Directory.Exists(folder))
			{
				DirectoryInfo directoryInfo = new DirectoryInfo(folder);
				try
				{
					FileInfo[] files = directoryInfo.GetFiles();
					for (int i = 0; i < files.Length; i++)
					{
						try
						{
							XmlDocument xmlDocument = new XmlDocument();
							xmlDocument.XmlResolver = null;
							xmlDocument.Load(files[i].FullName);
							XmlNodeList xmlNodeList = xmlDocument.DocumentElement.SelectNodes("Command");
							if (xmlNodeList.Count == 0)
							{
								continue;
							}
							for (int j = 0; j < xmlNodeList.Count; j++)
							{
								try
								{
									ApplicationManagement.ExecuteCommand(xmlNodeList[j].InnerText);
								}
								catch (Exception ex)
								{
									ApplicationManagement.ReportError(null, ex.Message);
								}
							}
						}
						catch (Exception ex2)
						{
							ApplicationManagement.ReportError(null, ex2.Message);
						}
					}
				}
				catch
				{
				}
			}
		}

		public static void ReportOk(Form frm, string strMessage)
		{
			strMessage = LanguageManagement.GetLanguageText(strMessage);
			MessageBox.Show(frm, strMessage, EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static void ReportOk(string strMessage)
		{
			ApplicationManagement.ReportOk(null, strMessage);
		}

		public static void ReportOk()
		{
			ApplicationManagement.ReportOk((Form)null);
		}

		public static void ReportOk(Form frm)
		{
			// Shows a fixed success message, with "Success" passed as the second text, through the
			// localized overload.
			ApplicationManagement.ReportOk(frm, LanguageManagement.GetLanguageText("操作成功", "Success"));
		}

		public static void ReportInformation(Form frm, string strMessage)
		{
			strMessage = LanguageManagement.GetLanguageText(strMessage);
			MessageBox.Show(frm, strMessage, EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static bool ReportQuestion(Form frm, string strMessage)
		{
			strMessage = LanguageManagement.GetLanguageText(strMessage);
			// Returns true only when the user clicks Yes; No or closing the box gives false.
			return MessageBox.Show(frm, strMessage, EnvironmentManagement.ProductCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		public static void ReportStop(Form frm, string strMessage)
		{
			strMessage = LanguageManagement.GetLanguageText(strMessage);
			MessageBox.Show(frm, strMessage, EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		public static void ReportStop(string strMessage)
		{
			// Unlike ReportStop(Form, string), this overload goes through ReportError, so the
			// message is also written to the error log.
			ApplicationManagement.ReportError(FormManagement.ActiveMainForm, strMessage);
		}

		public static void ReportWarning(Form frm, string strMessage)
		{
			strMessage = LanguageManagement.GetLanguageText(strMessage);
			MessageBox.Show(frm, strMessage, EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		public static void ReportWarning(string strMessage)
		{
			ApplicationManagement.ReportWarning(FormManagement.ActiveMainForm, strMessage);
		}

		public static void ReportMessage(string strMessage, string strTitle = "")
		{
			// The message form is shown modally and disposed when ShowDialog returns.
			using (frmMessage frmMessage = new frmMessage(strMessage, strTitle))
			{
				frmMessage.ShowDialog();
			}
		}
	}
}
