/*
 * Holds the data of one menu entry, such as caption, command, image, state flags and its parent
 * and child entries. Each new entry registers itself in MenuManagement._AllMenuItems under its
 * lower-cased name. Most fields are exposed through read-write properties, and the BackColor
 * property turns a six-digit hex string into a Color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using System.Collections.Generic;

namespace Galaxy.Client.Environment
{
    #region 类成员结构
    public class GalaxyMenuItem
    {
        /// <summary>
        /// Each instance gets a fresh GUID string as its Id, independent of its name.
        /// </summary>
        internal string _Id = Guid.NewGuid().ToString();
        internal string _Name;
        internal string _Caption;
        internal string _Command = "";
        internal string _Description = "";
        internal string _ImageName = "";
        internal bool _isBeginGroup;
        internal bool _Visible = true;
        internal bool _Enabled = true;
        internal bool _Checked;
        internal string _shortKey = string.Empty;
        internal string _alignment = string.Empty;
        internal string _BackColor = string.Empty;
        internal bool _isGlobalMenu;
        internal GalaxyMenuItem _Parent;               //父节点
        internal GalaxyMenuItem[] _SubMenuItems;       //子节点
        internal int _Position = -1;              //在整个列表中的序号

        internal GalaxyMenuItem(string strName)
        {
            // Names are stored lower-cased, so names that differ only in case collide.
            _Name = strName.ToLower();
            // An earlier item with the same name is removed first, so the newest item replaces it
            // in the shared table.
            if (MenuManagement._AllMenuItems[_Name] != null)
            {
                MenuManagement._AllMenuItems.Remove(_Name);
            }
            MenuManagement._AllMenuItems.Add(_Name, this);
        }

        public string Id { get { return _Id; } }
        public string Name { get { return _Name; } }
        public string Caption { get { return _Caption; } set { _Caption = value; } }
        public string Command { get { return _Command; } set { _Command = value; } }
        public string Description { get { return _Description; } set { _Description = value; } }
        public string ImageName { get { return _ImageName; } set { _ImageName = value; } }
        public bool IsBeginGroup { get { return _isBeginGroup; } set { _isBeginGroup = value; } }
        public bool Visible { get { return _Visible; } set { _Visible = value; } }
        public bool Enabled { get { return _Enabled; } set { _Enabled = value; } }
        public bool Checked { get { return _Checked; } set { _Checked = value; } }
        public Color BackColor
        {
            get
            {
                try
                {
                    if (_BackColor != string.Empty &&
                        _BackColor.Trim().Length == 6)
                    {
                        // Expects RRGGBB hex with an FF alpha prefixed, so "FF0000" becomes
                        // 0xFFFF0000, which Convert.ToInt32 reads as -65536, opaque red. Any other
                        // length, or invalid hex caught below, gives Color.Empty.
                        return Color.FromArgb(Convert.ToInt32("FF" + _BackColor.Trim(), 16));
                    }
                    else
                    {
                        return Color.Empty;
                    }
                }
                catch
                {
                    return Color.Empty;
                }
            }
        }
        public bool IsGlobalMenu { get { return _isGlobalMenu; } }
        public string ShortKey { get { return _shortKey; } }
        public string Alignment { get { return _alignment; } }
        public int SubMenuItemCount
        {
            get
            {
                if (_SubMenuItems != null) return _SubMenuItems.Length;
                else return 0;
            }
        }
        /// <summary>
        /// Returns the internal array itself, which is null when the item has no children.
        /// </summary>
        public GalaxyMenuItem[] SubMenuItems()
        {
            return _SubMenuItems;
        }
        public int SubMenuItemVisibleCount
        {
            get
            {
                // Counts only children whose Visible flag is set; with no child array the count is
                // zero.
                if (_SubMenuItems == null) return 0;
                else
                {
                    int iCount = 0;
                    foreach (GalaxyMenuItem item in _SubMenuItems)
                    {
                        if (item.Visible) iCount++;
                    }
                    return iCount;
                }
            }
        }
        public int Position { get { return _Position; } }
    }
    #endregion
}
