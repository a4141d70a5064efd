// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): the enumerations the project passes,
// with Excel's own numbers.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility
    {
        xlSheetVisible = -1,
        xlSheetHidden = 0,
        xlSheetVeryHidden = 2,
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152,
    }

    /// <summary>
    /// XlVAlign holds only xlVAlignCenter here, while Excel's enumeration also has xlVAlignTop,
    /// xlVAlignBottom, xlVAlignJustify and xlVAlignDistributed.
    /// </summary>
    public enum XlVAlign
    {
        xlVAlignCenter = -4108,
    }

    public enum XlDeleteShiftDirection
    {
        xlShiftToLeft = -4159,
        xlShiftUp = -4162,
    }

    public enum XlInsertShiftDirection
    {
        xlShiftDown = -4121,
        xlShiftToRight = -4161,
    }

    public enum XlInsertFormatOrigin
    {
        xlFormatFromLeftOrAbove = 0,
    }

    public enum XlBordersIndex
    {
        xlEdgeLeft = 7,
        xlEdgeTop = 8,
        xlEdgeBottom = 9,
        xlEdgeRight = 10,
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
    }

    public enum XlPasteType
    {
        xlPasteFormats = -4122,
        xlPasteValues = -4163,
    }

    public enum XlPasteSpecialOperation
    {
        xlPasteSpecialOperationNone = -4142,
    }

    public enum XlFixedFormatType
    {
        xlTypePDF = 0,
    }

    public enum XlFixedFormatQuality
    {
        xlQualityMinimum = 1,
    }
}
