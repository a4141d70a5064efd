/*
 * Reads a shipment document in RTF through RtfDomParser and copies its contents into a one-row
 * header DataTable, a DataTable of goods lines and a list of invoice strings. An instance loads
 * the document either from a file picked in an open-file dialog or from a given path; startParse
 * then runs initTable and parseAll in that order. parseAll walks the document's top-level elements
 * and sends each table to a parser chosen by its row and column counts. parseShipment and
 * parseDetail both write into the shared header row mRow, which initTable creates, and
 * parseDetailGoods appends rows to dtDetail.
 */
using Galaxy.Data;
using Galaxy.Base;
using System;
using System.Collections.Generic;
using System.Data;
using RtfDomParser;

namespace Galaxy.Client.Ring_Siemens.Common
{
    partial class ShipmentRTFParse
    {
        /// <summary>
        /// Both tables are built once by initTable and reused by later parses; dtHeader holds
        /// exactly one row, the one kept in mRow.
        /// </summary>
        public DataTable dtHeader;
        public DataTable dtDetail;
        public DataRow mRow;
        /// <summary>
        /// Only the lines of the last invoice-shaped table survive a parse, because parseInvoice
        /// clears the list each time it runs; initTable does not touch it.
        /// </summary>
        public List<string> mInvoices;

        public RTFDomDocument doc;

        /// <summary>
        /// If the user cancels the dialog, doc stays null. Load errors are not caught here, unlike
        /// in the path-taking constructor.
        /// </summary>
        public ShipmentRTFParse()
        {
            using (System.Windows.Forms.OpenFileDialog oFDlg = new System.Windows.Forms.OpenFileDialog())
            {
                oFDlg.Filter = "*.RTF|*.rtf";
                oFDlg.CheckFileExists = true;
                if (oFDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    doc = new RTFDomDocument();
                    doc.Load(oFDlg.FileName);
                }
            }
        }

        public ShipmentRTFParse(string fileName)
        {
            // A file that fails to load is reported to the console and doc is left null, so
            // startParse parses nothing.
            try
            {
                doc = new RTFDomDocument();
                doc.Load(fileName);
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                doc = null;
            }
        }

        public void startParse()
        {
            // doc is null after a cancelled dialog or a failed load, so nothing is parsed then.
            if (doc == null) { return; }
            // initTable must come first, because the parsers write into mRow and dtDetail and
            // would otherwise hit null.
            initTable();
            parseAll();
            Console.WriteLine("Success");
        }

        /// <summary>
        /// Column schemas are added only when the tables are still null. Every call then empties
        /// both tables and adds one fresh blank header row, so a second startParse replaces the
        /// earlier results instead of appending to them.
        /// </summary>
        private void initTable()
        {
            if (dtHeader == null)
            {
                dtHeader = new DataTable();
                dtHeader.TableName = "Shipment";
                dtHeader.Columns.Add("InvoiceNumber", System.Type.GetType("System.String"));
                dtHeader.Columns.Add("InvoiceDate", System.Type.GetType("System.String"));
                dtHeader.Columns.Add("InvoiceDate1", System.Type.GetType("System.DateTime"));
                dtHeader.Columns.Add("ShipFrom", System.Type.GetType("System.String"));
                dtHeader.Columns.Add("ShipTo", System.Type.GetType("System.String"));
                dtHeader.Columns.Add("BillTo", System.Type.GetType("System.String"));
                dtHeader.Columns.Add("ShippedVia", System.Type.GetType("System.String"));
                dtHeader.Columns.Add("ShipmentType", System.Type.GetType("System.String"));
                dtHeader.Columns.Add("DeliveryTerms", System.Type.GetType("System.String"));
                dtHeader.Columns.Add("MasterAirWaybill", System.Type.GetType("System.String"));
                dtHeader.Columns.Add("TotalGrossWeight", System.Type.GetType("System.Double"));
                dtHeader.Columns.Add("TotalNetWeight", System.Type.GetType("System.Double"));
                dtHeader.Columns.Add("Colli", System.Type.GetType("System.Int32"));
                dtHeader.Columns.Add("SubTotal", System.Type.GetType("System.Double"));
                dtHeader.Columns.Add("FreightCharges", System.Type.GetType("System.Double"));
                dtHeader.Columns.Add("Total", System.Type.GetType("System.Double"));
                dtHeader.Columns.Add("Currency", System.Type.GetType("System.String"));
            }
            if (dtDetail == null)
            {
                dtDetail = new DataTable();
                dtDetail.TableName = "ShipmentDetail";
                dtDetail.Columns.Add("Item", System.Type.GetType("System.String"));
                dtDetail.Columns.Add("HTSCode", System.Type.GetType("System.String"));
                dtDetail.Columns.Add("ECCN", System.Type.GetType("System.String"));
                dtDetail.Columns.Add("Description", System.Type.GetType("System.String"));
                dtDetail.Columns.Add("COO", System.Type.GetType("System.String"));
                dtDetail.Columns.Add("UnitPrice", System.Type.GetType("System.Double"));
                dtDetail.Columns.Add("Qty", System.Type.GetType("System.Double"));
                dtDetail.Columns.Add("LineNetWeight", System.Type.GetType("System.Double"));
                dtDetail.Columns.Add("Amount", System.Type.GetType("System.Double"));
            }
            // Clearing before adding the new row keeps dtHeader at exactly one row.
            dtHeader.Clear();
            mRow = dtHeader.NewRow();
            dtHeader.Rows.Add(mRow);
            dtDetail.Clear();
        }

        private void parseAll()
        {

            // Only top-level elements are visited here; goods tables nested inside table cells are
            // reached through parseDetail.
            foreach (RTFDomElement el in doc.Elements)
            {
                Type mType = el.GetType();
                // The check compares exact runtime types, so a subclass of these element types
                // would fall through every branch.
                if (mType == typeof(RTFDomHeader))
                {
                    parseHeader((RTFDomHeader)el);
                }
                else if (mType == typeof(RTFDomTable))
                {
                    RTFDomTable ele = (RTFDomTable)el;
                    int mColsCount = ele.Columns.Count;
                    int mRowsCount = ele.Elements.Count;
                    // Tables are told apart by shape alone: 6 rows by 6 columns is the shipment
                    // block, any 12-column table is the detail block whatever its row count, and 3
                    // rows by 1 column is the invoice list. Tables of any other shape are ignored,
                    // and a later table of the same shape overwrites the header fields.
                    if (mRowsCount == 6 && mColsCount == 6)
                    {
                        parseShipment(ele);
                    }
                    else if (mColsCount == 12)
                    {
                        parseDetail(ele);
                    }
                    else if(mRowsCount == 3 && mColsCount == 1)
                    {
                        parseInvoice(ele);
                    }

                }
                else if (mType == typeof(RTFDomFooter))
                {
                }
            }

        }

        /// <summary>
        /// Each header field is read from a fixed row index and cell index. Row 0, for example,
        /// supplies ShipFrom from cell 0 and ShipTo from cell 2.
        /// </summary>
        private void parseShipment(RTFDomTable domTable)
        {
            for (int i = 0; i < domTable.Elements.Count; i++)
            {
                RTFDomTableRow row = (RTFDomTableRow)domTable.Elements[i];
                if (i == 0)
                {
                    RTFDomElement Cell0 = row.Elements[0];
                    mRow["ShipFrom"] = Cell0.InnerText;
                    mRow["ShipTo"] = row.Elements[2].InnerText;
                }
                else if (i == 1)
                {
                    mRow["BillTo"] = row.Elements[2].InnerText;
                }
                else if (i == 2 || i == 3)
                {
                    //行被合并到第一格中
                }
                else if (i == 4)
                {
                    mRow["ShippedVia"] = row.Elements[0].InnerText;
                    mRow["ShipmentType"] = row.Elements[1].InnerText;
                    mRow["DeliveryTerms"] = row.Elements[2].InnerText;
                }
                else if (i == 5)
                {
                    string weight = row.Elements[4].InnerText;
                    mRow["MasterAirWaybill"] = row.Elements[1].InnerText;
                    niapp.GetNumberDouble(weight);
                    // In row 5, cell 1 holds the waybill, cell 2 the gross weight, cell 4 the net
                    // weight and cell 5 the Colli count.
                    mRow["TotalGrossWeight"] = niapp.GetNumberDouble(row.Elements[2].InnerText);
                    mRow["TotalNetWeight"] = niapp.GetNumberDouble(row.Elements[4].InnerText);
                    mRow["Colli"] = niapp.GetNumberInt(row.Elements[5].InnerText);
                }
            }
        }

        /// <summary>
        /// Every cell whose first child is a nested table is parsed as a goods table. The totals
        /// are found by counting rows back from the end: with 20 rows, row 14 gives SubTotal, row
        /// 15 FreightCharges and row 16 Total, each from cell 9. Currency also comes from row 16,
        /// cell 6. A table with fewer than 4 rows sets none of these totals.
        /// </summary>
        private void parseDetail(RTFDomTable domTable)
        {
            for (int i = 0; i < domTable.Elements.Count; i++)
            {
                RTFDomTableRow row = (RTFDomTableRow)domTable.Elements[i];
                for (int j = 0; j < row.Elements.Count; j++)
                {
                    RTFDomElement col = row.Elements[j];
                    // Only the first child of a cell is checked, so a nested table placed after
                    // other content is not parsed.
                    if (col.Elements.Count > 0 && col.Elements[0].GetType() == typeof(RTFDomTable))
                    {
                        parseDetailGoods((RTFDomTable)col.Elements[0]);
                    }
                }
                if (i == domTable.Elements.Count - 6)
                {
                    mRow["SubTotal"] = niapp.GetDouble(row.Elements[9].InnerText);
                }
                if (i == domTable.Elements.Count - 5)
                {
                    mRow["FreightCharges"] = niapp.GetDouble(row.Elements[9].InnerText);
                }
                if (i == domTable.Elements.Count - 4)
                {
                    mRow["Total"] = niapp.GetDouble(row.Elements[9].InnerText);
                    mRow["Currency"] = row.Elements[6].InnerText;
                }
            }
        }

        private void parseDetailGoods(RTFDomTable domDetail)
        {
            // The nested table's last row is never read. Every other row adds a detail row before
            // its cells are examined, so a row whose layout doesn't match still appears, with its
            // fields left empty.
            for (int i = 0; i < domDetail.Elements.Count - 1; i++)
            {
                RTFDomTableRow tr = (RTFDomTableRow)domDetail.Elements[i];
                DataRow mRow = dtDetail.NewRow();
                dtDetail.Rows.Add(mRow);
                for (int j = 0; j < tr.Elements.Count; j++)
                {
                    // The trimmed text is used only for cells 1, 2, 3 and 6; cells 0 and 5 are
                    // split into paragraphs instead.
                    string temp = niapp.TrimRN(tr.Elements[j].InnerText);
                    RTFDomElement td = tr.Elements[j];

                    // The first cell must hold exactly three paragraphs, which give item, HTS code
                    // and ECCN in that order. With any other paragraph count, these three fields
                    // stay empty.
                    if (j == 0 && tr.Elements[j].Elements.Count == 3)
                    {
                        RTFDomParagraph p1 = (RTFDomParagraph)td.Elements[0];
                        RTFDomParagraph p2 = (RTFDomParagraph)td.Elements[1];
                        RTFDomParagraph p3 = (RTFDomParagraph)td.Elements[2];
                        mRow["Item"] = niapp.TrimRN(p1.InnerText);
                        mRow["HTSCode"] = niapp.TrimRN(p2.InnerText);
                        mRow["ECCN"] = niapp.TrimRN(p3.InnerText);
                    }
                    else if (j == 1)
                    {
                        mRow["Description"] = temp;
                    }
                    else if (j == 2)
                    {
                        mRow["COO"] = temp;
                    }
                    else if (j == 3)
                    {
                        // The text goes into a Double column, so the DataRow converts it to a
                        // number when it is stored. The same holds for Qty, LineNetWeight and
                        // Amount.
                        mRow["UnitPrice"] = temp;
                    }
                    else if (j == 4)
                    {
                        //hidden
                    }
                    else if (j == 5 && tr.Elements[j].Elements.Count == 2)
                    {
                        RTFDomParagraph p1 = (RTFDomParagraph)td.Elements[0];
                        RTFDomParagraph p2 = (RTFDomParagraph)td.Elements[1];
                        mRow["Qty"] = p1.InnerText;
                        mRow["LineNetWeight"] = p2.InnerText;
                    }
                    else if (j == 6)
                    {
                        mRow["Amount"] = temp;
                    }
                }
            }
        }

        private void parseInvoice(RTFDomTable domTable)
        {
            if (mInvoices == null) {
                mInvoices = new List<string>();
            }
            mInvoices.Clear();
            // The invoice numbers come from the only cell of the second row. parseAll sends only
            // 3-row, 1-column tables here, so this index exists, and each paragraph in that cell
            // becomes one trimmed list entry.
            RTFDomElement invoiceCell = domTable.Elements[1].Elements[0];
            for (int i = 0; i < invoiceCell.Elements.Count; i++) {
                RTFDomParagraph p1 = ((RTFDomParagraph)invoiceCell.Elements[i]);
                mInvoices.Add(p1.InnerText.Trim());
            }
        }

    }

}
