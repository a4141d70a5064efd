/*
 * Describes the TELLERA add-in to the host: its name, its icon and that icon's resource name, a
 * default command that opens the add-in's default form, and its menu name. PrepareDataEnvironment
 * registers that menu from its XML definition under the add-in name.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA {
	public class MainAddin {
		/// <summary>
		/// SMT插件名称
		/// </summary>
		public const string AddinName = "TELLERA";
		/// <summary>
		/// 菜单配置文件名
		/// </summary>
		public const string MenuName = "Galaxy.Client.TELLERA.DefaultMenu";
		/// <summary>
		/// 菜单定义文件
		/// </summary>
		public const string MenuResName = MenuName + ".xml";

		public string Name {
			get { return AddinName; }
		}

		public Image Image {
			get { return Properties.Resources.MainIcon; }
		}

		public string ImageName {
			get { return "Galaxy.Client.TELLERA.Resources.MainIcon.png"; }
		}


		public string DefaultCommand {
			get { return "cmd://Application/OpenForm?formname=Galaxy.Client.TELLERA.DefaultForm"; }
		}

		public string DefaultMenu {
			get { return MenuName; }
		}

		public void PrepareDataEnvironment( ) {
			// Registers the menu under MenuName from the MenuResName definition, which is MenuName
			// plus ".xml".
			MenuManagement.RegisterMenu( MenuName, AddinName, MenuResName, true );
		}
	}
}
