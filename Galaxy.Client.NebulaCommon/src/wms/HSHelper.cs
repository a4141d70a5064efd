/*
 * Builds two parameterized INSERT statements, one for a head table and one for a detail table,
 * from arrays of parameter names. It passes both, with their values, to DB.SqlForNonQuery in a
 * single call. The other members are plain structs whose fields are all strings. They come in head
 * and detail pairs for inbound records, for three outbound kinds (normal, FB and transfer) and for
 * FB declaration forms.
 */
using static Galaxy.Client.Environment.DBLite;
using System;
using System.Collections.Generic;

namespace Galaxy.Client.NebulaCommon.wms
{
    class HSHelper
    {
        public static void DBLiteInsert(
                    string HeadTable,
                    string[] HeadParaName,
                    string[] HeadParaValue,
            string DetailTable,
            string[] DetailParaName,
            List<string[]> DetailParaValues)
        {

            string values = "";
            string head_filed = "";
            string detail_filed = "";
            string detail_values = "";
            // Commas go only between names, never after the last; an empty array gives an empty
            // column list and an empty VALUES().
            for (int i = 0; i < HeadParaName.Length; i++)
            {
                values += HeadParaName[i];
                head_filed += HeadParaName[i].Replace("@", "");
                if (i + 1 < HeadParaName.Length) values += ",";
                if (i + 1 < HeadParaName.Length) head_filed += ",";
            }
            detail_values = "";
            detail_filed = "";
            for (int i = 0; i < DetailParaName.Length; i++)
            {
                detail_values += DetailParaName[i];
                detail_filed += DetailParaName[i].Replace("@", "");
                if (i + 1 < DetailParaName.Length) detail_values += ",";
                if (i + 1 < DetailParaName.Length) detail_filed += ",";
            }

            // Table names go into the text exactly as given, so they must be complete names the
            // database accepts.
            string sqlhead = string.Format("INSERT INTO {0} ({1}) VALUES({2})", HeadTable, head_filed, values);
            string sqldetail = string.Format("INSERT INTO {0} ({1}) VALUES({2})", DetailTable, detail_filed, detail_values);
            // Only one detail statement is built. The head gets a single array of values, while
            // the detail gets a list of value arrays.
            DB.SqlForNonQuery(sqlhead, HeadParaName, HeadParaValue, sqldetail, DetailParaName, DetailParaValues);

        }

        //InBound
        public struct ASNIN_HEAD
        {
            /// <summary>
            /// Inbound head record; dates and status are held as strings like every other field.
            /// </summary>
            public string si_ASNInID;
            public string si_entryNo;
            public string si_inDate;
            public string si_ieDate;
            public string si_CreateDT;
            public string si_status;
        }
        public struct ASNIN_DETAIL
        {
            /// <summary>
            /// Inbound detail record; quantities, weights and money amounts are strings, as are all
            /// other fields.
            /// </summary>
            public string id_ASNInID;
            public string id_SerailNo;
            public string id_orgCargoId;
            public string id_hsCode;
            public string id_gName;
            public string id_model;
            public string id_unit;
            public string id_qty;
            public string id_nWeight;
            public string id_gWeight;
            public string id_money;
            public string id_curr;
            public string id_country;
            public string id_usdMoney;
            public string id_location;
            public string id_tag;
        }

        //OutBound
        public struct ASNOUT_NORMAL_HEAD
        {
            /// <summary>
            /// Head record of the normal outbound kind; the outbound heads use the so_ prefix.
            /// </summary>
            public string so_ASNOutID;
            public string so_billNo;
            public string so_receiveUnitCode;
            public string so_receiveUnitName;
            public string so_ieDate;
            public string so_declarationDate;
            public string so_outDate;
            public string so_status;
            public string so_destination;
            public string so_carrierName;
            public string so_marks;
            public string so_remark;
        }

        public struct ASNOUT_NORMAL_DETAIL
        {
            /// <summary>
            /// Detail record of the normal outbound kind; the outbound details use the od_ prefix.
            /// </summary>
            public string od_ASNOutID;
            public string od_SerialNo;
            public string od_billNo;
            public string od_inDetailId;
            public string od_qty;
            public string od_money;
            public string od_nWeight;
            public string od_gWeight;
            public string od_country;
            public string od_curr;
            public string od_tag;
            public string od_remark;
        }

        public struct ASNOUT_FB_HAED
        {
            /// <summary>
            /// Head of the FB outbound kind. Its struct name is spelled HAED, and its status field
            /// is so_Status with a capital S, unlike so_status in the normal head.
            /// </summary>
            public string so_ASNOutID;
            public string so_billNo;
            public string so_destination;
            public string so_orgNo;
            public string so_guaranteeNo;
            public string so_Status;
        }

        public struct ASNOUT_FB_DETAIL
        {
            /// <summary>
            /// FB outbound detail: the normal detail's fields without od_tag and od_remark.
            /// </summary>
            public string od_ASNOutID;
            public string od_SerialNo;
            public string od_billNo;
            public string od_inDetailId;
            public string od_qty;
            public string od_money;
            public string od_nWeight;
            public string od_gWeight;
            public string od_country;
            public string od_curr;
        }

        public struct ASNOUT_TRANSFER_HEAD
        {
            /// <summary>
            /// Transfer outbound head record, with receiver code, name and in-number fields.
            /// </summary>
            public string so_ASNOutID;
            public string so_billNo;
            public string so_receiveUnitCode;
            public string so_receiveUnitName;
            public string so_receiverInNo;
            public string so_outDate;
            public string so_Status;
        }
        public struct ASNOUT_TRANSFER_DETAIL
        {
            /// <summary>
            /// Transfer outbound detail, which alone holds both od_outQty and od_Qty plus
            /// od_outUnit.
            /// </summary>
            public string od_ASNOutID;
            public string od_SerialNo;
            public string od_inDetailId;
            public string od_outQty;
            public string od_Qty;
            public string od_outUnit;
            public string od_nWeight;
            public string od_gWeight;
            public string od_money;
            public string od_curr;
            public string od_country;
            public string od_tag;
        }


        //FB
        public struct FBDECLFORM_HEAD
        {
            /// <summary>
            /// FB declaration head holding transport, trade, port, weight and fee fields, plus
            /// status and status time, all as strings.
            /// </summary>
            public string df_HSIQFormID;
            public string df_billNo;
            public string df_receiveUnitCode;
            public string df_receiveUnitName;
            public string df_trafMode;
            public string df_tradeMode;
            public string df_distinatePort;
            public string df_destination;
            public string df_transMode;
            public string df_nWeight;
            public string df_gWeight;
            public string df_ieDate;
            public string df_iePort;
            public string df_declarationDate;
            public string df_freight;
            public string df_insur;
            public string df_otherFee;
            public string df_contractNo;
            public string df_remark;
            public string df_Status;
            public string df_StatusDT;
        }

        public struct FBDECLFORM_DETAIL
        {
            /// <summary>
            /// FB declaration detail with five fields: two IDs, serial number, bill number and
            /// money amount.
            /// </summary>
            public string od_HSIQFormID;
            public string od_SerialNo;
            public string od_billNo;
            public string od_billDetailId;
            public string od_money;
        }


    }
}
