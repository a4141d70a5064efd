/*
 * Builds a MenuStrip's top-level and drop-down entries in code and keeps a name-keyed record of
 * each button, split button, drop-down button and menu item it creates. The constructor takes over
 * an existing strip, stretches it and applies a fixed color, font and icon size, then sets up the
 * four dictionaries that the AddNew methods fill. Every creation method follows one pattern: build
 * the item, give it four pixels of padding and an image-and-text or text-only style, then append
 * it or insert it at an index, either on the strip or under a parent's drop-down list. Finally it
 * records the item under its name so callers can find it later through the matching property.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 操作工具条&菜单的辅助类
    /// </summary>
    public class MenuFX
    {
        /// <summary>
        /// The strip that every item without a parent is placed on; it is set once in the
        /// constructor and never replaced.
        /// </summary>
        private MenuStrip _menuBar;
        /// <summary>
        /// There is one dictionary per item kind, keyed by the item's Name. Keys only need to be
        /// unique within one kind, so the same name may appear both as a button and as a menu item.
        /// </summary>
        private IDictionary<string, ToolStripButton> _ButtonList;
        private IDictionary<string, ToolStripSplitButton> _SplitButtonList;
        private IDictionary<string, ToolStripMenuItem> _MenuItemList;
        private IDictionary<string, ToolStripDropDownButton> _DropDownButtonList;


        /// <summary>
        /// 按钮&菜单项 记录集合
        /// </summary>
        public IDictionary<string, ToolStripMenuItem> MenuItems { get { return _MenuItemList; } }
        /// <summary>
        /// These properties hand out the live dictionaries. Removing an entry here does not remove
        /// the item from the strip, and removing an item from the strip leaves its entry here.
        /// </summary>
        public IDictionary<string, ToolStripButton> ButtonItems { get { return _ButtonList; } }
        public IDictionary<string, ToolStripSplitButton> SplitButtonItems { get { return _SplitButtonList; } }
        public IDictionary<string, ToolStripDropDownButton> DropDownButtonItems { get { return _DropDownButtonList; } }


        /// <summary>
        /// menuBar must not be null, since its properties are written at once.
        /// </summary>
        public MenuFX(MenuStrip menuBar)
        {
            _menuBar = menuBar;
            _menuBar.Stretch = true;     //菜单条填满包含它的容器的水平空间

            _MenuItemList = new Dictionary<string, ToolStripMenuItem>();
            _ButtonList = new Dictionary<string, ToolStripButton>();
            _SplitButtonList = new Dictionary<string, ToolStripSplitButton>();
            _DropDownButtonList = new Dictionary<string, ToolStripDropDownButton>();

            SetMenuStyle();  //菜单样式
        }


        #region=====【菜单栏 操作】=====

        /// <summary>
        /// 添加"按钮" - 名称
        /// </summary>
        public ToolStripButton AddNewButton(string strText, string strName, int? iIndex = null)
        {
            // Passing a null parent routes to the five-argument overload, which then adds the
            // button straight to the strip.
            return AddNewButton(null, strText, strName, null, iIndex);
        }
        /// <summary>
        /// 添加"按钮" - 名称、图标
        /// </summary>
        public ToolStripButton AddNewButton(string strText, string strName, Image imgIco, int? iIndex = null)
        {
            return AddNewButton(null, strText, strName, imgIco, iIndex);
        }
        /// <summary>
        /// 添加"按钮" - 父菜单项、名称
        /// </summary>
        public ToolStripButton AddNewButton(ToolStripMenuItem ItemParent, string strText, string strName, int? iIndex = null)
        {
            return AddNewButton(ItemParent, strText, strName, null, iIndex);
        }
        /// <summary>
        /// 添加"按钮" - 父菜单项、名称
        /// </summary>
        public ToolStripButton AddNewButton(ToolStripSplitButton ItemParent, string strText, string strName, int? iIndex = null)
        {
            // ToolStripMenuItem and ToolStripSplitButton both derive from ToolStripDropDownItem,
            // so these parent overloads only widen the type and forward with no image.
            return AddNewButton(ItemParent, strText, strName, null, iIndex);
        }
        /// <summary>
        /// 添加"按钮" - 父菜单项、名称、图标
        /// </summary>
        public ToolStripButton AddNewButton(ToolStripDropDownItem ItemParent, string strText, string strName, Image imgIco, int? iIndex = null)
        {
            // Every AddNewButton overload ends in this general form. A null ItemParent means the
            // top-level strip; otherwise the button goes into the parent's drop-down list.
            ToolStripButton ItemNew = new ToolStripButton(strText);
            ItemNew.Name = strName;
            ItemNew.Padding = new Padding(4);
            // With an image, the icon sits to the left of the text; without one, the style is text
            // only.
            if (imgIco != null)
            {
                ItemNew.Image = imgIco;
                ItemNew.ImageAlign = ContentAlignment.MiddleLeft; // MiddleCenter MiddleLeft
                ItemNew.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                ItemNew.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            if (ItemParent == null)
            {
                // iIndex counts positions in the target collection, so 0 puts the item first. A
                // value above the current item count makes Insert throw
                // ArgumentOutOfRangeException.
                if (iIndex == null)
                    _menuBar.Items.Add(ItemNew);
                else
                    _menuBar.Items.Insert((int)iIndex, ItemNew);
            }
            else
            {
                if (iIndex == null)
                    ItemParent.DropDownItems.Add(ItemNew);
                else
                    ItemParent.DropDownItems.Insert((int)iIndex, ItemNew);
            }
            // Dictionary.Add throws ArgumentException if strName is already recorded as a button
            // and ArgumentNullException if it is null, so each button needs its own non-null name.
            _ButtonList.Add(strName, ItemNew);
            return ItemNew;
        }

        /// <summary>
        /// 添加"分离按钮" - 名称
        /// </summary>
        public ToolStripSplitButton AddNewSplitButton(string strText, string strName, int? iIndex = null)
        {
            return AddNewSplitButton(strText, strName, null, iIndex);
        }
        /// <summary>
        /// 添加"分离按钮" - 名称、图标
        /// </summary>
        public ToolStripSplitButton AddNewSplitButton(string strText, string strName, Image imgIco, int? iIndex = null)
        {
            // Split buttons take no parent here, so they are always placed on the top-level strip;
            // they can then serve as parents for buttons and menu items.
            ToolStripSplitButton ItemNew = new ToolStripSplitButton(strText);
            ItemNew.Name = strName;
            ItemNew.Padding = new Padding(4);
            if (imgIco != null)
            {
                ItemNew.Image = imgIco;
                ItemNew.ImageAlign = ContentAlignment.MiddleLeft; // MiddleCenter MiddleLeft
                ItemNew.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                ItemNew.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            if (iIndex == null)
                _menuBar.Items.Add(ItemNew);
            else
                _menuBar.Items.Insert((int)iIndex, ItemNew);
            // The same uniqueness rule as for buttons applies, but it is checked only against
            // other split buttons.
            _SplitButtonList.Add(strName, ItemNew);
            return ItemNew;
        }

        /// <summary>
        /// 添加"下拉按钮" - 名称
        /// </summary>
        public ToolStripDropDownButton AddNewDropDownButton(string strText, string strName, int? iIndex = null)
        {
            return AddNewDropDownButton(strText, strName, null, iIndex);
        }
        /// <summary>
        /// 添加"下拉按钮" - 名称、图标
        /// </summary>
        public ToolStripDropDownButton AddNewDropDownButton(string strText, string strName, Image imgIco, int? iIndex = null)
        {
            // Like split buttons, drop-down buttons are only ever placed on the strip itself,
            // either at the end or at iIndex, and are recorded only among drop-down buttons.
            ToolStripDropDownButton ItemNew = new ToolStripDropDownButton(strText);
            ItemNew.Name = strName;
            ItemNew.Padding = new Padding(4);
            if (imgIco != null)
            {
                ItemNew.Image = imgIco;
                ItemNew.ImageAlign = ContentAlignment.MiddleLeft; // MiddleCenter MiddleLeft
                ItemNew.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                ItemNew.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            if (iIndex == null)
                _menuBar.Items.Add(ItemNew);
            else
                _menuBar.Items.Insert((int)iIndex, ItemNew);
            _DropDownButtonList.Add(strName, ItemNew);
            return ItemNew;
        }


        /// <summary>
        /// 添加"菜单项" - 名称
        /// </summary>
        public ToolStripMenuItem AddNewMenuItem(string strText, string strName, int? iIndex = null)
        {
            return AddNewMenuItem(null, strText, strName, null, iIndex);
        }
        /// <summary>
        /// 添加"菜单项" - 名称、图标
        /// </summary>
        public ToolStripMenuItem AddNewMenuItem(string strText, string strName, Image imgIco, int? iIndex = null)
        {
            return AddNewMenuItem(null, strText, strName, imgIco, iIndex);
        }
        /// <summary>
        /// 添加"菜单项" - 父菜单项、名称
        /// </summary>
        public ToolStripMenuItem AddNewMenuItem(ToolStripMenuItem ItemParent, string strText, string strName, int? iIndex = null)
        {
            return AddNewMenuItem(ItemParent, strText, strName, null, iIndex);
        }
        /// <summary>
        /// 添加"菜单项" - 父菜单项、名称
        /// </summary>
        public ToolStripMenuItem AddNewMenuItem(ToolStripSplitButton ItemParent, string strText, string strName, int? iIndex = null)
        {
            return AddNewMenuItem(ItemParent, strText, strName, null, iIndex);
        }
        /// <summary>
        /// 添加"菜单项" - 父菜单项、名称、图标
        /// </summary>
        public ToolStripMenuItem AddNewMenuItem(ToolStripDropDownItem ItemParent, string strText, string strName, Image imgIco, int? iIndex = null)
        {
            // The returned item can be passed back as ItemParent to build a submenu. For example,
            // AddNewMenuItem("File", "mnuFile") followed by AddNewMenuItem(file, "Open",
            // "mnuOpen") puts Open under File.
            ToolStripMenuItem ItemNew = new ToolStripMenuItem(strText);
            ItemNew.Name = strName;
            ItemNew.Padding = new Padding(4);
            if (imgIco != null)
            {
                ItemNew.Image = imgIco;
                ItemNew.ImageAlign = ContentAlignment.MiddleLeft; // MiddleCenter MiddleLeft
                ItemNew.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                ItemNew.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            if (ItemParent == null)
            {
                if (iIndex == null)
                    _menuBar.Items.Add(ItemNew);
                else
                    _menuBar.Items.Insert((int)iIndex, ItemNew);
            }
            else
            {
                if (iIndex == null)
                    ItemParent.DropDownItems.Add(ItemNew);
                else
                    ItemParent.DropDownItems.Insert((int)iIndex, ItemNew);
            }
            // The item is recorded in MenuItems whether it sits on the strip or in a drop-down, so
            // the dictionary is flat and does not reflect nesting.
            _MenuItemList.Add(strName, ItemNew);
            return ItemNew;
        }


        /// <summary>
        /// 添加"分割线"
        /// </summary>
        public void AddSeparator(int? iIndex = null)
        {
            AddSeparator(null, iIndex);
        }
        /// <summary>
        /// 添加"分割线"
        /// </summary>
        public void AddSeparator(ToolStripDropDownItem ItemParent, int? iIndex = null)
        {
            // Each separator is a fresh ToolStripSeparator with no name and is not recorded in any
            // dictionary, so it can only be found again through the Items or DropDownItems
            // collections.
            if (ItemParent != null)
            {
                if (iIndex == null)
                    ItemParent.DropDownItems.Add(new ToolStripSeparator());
                else
                    ItemParent.DropDownItems.Insert((int)iIndex, new ToolStripSeparator());
            }
            else
            {
                if (iIndex == null)
                    _menuBar.Items.Add(new ToolStripSeparator());
                else
                    _menuBar.Items.Insert((int)iIndex, new ToolStripSeparator());
            }
        }


        /// <summary>
        /// 【样式】
        /// </summary>
        public void SetMenuStyle()
        {
            // Called again, this resets the strip's background, font and icon scaling to these
            // fixed values; items keep their own padding and display style.
            _menuBar.BackColor = Color.FromArgb(165, 195, 246);
            _menuBar.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            _menuBar.ImageScalingSize = new Size(24, 24);  //自定义 图标尺寸
        }

        #endregion

    }
}
