/*
 * Builds a ContextMenuStrip's items in code and records every menu item it creates in one
 * dictionary keyed by the item's name, so callers can find items later through MenuItems.
 * Top-level items go into the wrapped strip. Sub-items go into a given parent's drop-down.
 * Separators can go into either. Top-level and nested items share the same dictionary, so names
 * must be unique across the whole menu, not only within one level.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.Common
{
    public class ContextMenuFX
    {
        /// <summary>
        /// 右键菜单
        /// </summary>
        private ContextMenuStrip _contextMenu;
        /// <summary>
        /// Keyed by item Name and holding top-level and nested items alike; separators are not
        /// recorded here.
        /// </summary>
        private IDictionary<string, ToolStripMenuItem> _MenuItemList;

        public IDictionary<string, ToolStripMenuItem> MenuItems
        {
            get { return _MenuItemList; }
        }

        #region ContextMenuFX 构造函数
        /// <summary>
        /// 带一个参数的构造函数，在程序实例化窗体时用于绑定1个右键菜单实体
        /// </summary>
        /// <param name="contextMenu"></param>
        public ContextMenuFX(ContextMenuStrip contextMenu)
        {
            // The strip is not cleared, so new items are appended after whatever it already
            // contains.
            _contextMenu = contextMenu;
            _MenuItemList = new Dictionary<string, ToolStripMenuItem>();
        }
        #endregion

        /// <summary>
        /// Overload without an icon, so the item is shown as text only.
        /// </summary>
        public ToolStripMenuItem AddNewButton(string strText, string strName)
        {
            return AddNewButton(strText, strName, null);
        }

        #region AddNewButton 右键菜单子菜单按钮
        /// <summary>
        /// 在右键菜单加入新的MenuItem菜单项
        /// </summary>
        /// <param name="strText">菜单文字</param>
        /// <param name="strName">菜单名称</param>
        /// <param name="imgIco">菜单图标</param>
        public ToolStripMenuItem AddNewButton(string strText, string strName, Image imgIco)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(strText);
            item.Name = strName;
            if (imgIco != null)
            {
                item.Image = imgIco;
                item.ImageAlign = ContentAlignment.MiddleLeft;
                item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            // The item joins the strip before it is recorded. If strName is already a key,
            // Dictionary.Add throws after the item is already on the menu, so that item is
            // displayed but missing from MenuItems. A null strName also makes Add throw.
            _contextMenu.Items.Add(item);
            _MenuItemList.Add(strName, item);
            return item;
        }
        #endregion

        public ToolStripMenuItem AddNewSubButton(ToolStripMenuItem ItemParent, string strText, string strName)
        {
            return AddNewSubButton(ItemParent, strText, strName, null);
        }

        #region AddNewSubButton 右键菜单子菜单按钮
        /// <summary>
        /// 在右键菜单加入新的MenuItem菜单项
        /// </summary>
        /// <param name="strText">菜单文字</param>
        /// <param name="strName">菜单名称</param>
        /// <param name="imgIco">菜单图标</param>
        public ToolStripMenuItem AddNewSubButton(ToolStripMenuItem ItemParent, string strText, string strName, Image imgIco)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(strText);
            item.Name = strName;
            if (imgIco != null)
            {
                item.Image = imgIco;
                item.ImageAlign = ContentAlignment.MiddleLeft;
                item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            // ItemParent must not be null, and it need not be an item created by this class.
            ItemParent.DropDownItems.Add(item);
            _MenuItemList.Add(strName, item);
            return item;
        }
        #endregion

        public void AddSeparator()
        {
            this.AddSeparator(null);
        }
        /// <summary>
        /// A null parent puts the separator at the end of the top-level strip; otherwise it goes at
        /// the end of that parent's drop-down.
        /// </summary>
        public void AddSeparator(ToolStripMenuItem ItemParent)
        {
            if (ItemParent != null)
            {
                ItemParent.DropDownItems.Add(new ToolStripSeparator());
            }
            else
            {
                _contextMenu.Items.Add(new ToolStripSeparator());
            }
        }
    }
}
