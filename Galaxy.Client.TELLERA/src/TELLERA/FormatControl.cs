/*
 * Extension methods that fill an Infragistics UltraComboEditor with a fixed list of choices taken
 * from a comma-separated string, then lock it to those choices. Each one follows the same steps:
 * set DataSource, select index 0, then switch to DropDownList so the user cannot type a value
 * outside the list. With AddNullItem true, a leading comma adds an empty first item, so the
 * default selection is blank. With false, the first real choice is selected instead.
 */
using Galaxy.Client.Smart;
using System;
using System.Windows.Forms;

namespace Galaxy.Client.TELLERA
{
    public static class FormatControl
    {
        /// <summary>
        /// For example, ",A,B,C,D".Split(',') gives five items (the empty string, A, B, C and D),
        /// and index 0 selects the empty one.
        /// </summary>
        public static void EXToRegion(this Infragistics.Win.UltraWinEditors.UltraComboEditor ultComboEditor, bool AddNullItem = true)
        {
            if (AddNullItem)
                ultComboEditor.DataSource = ",A,B,C,D".Split(',');
            else
                ultComboEditor.DataSource = "A,B,C,D".Split(',');
            // SelectedIndex is set after DataSource so that the index refers to the new items. On
            // a list with a blank item, this clears any earlier choice.
            ultComboEditor.SelectedIndex = 0;
            // DropDownList limits the control to picking an item, so Text always matches one of
            // the listed strings.
            ultComboEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        }
        public static void EXToSignStatus(this Infragistics.Win.UltraWinEditors.UltraComboEditor ultComboEditor, bool AddNullItem = true)
        {
            if (AddNullItem)
                ultComboEditor.DataSource = ",未签收,已签收".Split(',');
            else
                ultComboEditor.DataSource = "未签收,已签收".Split(',');
            ultComboEditor.SelectedIndex = 0;
            ultComboEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        }
        public static void EXToTuotouStatus(this Infragistics.Win.UltraWinEditors.UltraComboEditor ultComboEditor, bool AddNullItem = true)
        {
            if (AddNullItem)
                ultComboEditor.DataSource = ",未妥投,未妥投2,已妥投".Split(',');
            else
                ultComboEditor.DataSource = "未妥投,未妥投2,已妥投".Split(',');
            ultComboEditor.SelectedIndex = 0;
            ultComboEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        }
        /// <summary>
        /// The items are stored exactly as typed, including the "+" in tellera+tellera_rm.
        /// </summary>
        public static void EXToBillCategory(this Infragistics.Win.UltraWinEditors.UltraComboEditor ultComboEditor, bool AddNullItem = true)
        {
            // Without the blank item the list has seven categories, and tellera becomes the
            // default.
            if (AddNullItem)
                ultComboEditor.DataSource = ",tellera,tellera_rm,tellera+tellera_rm,sf,sf_rm,yt,yt_rm".Split(',');
            else
                ultComboEditor.DataSource = "tellera,tellera_rm,tellera+tellera_rm,sf,sf_rm,yt,yt_rm".Split(',');
            ultComboEditor.SelectedIndex = 0;
            ultComboEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        }
        /// <summary>
        /// Same pattern with only two choices, so the default is either blank or tellera.
        /// </summary>
        public static void EXToBillCategoryPlus(this Infragistics.Win.UltraWinEditors.UltraComboEditor ultComboEditor, bool AddNullItem = true)
        {
            if (AddNullItem)
                ultComboEditor.DataSource = ",tellera,sf".Split(',');
            else
                ultComboEditor.DataSource = "tellera,sf".Split(',');
            ultComboEditor.SelectedIndex = 0;
            ultComboEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        }
        public static void EXToCompany(this Infragistics.Win.UltraWinEditors.UltraComboEditor ultComboEditor, bool AddNullItem = true)
        {
            if (AddNullItem)
                ultComboEditor.DataSource = ",一市场,二市场,三市场".Split(',');
            else
                ultComboEditor.DataSource = "一市场,二市场,三市场".Split(',');
            ultComboEditor.SelectedIndex = 0;
            ultComboEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        }
    }
}
