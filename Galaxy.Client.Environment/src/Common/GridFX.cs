/*
 * Applies shared look-and-behaviour presets to Infragistics UltraGrid controls, and saves,
 * restores and clears each user's column layout. Every public preset starts from SetGeneralStyle
 * and then layers read-only ("select") or editable settings on top, so a later call overwrites
 * what an earlier one set on the same grid. The instance members only forward to the static ones
 * using the grid passed to the constructor. SaveGridColumnStyle, LoadGridColumnStyle and
 * ResetGridColumnStyle share one XML string per name in EnvironmentManagement.UserSetting, so the
 * same name must be used for all three.
 */
using System;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Environment.Common
{
    public class GridFX
    {
        /// <summary>
        /// Grid used by every instance method; it is set once in the constructor and the static
        /// overloads never read it.
        /// </summary>
        private UltraGrid _ultGrid;
        public GridFX(UltraGrid ultGrid)
        {
            _ultGrid = ultGrid;
        }
        /// <summary>
        /// 设置基本样式
        /// </summary>
        /// <param name="ultGrid"></param>
        private static void SetGeneralStyle(UltraGrid ultGrid)
        {
            //去掉标题
            ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;

            //显示空行
            ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            // Empty rows fill the space below the data, so the grid body looks like a full table
            // even with few records.
            ultGrid.DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.PrefixWithEmptyCell;

            // Group-by view is switched on while the group-by box stays hidden; the Chinese prompt
            // only appears if the box is shown later.
            ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;

            ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";

            // Group rows show the grouped value and the number of rows in it, e.g. a value "A"
            // with 12 rows reads "A (12 条)".
            ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";

            ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;

            ultGrid.DisplayLayout.Override.RowAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;

            ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;

            ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;

            ultGrid.DisplayLayout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            ultGrid.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;

            ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;

            // Column formatting runs last and only reaches the columns present in the bands at
            // this moment.
            SetColumnStyle(ultGrid);
        }
        /// <summary>
        /// 设置基本样式_可编辑格式
        /// </summary>
        /// <param name="ultGrid"></param>
        private static void SetEditGeneralStyle(UltraGrid ultGrid)
        {
            // Edit settings are applied after the base style so they replace the base click and
            // update behaviour.
            SetGeneralStyle(ultGrid);

            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;

            ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
        }
        /// <summary>
        /// 设置默认风格-可选格式
        /// </summary>
        public void SetSelectDefaultStyle()
        {
            SetSelectDefaultStyle(_ultGrid);
        }
        /// <summary>
        /// 设置默认风格-可选格式
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void SetSelectDefaultStyle(UltraGrid ultGrid)
        {
            // Base style first, then read-only settings: no update, delete, add or filtering, and
            // a click selects the whole row.
            SetGeneralStyle(ultGrid);

            ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;

            ultGrid.DisplayLayout.UseFixedHeaders = false;
            ultGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            ultGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            // The active row is drawn in system highlight colours, which stands in for selection
            // since row and cell selection are set to None.
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
        }
        /// <summary>
        /// 设置整格自动换行并自动调整行宽-可选格式
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void SetSelectRowAutoFreeStyle(UltraGrid ultGrid)
        {
            // Builds on the read-only preset and only adds multi-line cells with rows that size
            // themselves to their content.
            SetSelectDefaultStyle(ultGrid);
            ultGrid.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
        }
        /// <summary>
        /// 设置整格自动换行并自动调整行宽-数据编辑格式
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void SetEditRowAutoFreeStyle(UltraGrid ultGrid)
        {
            // Same additions as the read-only variant, but on top of the editable preset.
            SetEditDefaultStyle(ultGrid);
            ultGrid.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
        }
        /// <summary>
        /// 设置默认风格-数据编辑格式
        /// </summary>
        public void SetEditDefaultStyle()
        {
            SetEditDefaultStyle(_ultGrid);
        }
        /// <summary>
        /// 设置默认风格-数据编辑格式
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void SetEditDefaultStyle(UltraGrid ultGrid)
        {
            // SetEditGeneralStyle also calls SetGeneralStyle, so the base style is applied twice
            // here with the same result.
            SetGeneralStyle(ultGrid);
            SetEditGeneralStyle(ultGrid);

            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            ultGrid.DisplayLayout.Override.MinRowHeight = 25;

            // New rows are entered through an add-new template row kept at the bottom of the grid.
            ultGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
        }
        /// <summary>
        /// 设置选择格式
        /// </summary>
        /// <param name="strSelectColumnKey"></param>
        public void SetEditSelectStyle(string strSelectColumnKey)
        {
            SetEditSelectStyle(_ultGrid, strSelectColumnKey);
        }
        /// <summary>
        /// Makes the grid editable but leaves only one column enabled, with adding and deleting
        /// rows turned off.
        /// </summary>
        public static void SetEditSelectStyle(UltraGrid ultGrid, string strSelectColumnKey)
        {
            SetGeneralStyle(ultGrid);
            SetEditGeneralStyle(ultGrid);

            ultGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in ultGrid.DisplayLayout.Bands)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in band.Columns)
                {
                    // The key match ignores case and surrounding spaces of the argument, e.g. "
                    // Qty " enables column "qty"; every other column in every band is disabled,
                    // and a null key throws at Trim.
                    if (col.Key.ToLower() == strSelectColumnKey.Trim().ToLower())
                    {
                        col.CellActivation = Activation.AllowEdit;
                    }
                    else
                    {
                        col.CellActivation = Activation.Disabled;
                    }
                }
            }
        }
        /// <summary>
        /// 设置不允许新增数据-数据编辑格式
        /// </summary>
        public void SetEditStyleNoNew()
        {
            SetEditStyleNoNew(_ultGrid);
        }
        /// <summary>
        /// 设置不允许新增数据-数据编辑格式
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void SetEditStyleNoNew(UltraGrid ultGrid)
        {
            // An empty array leaves every column's activation as it was, so all columns stay
            // editable under the edit preset.
            SetEditStyleNoNew(ultGrid, new string[] { });
        }
        /// <summary>
        /// 设置不允许新增数据-数据编辑格式
        /// </summary>
        /// <param name="strEditColumns"></param>
        public void SetEditStyleNoNew(string[] strEditColumns)
        {
            SetEditStyleNoNew(_ultGrid, strEditColumns);
        }
        /// <summary>
        /// 设置不允许新增数据-数据编辑格式
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void SetEditStyleNoNew(UltraGrid ultGrid, string[] strEditColumns)
        {
            // Starts from the editable preset, then removes only the add-new row; update and
            // delete remain allowed.
            SetEditDefaultStyle(ultGrid);

            ultGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;

            // When no column names are given the loops are skipped and activation is not changed.
            if (strEditColumns.Length > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in ultGrid.DisplayLayout.Bands)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in band.Columns)
                    {
                        // A column is first disabled for each non-matching name and re-enabled
                        // once a name matches. With names {"Qty","Price"}, column "price" is
                        // disabled on "Qty", then enabled on "Price"; column "Name" ends disabled.
                        // Unlike SetEditSelectStyle the names are not trimmed.
                        foreach (string strEditColumn in strEditColumns)
                        {
                            if (col.Key.ToLower() == strEditColumn.ToLower())
                            {
                                col.CellActivation = Activation.AllowEdit;

                                break;
                            }
                            else
                            {
                                col.CellActivation = Activation.Disabled;
                            }
                        }
                    }
                }
            }
        }
        private static void SetColumnStyle(UltraGrid ultGrid)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in ultGrid.DisplayLayout.Bands)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in band.Columns)
                {
                    // Int32, Decimal and Double columns are right-aligned; other numeric types
                    // such as Int64 or Single are left unchanged.
                    if (col.DataType == typeof(System.Int32) || col.DataType == typeof(System.Decimal) || col.DataType == typeof(System.Double))
                    {
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                        if (col.Header.Caption.EndsWith("金额"))
                        {//如果是"金额"，则设置成两位小数的格式
                            // Captions ending in "金额" get thousands separators and two decimals,
                            // e.g. 1234.5 shows as "1,234.50".
                            col.Format = "#,##0.00";
                        }
                    }
                    else if (col.DataType == typeof(System.DateTime) && col.Header.Caption.EndsWith("日期"))//如果是"日期"，则设置成日期格式
                    {
                        // Date-time columns are chosen by caption suffix: "日期" gives a date only,
                        // "时间" date with hours and minutes, "年月" year and month; other date-time
                        // columns keep their format.
                        col.Format = "yyyy-MM-dd";
                    }
                    else if (col.DataType == typeof(System.DateTime) && col.Header.Caption.EndsWith("时间"))//如果是"时间"，则设置成时间格式
                    {
                        col.Format = "yyyy-MM-dd HH:mm";
                    }
                    else if (col.DataType == typeof(System.DateTime) && col.Header.Caption.EndsWith("年月"))//如果是"年月"，则设置成年月格式
                    {
                        col.Format = "yyyy-MM";
                    }

                    if (col.Style == Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton || col.Style == Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList)
                    {
                        // Applies to edit-button and drop-down-list columns regardless of data
                        // type, since this check sits outside the type chain.
                        col.ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;//鼠标移入时才会显示出按钮
                    }
                }
            }
        }
        /// <summary>
        /// 把网格列结构，列的宽度及位置保存成字符串
        /// </summary>
        /// <param name="strName">名称</param>
        /// <param name="ultGrid"></param>
        public static void SaveGridColumnStyle(string strName, UltraGrid ultGrid)
        {
            // Builds XML of the form GridStyle > band key > Position, Width and Hidden > one
            // element per column key holding that value.
            System.Xml.XmlDocument xmlDoc = Galaxy.Base.Common.XmlHelper.CreateDocument("GridStyle", "", "");

            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in ultGrid.DisplayLayout.Bands)
            {
                // Bands with a blank key get no entry, because their key would be the element
                // name.
                if (band.Key.Trim() != "")
                {
                    System.Xml.XmlNode bandNode = Galaxy.Base.Common.XmlHelper.AppendChildNode(xmlDoc.DocumentElement, band.Key, "", "", "");

                    System.Xml.XmlNode posNode = Galaxy.Base.Common.XmlHelper.AppendChildNode(bandNode, "Position", "", "", "");
                    System.Xml.XmlNode widthNode = Galaxy.Base.Common.XmlHelper.AppendChildNode(bandNode, "Width", "", "", "");
                    System.Xml.XmlNode hiddenNode = Galaxy.Base.Common.XmlHelper.AppendChildNode(bandNode, "Hidden", "", "", "");

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in band.Columns)
                    {
                        Galaxy.Base.Common.XmlHelper.AppendChildNode(posNode, col.Key, col.Header.VisiblePosition.ToString(), "", "");
                        Galaxy.Base.Common.XmlHelper.AppendChildNode(widthNode, col.Key, col.Width.ToString(), "", "");
                        // Hidden is written as bool.ToString(), i.e. "True" or "False", which the
                        // load side reads back as a boolean.
                        Galaxy.Base.Common.XmlHelper.AppendChildNode(hiddenNode, col.Key, col.Hidden.ToString(), "", "");
                    }
                }
            }

            // The setting is only written when at least one band was recorded, so a grid with no
            // keyed bands leaves any earlier saved layout in place.
            if (xmlDoc.DocumentElement.ChildNodes.Count > 0)
            {
                EnvironmentManagement.UserSetting.SetValue(strName, xmlDoc.OuterXml);
            }

            xmlDoc = null;
        }
        /// <summary>
        /// 载入网格的显示
        /// </summary>
        /// <param name="strName">名称</param>
        /// <param name="ultGrid"></param>
        public static void LoadGridColumnStyle(string strName, UltraGrid ultGrid)
        {
            string strImformation = string.Empty;
            // An empty string is the fallback, which is also what ResetGridColumnStyle stores, so
            // a reset grid loads nothing here.
            strImformation = EnvironmentManagement.UserSetting.GetValue(strName, strImformation);

            if (strImformation == string.Empty) return;

            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(strImformation);

                System.Xml.XmlNode posBandNode;
                System.Xml.XmlNode widthBandNode;
                System.Xml.XmlNode hiddenBandNode;

                // These root-level lookups are replaced inside the loop for every band that has a
                // saved entry.
                posBandNode = Galaxy.Base.Common.XmlHelper.GetChildNode(xmlDoc.DocumentElement, "Position");
                widthBandNode = Galaxy.Base.Common.XmlHelper.GetChildNode(xmlDoc.DocumentElement, "Width");
                hiddenBandNode = Galaxy.Base.Common.XmlHelper.GetChildNode(xmlDoc.DocumentElement, "Hidden");

                foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in ultGrid.DisplayLayout.Bands)
                {
                    // Bands are matched by key; bands with no saved element are left as they are.
                    System.Xml.XmlNode bandNode = Galaxy.Base.Common.XmlHelper.GetChildNode(xmlDoc.DocumentElement, band.Key);

                    if (bandNode != null)
                    {
                        posBandNode = Galaxy.Base.Common.XmlHelper.GetChildNode(bandNode, "Position");
                        widthBandNode = Galaxy.Base.Common.XmlHelper.GetChildNode(bandNode, "Width");
                        hiddenBandNode = Galaxy.Base.Common.XmlHelper.GetChildNode(bandNode, "Hidden");

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in band.Columns)
                        {
                            // Columns hidden at load time are skipped, so a column hidden in code
                            // is never shown again by a saved layout.
                            if (!col.Hidden)
                            {
                                if (posBandNode != null)
                                {
                                    // -1 is passed as the fallback and only values above -1 are
                                    // applied, so a column missing from the saved data keeps its
                                    // current position; width below works the same way.
                                    int iPosition = Galaxy.Base.Common.XmlHelper.GetChildNode(posBandNode, col.Key, -1);
                                    if (iPosition > -1) col.Header.VisiblePosition = iPosition;
                                }
                                if (widthBandNode != null)
                                {
                                    int iWidth = Galaxy.Base.Common.XmlHelper.GetChildNode(widthBandNode, col.Key, -1);
                                    if (iWidth > -1) col.Width = iWidth;
                                }
                                if (hiddenBandNode != null)
                                {
                                    // Hidden is read with false as the fallback, so a column
                                    // without a saved entry is made visible.
                                    col.Hidden = Galaxy.Base.Common.XmlHelper.GetChildNode(hiddenBandNode, col.Key, false);
                                }
                            }
                        }
                    }
                }

                xmlDoc = null;
            }
            catch (Exception ex)
            {
                // Any failure while parsing or applying is logged and swallowed; settings already
                // applied to earlier columns stay in effect.
                LogManagement.WriteError("设置Grid列的时候出错：" + ex.Message);

                return;
            }
        }
        /// <summary>
        /// 重置网格的列结构等信息
        /// </summary>
        /// <param name="strName">名称</param>
        /// <param name="ultGrid"></param>
        public static void ResetGridColumnStyle(string strName, UltraGrid ultGrid)
        {
            // Stores an empty string instead of removing the entry; the grid on screen is not
            // changed until it is set up again, when LoadGridColumnStyle finds nothing to apply.
            EnvironmentManagement.UserSetting.SetValue(strName, string.Empty);
        }
    }
}
