/*
 * Declares bit-flag autocomplete options, two delegates for collection change and clear
 * notifications, and a COM interop interface whose calls return HRESULTs as ints instead of
 * throwing. Each option value is a distinct power of two, so options combine with bitwise OR, for
 * example AutoSuggest | AutoAppend = 3.
 */
using System;
using System.Runtime.InteropServices;

namespace Galaxy.Base.Common
{
    #region AutoCompleteOptions

    [Flags]
    public enum AutoCompleteOptions
    {
        None = 0,
        AutoSuggest = 1,
        AutoAppend = 2,
        Search = 4,
        FilterPreFixes = 8,
        UseTab = 16,
        UpDownKeyDropsList = 32,
        RtlReading = 64
    }

    #endregion

    #region Collection delegates

    public delegate void CollectionChange(int index, object value);

    public delegate void CollectionClear();

    #endregion

    #region IAutoComplete2

    /// <summary>
    /// Because the interface is IUnknown-based, the order of the methods below fixes their vtable
    /// slots, so reordering or inserting members would call the wrong native method.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("EAC04BC0-3791-11D2-BB95-0060977B464C")]
    public interface IAutoComplete2
    {
        /// <summary>
        /// Like the methods below, Init returns its HRESULT as an int instead of throwing.
        /// </summary>
        [PreserveSig]
        int Init(IntPtr hwndEdit,
            [MarshalAs(UnmanagedType.IUnknown)] object punkACL,
            [MarshalAs(UnmanagedType.LPWStr)] string pwszRegKeyPath,
            [MarshalAs(UnmanagedType.LPWStr)] string pwszQuickComplete);

        [PreserveSig]
        int Enable(int fEnable);

        [PreserveSig]
        int SetOptions(uint dwFlag);

        [PreserveSig]
        int GetOptions(out uint pdwFlag);
    }

    #endregion
}
