/*
 * Loads menu trees from XML streams into named root GalaxyMenuItem objects, hides or shows each
 * item by the current user's permissions, and keeps a per-user favorites menu file in sync with
 * the server. RegisterMenu parses a stream, records its inner XML for Save, and calls LoadMenu,
 * which builds child items recursively and runs CheckMenuItemPermission and ShowParentNode on
 * them. Save writes the recorded XML to a cache file, and RegisterCacheMenu later reloads it as
 * one root. Once that load succeeds, further registration is switched off. The favorites methods
 * download the file when it is absent, edit it locally, and then upload it with the system entries
 * removed.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using Galaxy.Client.Environment.Base;
using Galaxy.Base.Common;

namespace Galaxy.Client.Environment
{
	public class MenuManagement
	{
		private const string MenuFileName = "define_menu.gxd";

		public const string MenuName = "Galaxy.DefaultMenu";
		public const string MenuCaption = "Galaxy 系统菜单";

		//收藏夹菜单XML文件
		private static string _strFavoriteMenuFilePath = EnvironmentManagement.TempPath + @"\" + UserManagement.CurrentUser.UserId + "FavoriteMenu.xml";

		//保存所有菜单节点的
		internal static Hashtable _AllMenuItems = null;
		//保存菜单根节点的
		protected static Hashtable _MenuRootList = null;

		private static bool __allowRegister = true;
		private static ArrayList __allStream = null;

		static MenuManagement()
		{
			string name = "root";

			__allowRegister = true;
			// Holds the inner XML of each document loaded while registration is allowed, in load
			// order; Save writes these fragments back in reverse.
			__allStream = ArrayList.Synchronized(new ArrayList());
			_AllMenuItems = new Hashtable();
			_MenuRootList = new Hashtable();

			// __allowRegister was set to true just above, so this branch is not taken here.
			if (!__allowRegister)
			{
				RegisterCacheMenu(name);
			}
		}

		public static bool HaveCache
		{
			get { return (!__allowRegister); }
		}

		private static string GetMenuFile()
		{
			return string.Format("{0}\\{1}", EnvironmentManagement.UserDataPath, MenuFileName);
		}

		public static void RegisterCacheMenu(string name)
		{
			if (name == null)
			{
				throw new ArgumentNullException("name");
			}

			FileStream fsrCache = null;
			try
			{
				// If the cache file is missing, File.Open throws and the exception reaches the
				// caller after the finally block, which then leaves registration allowed because
				// no root named name exists.
				fsrCache = File.Open(GetMenuFile(), FileMode.Open, FileAccess.Read);

				// Must be true before the call, otherwise RegisterMenu returns at once without
				// loading the cache.
				__allowRegister = true;
				RegisterMenu(name, "根节点", fsrCache, true);
			}
			finally
			{
				// The flag stays false only when the cached menu was loaded. From then on
				// HaveCache reports true and every later RegisterMenu call returns at once.
				__allowRegister = (_MenuRootList[name.ToLower()] == null);
				if (fsrCache != null)
				{
					try
					{
						fsrCache.Close();
					}
					catch
					{
					}
					fsrCache = null;
				}
			}
		}

		public static void UnRegisterMenu(string strMenuName)
		{
			_MenuRootList.Remove(strMenuName.ToLower());
		}
		
		public static void RegisterMenu(string strMenuName, string strMenuCaption, string strMenuResName, bool isCheckPermit)
		{
			// After a successful cache load this is false, so resource menus are skipped and only
			// the cached tree is used.
			if (!__allowRegister)
			{
				return;
			}

			strMenuName = strMenuName.ToLower();
            Stream aMenuStream = null;
			try
			{
                // A failure here is reported in a message box and no menu is registered; the
                // stream is passed on as it is, without being closed in this method.
                aMenuStream = AutoObjectDictionary.GetResourceStream(strMenuResName);
			}
            catch (Exception ex)
			{
				MessageBox.Show(FormManagement.ActiveMainForm, "无法注册菜单, 载入菜单资源失败 - " + ex.Message, EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
			}

			RegisterMenu(strMenuName, strMenuCaption, aMenuStream, isCheckPermit);
		}

		public static void RegisterMenu(string strMenuName, string strMenuCaption, Stream inMenuStream, bool isCheckPermit)
		{
			if (!__allowRegister)
			{
				return;
			}

			strMenuName = strMenuName.ToLower();
			
			// Names are lowercased first, so "Main" and "main" count as the same menu, and a
			// duplicate is reported instead of replacing the existing root.
			if (_MenuRootList[strMenuName] != null)
			{
				MessageBox.Show(FormManagement.ActiveMainForm, strMenuName + "菜单已经存在，不能注册菜单", EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			try
			{
				GalaxyMenuItem galaxyMenu = new GalaxyMenuItem(strMenuName);
				
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(inMenuStream);

                if (__allowRegister)
                {
                    // The XML is recorded before the tree is built, so a document that fails later
                    // in LoadMenu is still among the fragments that Save writes.
                    __allStream.Add(xmlDoc.DocumentElement.InnerXml);
                }

                galaxyMenu._Caption = strMenuCaption;
				if (xmlDoc.DocumentElement.ChildNodes.Count > 0)
				{
                    galaxyMenu._Command = XmlHelper.GetAttribute(xmlDoc.DocumentElement, "Command", "");
					galaxyMenu._SubMenuItems = new GalaxyMenuItem[xmlDoc.DocumentElement.ChildNodes.Count];
					// The root starts hidden and disabled; it only becomes visible when
					// ShowParentNode walks up from a child that passed its permission check.
					galaxyMenu.Enabled = false;
					galaxyMenu.Visible = false;
					LoadMenu(galaxyMenu, xmlDoc.DocumentElement, isCheckPermit);
				}

				// Any exception thrown earlier, such as malformed XML, is caught below, and the
				// root is then never added to the list.
				_MenuRootList.Add(strMenuName, galaxyMenu);
			}
			catch (Exception ex)
			{
				MessageBox.Show(FormManagement.ActiveMainForm, "无法注册菜单, 生成菜单失败 - " + ex.Message, EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public static string[] GetMenus()
		{
			// Returns null rather than an empty array when nothing is registered. Keys come back
			// lowercased, in Hashtable order, which is not the order of registration.
			if (_MenuRootList.Count <= 0)
			{
				return null;
			}

			int i = 0;
			string[] aMenu = new string[_MenuRootList.Count];
			foreach (string key in _MenuRootList.Keys)
			{
				aMenu[i] = key;
				i++;
			}

			return aMenu;
		}

		public static GalaxyMenuItem GetMenu(string strMenuName)
		{
			// Lookup is case-insensitive because keys are stored lowercased; an unknown name gives
			// null, and a null name throws on ToLower.
			return _MenuRootList[strMenuName.ToLower()] as GalaxyMenuItem;
		}

		public static GalaxyMenuItem GetMenuItem(string strMenuItemName)
		{
			return _AllMenuItems[strMenuItemName.ToLower()] as GalaxyMenuItem;
		}

		protected static void LoadMenu(GalaxyMenuItem parent, XmlNode node, bool isCheckPermit)
		{
			int i = 0;

			// Every child node is enumerated, whatever its node type, and fills the next slot of
			// parent._SubMenuItems; the caller sized that array to the same ChildNodes.Count, so i
			// stays in range.
			foreach (XmlNode nodeItem in node.ChildNodes)
			{
				GalaxyMenuItem tmpMenu = new GalaxyMenuItem(XmlHelper.GetAttribute(nodeItem, "Name", "galaxy.menu.noname"));
				tmpMenu._Caption = XmlHelper.GetAttribute(nodeItem, "Caption", "NOCAPTION");
				tmpMenu._Command = XmlHelper.GetAttribute(nodeItem, "Command", "");
				tmpMenu._Description = XmlHelper.GetAttribute(nodeItem, "Description", "");
				tmpMenu._ImageName = XmlHelper.GetAttribute(nodeItem, "ImageName", "");
				tmpMenu._isBeginGroup = XmlHelper.GetAttribute(nodeItem, "BeginGroup", false);
				tmpMenu._isGlobalMenu = XmlHelper.GetAttribute(nodeItem, "IsGlobal", false);
				tmpMenu._Checked = XmlHelper.GetAttribute(nodeItem, "Checked", false);
				tmpMenu._Enabled = XmlHelper.GetAttribute(nodeItem, "Enabled", true);
				tmpMenu._Visible = XmlHelper.GetAttribute(nodeItem, "Visible", true);
				tmpMenu._shortKey = XmlHelper.GetAttribute(nodeItem, "Shortcut", "");
				tmpMenu._alignment = XmlHelper.GetAttribute(nodeItem, "Alignment", "");
				tmpMenu._BackColor = XmlHelper.GetAttribute(nodeItem, "BackColor", "");
				tmpMenu._Position = XmlHelper.GetAttribute(nodeItem, "Position", -1);
				// An item with no BackColor of its own takes the parent's colour. Because parents
				// are filled in before their children, the colour carries down through every
				// level.
				if (tmpMenu._BackColor == string.Empty && parent._BackColor != string.Empty)
				{
					tmpMenu._BackColor = parent._BackColor;
				}
				tmpMenu._Parent = parent;

				parent._SubMenuItems[i] = tmpMenu;
				i++;

				// A group with no Command starts hidden and disabled. If any descendant later
				// passes its check, ShowParentNode enables it; for example, a "File" group whose
				// "Open" child is permitted becomes visible together with the root.
				if (nodeItem.ChildNodes.Count > 0)
				{
					if (tmpMenu.Command != "")
					{
						CheckMenuItemPermission(tmpMenu, isCheckPermit);
					}
					else
					{
						tmpMenu._Visible = false;
						tmpMenu._Enabled = false;
					}

					// The parent is checked before its children are loaded, so a permitted child
					// can still re-enable a group that failed its own check.
					tmpMenu._SubMenuItems = new GalaxyMenuItem[nodeItem.ChildNodes.Count];
					LoadMenu(tmpMenu, nodeItem, isCheckPermit);
				}
				else
				{
					CheckMenuItemPermission(tmpMenu, isCheckPermit);
				}
			}
		}

		private static void CheckMenuItemPermission(GalaxyMenuItem item, bool isCheckPermit)
		{
            // The check is skipped, and the item enabled, when checking is turned off, when the
            // item is global, or when its name starts with "favorite.system.".
            if (isCheckPermit && (!item._isGlobalMenu) && (!item._Name.ToLower().StartsWith("favorite.system.")))
            {
                // A user favorite is checked under its original item's key:
                // "favorite.user.sales.order" is looked up as "sales.order". Replace removes each
                // occurrence of the prefix in the name.
                string permitKeyName = item._Name.ToLower().StartsWith("favorite.user.") ? item._Name.ToLower().Replace("favorite.user.", "") : item._Name.ToLower();

				if (UserManagement.CurrentUser.GetPetmission(permitKeyName))
				{
					item._Enabled = true;
					item._Visible = true;
					ShowParentNode(item._Parent);
				}
				else
				{
					item._Enabled = false;
					item._Visible = false;
				}
			}
			else
			{
				item._Enabled = true;
				item._Visible = true;
				ShowParentNode(item._Parent);
			}
		}

		private static void ShowParentNode(GalaxyMenuItem parent)
		{
			// The walk only starts when the direct parent is disabled; if it is already enabled,
			// its ancestors are taken to be enabled as well. The loop stops at the root, whose
			// _Parent is null.
			if (parent._Enabled == false)
			{
				GalaxyMenuItem menuItem = parent;
				while(menuItem != null)
				{
					menuItem._Enabled = true;
					menuItem._Visible = true;
					menuItem = menuItem._Parent;
				}
			}
		}

		public static void Reset()
		{
			if (File.Exists(GetMenuFile()))
			{
				// Once the file is deleted, the next RegisterCacheMenu call throws on File.Open
				// and registration stays allowed.
				File.Delete(GetMenuFile());
			}
		}		

		public static void Save()
		{
			string rline = null;
			FileStream fs = null;
			StreamWriter sw = null;
			StringReader sr = null;

			StringBuilder sb = null;
			sb = new StringBuilder();
			sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n");
			sb.Append("<Menu name=\"mRoot\">\r\n");

			for (int i = 0; i < __allStream.Count; i++)
			{
				// Fragments are appended newest first: if A was registered before B, B's items
				// come before A's in the saved file.
				sb.Append(__allStream[ __allStream.Count - i - 1 ].ToString());
			}

			sb.Append("</Menu>");

			try
			{
				fs = File.Open(GetMenuFile(), FileMode.OpenOrCreate, FileAccess.Write);
				// OpenOrCreate keeps any existing content, so the stream is truncated to avoid
				// leftover bytes after a shorter document.
				fs.SetLength(0);
				fs.Seek(0, SeekOrigin.Begin);
				sw = new StreamWriter(fs, Encoding.UTF8);
				sr = new StringReader(sb.ToString());
				while (true)
				{
					// ReadLine strips the line breaks and Write adds none back, so the saved
					// document is written as a single line.
					rline = sr.ReadLine();
					if (rline == null)
					{
						break;
					}

					sw.Write(rline);
				}
			}
			finally
			{
				if (sr != null)
				{
					try
					{
						sr.Close();
					}
					catch
					{
					}
					sr = null;
				}
				if (sw != null)
				{
					try
					{
						sw.Flush();
						sw.Close();
					}
					catch
					{
					}
					sw = null;
				}
				if (fs != null)
				{
					try
					{
						fs.Close();
					}
					catch
					{
					}					
					fs = null;
				}
			}
		}

		public static Stream GetFavoriteMenuStream()
		{
			try
			{
				if (!File.Exists(_strFavoriteMenuFilePath))
				{
					if (!DownloadFavoriteMenu())
					{
						return null;
					}
				}

				// The caller owns the returned stream and must close it. Null means the download
				// or the open failed, and that error has already been reported.
				return new FileStream(_strFavoriteMenuFilePath, FileMode.Open);
			}
			catch (Exception exp)
			{
				ApplicationManagement.ReportError("获取收藏夹时出错：" + exp.Message);

				return null;
			}
		}

        public static bool DownloadFavoriteMenu()
        {
            string strResult;
            if(!RequestManagement.SendRequest(out strResult, "获取收藏夹菜单", "Galaxy.Server.Environment.MenuManagement.GetFavoriteMenu", "", false))
            {
                // An empty result means there is no message to log, but the method still returns
                // false.
                if (strResult != String.Empty)
                {
                    LogManagement.WriteError("获取用户收藏夹菜单时失败 - " + strResult);
                }

                return false;
            }

            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(new System.IO.StringReader(strResult));

                XmlDocument menuDoc = null;
                // When the user has no saved favorites, an empty Menu root named
                // "Galaxy.FavoriteMenu" is created instead.
                if ((!ds.Tables.Contains("t_User_Favorite")) || (ds.Tables["t_User_Favorite"].Rows.Count <= 0))
                {
                    menuDoc = XmlHelper.CreateDocument("Menu", "", "");
                    XmlHelper.AppendAttribute(menuDoc.DocumentElement, "Name", "Galaxy.FavoriteMenu");
                    XmlHelper.AppendAttribute(menuDoc.DocumentElement, "Caption", "收藏夹");
                }
                else
                {
                    string strMenu = ds.Tables["t_User_Favorite"].Rows[0]["FavoriteMenu"].ToString();
                    menuDoc = new XmlDocument();
                    // With no resolver, no external DTDs or entities are fetched while loading.
                    menuDoc.XmlResolver = null;
                    menuDoc.LoadXml(strMenu.Trim());
                }

                string strInnerXml = menuDoc.DocumentElement.InnerXml;

                if (ds.Tables.Contains("t_System_Favorite"))
                {
                    if (ds.Tables["t_System_Favorite"].Rows.Count > 0)
                    {
                        foreach (DataRow drItem in ds.Tables["t_System_Favorite"].Rows)
                        {
                            // Each system row is put in front of what has been built so far, so
                            // rows R1 and R2 with user XML U give R2, R1, U.
                            strInnerXml = drItem["MenuItem"].ToString() + strInnerXml;
                        }

                        menuDoc.DocumentElement.InnerXml = strInnerXml.Trim();
                    }
                }

                menuDoc.Save(_strFavoriteMenuFilePath);
                menuDoc = null;

                return true;
            }
            catch (Exception exp)
            {
                LogManagement.WriteError("设置用户收藏夹菜单时失败 - " + exp.Message);
                return false;
            }
        }

		public static bool UploadFavoriteMenu()
		{
			if (!File.Exists(_strFavoriteMenuFilePath))
			{
				return false;
			}

			XmlDocument menuDoc = null;
			menuDoc = new XmlDocument();
			menuDoc.XmlResolver = null;
			// Load errors here are not caught in this method; AddToFavorite and RemoveFromFavorite
			// catch them and report them.
			menuDoc.Load(_strFavoriteMenuFilePath);
			XmlNode removeItem = null;
			for (int i = 0; i < menuDoc.DocumentElement.ChildNodes.Count; i++)
			{
				removeItem = menuDoc.DocumentElement.ChildNodes[i];
                // This prefix has no trailing dot, unlike the one CheckMenuItemPermission tests
                // for. Only direct children of the root are examined.
                if (XmlHelper.GetAttribute(removeItem, "Name", "").ToLower().StartsWith("favorite.system"))
				{
					menuDoc.DocumentElement.RemoveChild(removeItem);
					// ChildNodes is a live list, so after a removal the same index must be checked
					// again.
					i--;
				}

				removeItem = null;
			}
			ValueHelper helper = new ValueHelper();
			helper.SetValue("MenuXML", menuDoc.OuterXml);
			menuDoc = null;

            string strResult;
            if (!RequestManagement.SendRequest(out strResult, "保存收藏夹菜单至服务器", "Galaxy.Server.Environment.MenuManagement.SaveFavoriteMenu", helper.GetXml(), true))
			{
				return false;
			}

			return true;
		}

		public static bool AddToFavorite(GalaxyMenuItem Item)
		{
			try
			{
				if (!File.Exists(_strFavoriteMenuFilePath))
				{
					if (!DownloadFavoriteMenu())
					{
						return false;
					}
				}

				XmlDocument menuDoc = new XmlDocument();
				menuDoc.XmlResolver = null;
				menuDoc.Load(_strFavoriteMenuFilePath);
				// No check is made for an existing entry, so adding the same item twice produces
				// two nodes.
				XmlNode newItem = XmlHelper.AppendChildNode(menuDoc.DocumentElement, "Menu", "", "", "");
				XmlHelper.AppendAttribute(newItem, "Name", "favorite.user." + Item.Name);

				XmlHelper.AppendAttribute(newItem, "ImageName", Item.ImageName);
				XmlHelper.AppendAttribute(newItem, "Caption", Item.Caption);
				XmlHelper.AppendAttribute(newItem, "Description", Item.Description);
				XmlHelper.AppendAttribute(newItem, "IsGlobal", Item.IsGlobalMenu);
				XmlHelper.AppendAttribute(newItem, "Command", Item.Command);
				// The file is saved before uploading, so the local copy keeps the new item even if
				// the upload returns false.
				menuDoc.Save(_strFavoriteMenuFilePath);

				if (!UploadFavoriteMenu())
				{
					return false;
				}

				return true;
            }
            catch (Exception exp)
            {
                ApplicationManagement.ReportError("添加收藏夹时出错：" + exp.Message);

                return false;
            }
        }

        private static XmlNode FindFavoriteMenuNode(XmlDocument menuDoc, string strMenuName)
        {
            // Every Menu element in the document is searched, at any depth. The name match is
            // exact and case-sensitive, and null is returned when nothing matches.
            foreach (XmlNode menuNode in menuDoc.SelectNodes(".//Menu"))
            {
                XmlAttribute nameAttribute = menuNode.Attributes == null ? null : menuNode.Attributes["Name"];
                if (nameAttribute != null && nameAttribute.Value == strMenuName)
                {
                    return menuNode;
                }
            }

            return null;
        }

        public static bool IsMenuItemInFavorite(string strMenuName)
        {
            if (!File.Exists(_strFavoriteMenuFilePath))
            {
                if (!DownloadFavoriteMenu())
                {
                    return false;
                }
            }

            // The prefix test ignores case, but FindFavoriteMenuNode compares names exactly, so
            // "Favorite.User.x" is looked up as it stands.
            if (!strMenuName.ToLower().StartsWith("favorite.user."))
            {
                strMenuName = "favorite.user." + strMenuName;
            }

            XmlDocument menuDoc = new XmlDocument();
            menuDoc.XmlResolver = null;
            // This method has no try block, so a load failure reaches the caller.
            menuDoc.Load(_strFavoriteMenuFilePath);

            return (FindFavoriteMenuNode(menuDoc, strMenuName) != null);
		}

		public static bool RemoveFromFavorite(string strMenuName)
		{
			try
			{
				if (!File.Exists(_strFavoriteMenuFilePath))
				{
					if (!DownloadFavoriteMenu())
					{
						return false;
					}
				}

				if (!strMenuName.ToLower().StartsWith("favorite.user."))
				{
					strMenuName = "favorite.user." + strMenuName;
				}

				XmlDocument menuDoc = null;
				menuDoc = new XmlDocument();
				menuDoc.XmlResolver = null;
				menuDoc.Load(_strFavoriteMenuFilePath);
				// RemoveChild throws when no matching node is found or when the match is not a
				// direct child of the root; the catch below reports this and returns false.
				menuDoc.DocumentElement.RemoveChild(FindFavoriteMenuNode(menuDoc, strMenuName));
				menuDoc.Save(_strFavoriteMenuFilePath);

				if (!UploadFavoriteMenu())
				{
					return false;
				}

				return true;
			}
			catch (Exception exp)
			{
				ApplicationManagement.ReportError("移除收藏夹时出错：" + exp.Message);

				return false;
			}
		}
	}
}
