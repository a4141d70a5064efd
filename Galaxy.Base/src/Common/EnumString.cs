/*
 * Connects a Windows edit control to the COM auto-complete object. AutoComplete creates that
 * object, gives it an EnumString holding the candidate strings, and switches suggestion modes
 * through SetOptions. EnumString serves the strings in batches through IEnumString. Its read
 * position is state shared by Next, Skip and Reset.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace Galaxy.Base.Common
{
    /// <summary>
    /// Helper for the AutoComplete Control
    /// </summary>
    public class AutoComplete : IDisposable
    {

        #region Constructor
        /// <summary>
        /// COM auto-complete object created in the constructor; Disable, Enable and Dispose all use
        /// it.
        /// </summary>
        protected IAutoComplete2 m_iAutoComp;

        /// <summary>
        /// Helper for the AutoComplete Control
        /// </summary>
        public AutoComplete(IntPtr hwndTextBox, string[] DataList)
        {
            // The enumerator keeps a reference to the caller's array rather than a copy, so later
            // changes to DataList's elements show up in suggestions.
            EnumString EnumMarts = new EnumString();

            //Give auto-complete the list of marts
            EnumMarts.StringList = DataList;

            // The class registered under this CLSID is resolved and created through COM; the cast
            // below throws if it does not expose IAutoComplete2.
            Type CLSID_IAutoComp = Type.GetTypeFromCLSID(new Guid("{00BB2763-6A77-11D0-A535-00C04FD7D062}"));
            m_iAutoComp = (IAutoComplete2)Activator.CreateInstance(CLSID_IAutoComp);

            // The constructor starts with suggestions only; Enable later switches on four flags.
            AutoCompleteOptions options = AutoCompleteOptions.AutoSuggest;

            //Initialize combobox edit box
            m_iAutoComp.Init(hwndTextBox, (IEnumString)EnumMarts, "", "");

            //Initialize combobox options
            m_iAutoComp.SetOptions((uint)options);

            //Turn auto-complete on
            m_iAutoComp.Enable(1);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Disables auto-complete
        /// </summary>
        public void Disable()
        {
            // Disabling clears every option flag instead of calling Enable(0) on the COM object.
            AutoCompleteOptions options = AutoCompleteOptions.None;

            m_iAutoComp.SetOptions((uint)options);
        }

        /// <summary>
        /// Enables auto-complete
        /// </summary>
        public void Enable()
        {
            AutoCompleteOptions options = AutoCompleteOptions.AutoSuggest |
                                          AutoCompleteOptions.AutoAppend |
                                          AutoCompleteOptions.FilterPreFixes |
                                          AutoCompleteOptions.UpDownKeyDropsList;

            m_iAutoComp.SetOptions((uint)options);
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Clean up
        /// </summary>
        public void Dispose()
        {
            // Releases the COM reference, so the object must not be used after Dispose.
            Marshal.ReleaseComObject(m_iAutoComp);
        }
        #endregion
    }

    /// <summary>
    /// String Enumerator used by AutoComplete
    /// </summary>
    public class EnumString : IEnumString
    {
        public string[] StringList;

        /// <summary>
        /// Index of the next string to hand out: it starts at 0, Next and Skip advance it, and
        /// Reset rewinds it.
        /// </summary>
        private int currentPosition;

        public int Next(int celt, string[] rgelt, IntPtr pceltFetched)
        {
            pceltFetched = (IntPtr)0;

            // Copies until the list runs out or celt strings are copied, using pceltFetched as the
            // running count. Example: 3 strings, position 0, celt 5 copies 3 and returns 1.
            while (currentPosition <= StringList.Length - 1 && pceltFetched.ToInt32() < celt)
            {
                rgelt[pceltFetched.ToInt32()] = StringList[currentPosition];
                pceltFetched = (IntPtr)(pceltFetched.ToInt32() + 1);
                currentPosition++;
            }

            // Returns 0 for a full batch and 1 for a short one, following the COM S_OK/S_FALSE
            // convention for enumerators.
            return (pceltFetched.ToInt32() == celt ? 0 : 1);
        }

        public int Skip(int numElementToSkip)
        {
            currentPosition += numElementToSkip;

            // Returns 1 when the skip lands past the last string; the position stays there until
            // Reset.
            return (currentPosition <= StringList.Length - 1 ? 0 : 1);
        }

        public void Reset()
        {
            currentPosition = 0;
        }

        public void Clone(out IEnumString ppenum)
        {
            EnumString EnumInst = new EnumString();
            EnumInst.currentPosition = currentPosition;
            // The clone gets its own array and the same position, so advancing one enumerator does
            // not move the other.
            EnumInst.StringList = (string[])StringList.Clone();

            ppenum = EnumInst;
        }
    }
}
