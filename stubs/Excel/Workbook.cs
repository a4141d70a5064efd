// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): a workbook held in memory. SaveAs and Save
// write its cells to a real .xls/.xlsx file with NPOI.
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class _Workbook
    {
        internal _Workbook(_Application application, bool withSheet)
        {
            Application = application;
            Worksheets = new Sheets((Workbook)this);
            if (withSheet)
                Worksheets.Add();
            Name = "Book1";
        }

        internal _Application Application { get; }

        public string Name { get; internal set; }
        internal string FullName { get; set; }
        public bool Saved { get; set; }

        private bool _needsCalculation;

        /// <summary>Cells changed since the formulas were last worked out.</summary>
        internal bool NeedsCalculation
        {
            get { return _needsCalculation; }
            set
            {
                _needsCalculation = value;
                if (value)
                    Changed = true;
            }
        }

        /// <summary>The file the workbook was shown in (Visible = true), and whether its cells changed since it was written.</summary>
        internal string ShownFile { get; set; }
        internal bool Changed { get; set; }

        public Sheets Worksheets { get; }
        public Sheets Sheets => Worksheets;

        public dynamic ActiveSheet => Worksheets.Active;

        public void SaveAs([Optional] object Filename, [Optional] object FileFormat, [Optional] object Password,
            [Optional] object WriteResPassword, [Optional] object ReadOnlyRecommended, [Optional] object CreateBackup,
            [Optional] object AccessMode, [Optional] object ConflictResolution, [Optional] object AddToMru,
            [Optional] object TextCodepage, [Optional] object TextVisualLayout, [Optional] object Local)
        {
            string file = (string)Filename;
            NpoiFile.Write((Workbook)this, file, FileFormat);
            FullName = System.IO.Path.GetFullPath(file);
            Name = System.IO.Path.GetFileName(file);
            Saved = true;
        }

        /// <summary>Writes the workbook back to its file; one never saved goes, as in Excel, to the documents folder under its name.</summary>
        public void Save()
        {
            if (FullName == null)
            {
                SaveAs(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Name + ".xlsx"));
                return;
            }
            NpoiFile.Write((Workbook)this, FullName, null);
            Saved = true;
        }

        /// <summary>Closes the workbook; SaveChanges true saves it first (under Filename when one is given).</summary>
        public void Close([Optional] object SaveChanges, [Optional] object Filename, [Optional] object RouteWorkbook)
        {
            if (SaveChanges is bool save && save)
            {
                if (Filename is string file)
                    SaveAs(file);
                else
                    Save();
            }
            Application.Workbooks.Remove((Workbook)this);
        }

        /// <summary>The stand-in has no printer or print preview window; the call does nothing.</summary>
        public void PrintPreview([Optional] object EnableChanges)
        {
        }

        /// <summary>Excel renders PDF itself; the stand-in cannot.</summary>
        public void ExportAsFixedFormat(XlFixedFormatType Type, [Optional] object Filename, [Optional] object Quality,
            [Optional] object IncludeDocProperties, [Optional] object IgnorePrintAreas, [Optional] object From,
            [Optional] object To, [Optional] object OpenAfterPublish, [Optional] object FixedFormatExtClassPtr)
        {
            throw new NotSupportedException("PDF export needs Excel; the Excel stand-in does not render PDF.");
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(_Application application, bool withSheet) : base(application, withSheet)
        {
        }
    }
}
