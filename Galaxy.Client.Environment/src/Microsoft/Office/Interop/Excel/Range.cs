/*
 * Declares the Excel Range COM interface so that code can call a worksheet range through late
 * binding; instances come from Excel, not from .NET. Each member is dispatched through IDispatch
 * by its DispId, so the dispatch ids must match Excel's, while member order does not matter.
 * Values cross the boundary as VARIANTs, shown here as object, and members that return sub-ranges,
 * such as Cells, Rows, Columns, EntireColumn and MergeArea, hand back further Range objects. Only
 * the members declared here can be called through this type.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid identifies the COM interface, ComImport means it has no .NET implementation, and
    /// TypeIdentifier lets the runtime treat this declaration as equivalent to other declarations
    /// that carry the same Guid.
    /// </summary>
    [Guid("00020846-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
    [ComImport]
    public interface Range : IEnumerable
    {
        /// <summary>
        /// UnmanagedType.Struct on an object return value marshals it as a VARIANT.
        /// </summary>
        [DispId(237), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AutoFit();
        [DispId(241)]
        Microsoft.Office.Interop.Excel.Range Columns { [DispId(241), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(551), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy([In, Optional, MarshalAs(UnmanagedType.Struct)] object Destination);
        [DispId(117), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Delete([In, Optional, MarshalAs(UnmanagedType.Struct)] object Shift);
        [DispId(252), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Insert([In, Optional, MarshalAs(UnmanagedType.Struct)] object Shift, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CopyOrigin);
        /// <summary>
        /// DispId 0 is the interface's default member; both indices are optional VARIANT arguments,
        /// and the indexer is exposed under the name _Default.
        /// </summary>
        [DispId(0), IndexerName("_Default")]
        object this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex] { [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, Optional, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(238)]
        Microsoft.Office.Interop.Excel.Range Cells { [DispId(238), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(240)]
        int Column { [DispId(240), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Value takes an optional data-type argument, and C# properties other than indexers cannot
        /// take arguments, so it is exposed as a get_Value and set_Value pair marked SpecialName.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);
        /// <summary>
        /// The data-type argument comes first and the new value second.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object p1);
        [DispId(118)]
        int Count { [DispId(118), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        [DispId(246)]
        Microsoft.Office.Interop.Excel.Range EntireColumn { [DispId(246), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1385)]
        Microsoft.Office.Interop.Excel.Range MergeArea { [DispId(1385), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(208)]
        object MergeCells { [DispId(208), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(208), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Value2 has no argument, so it is declared as an ordinary read-write property.
        /// </summary>
        [DispId(1388)]
        object Value2 { [DispId(1388), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1388), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(193)]
        object NumberFormat { [DispId(193), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(193), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(257)]
        int Row { [DispId(257), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        [DispId(258)]
        Microsoft.Office.Interop.Excel.Range Rows { [DispId(258), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Text has only a getter, so through this interface it is read-only.
        /// </summary>
        [DispId(138)]
        object Text { [DispId(138), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
