/*
 * Edits one invoice tied to an EMS record in a modal dialog. ShowForm stores both IDs and adds the
 * save button. LoadData then fills the editors from tellera.v_Invoice when an invoice ID is given,
 * and a load failure cancels the dialog before it is shown. Saving builds XML from the editors and
 * calls the insert or update procedure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.TELLERA {
    using Base = Galaxy.Client.Smart.Base;
	public partial class frmInvoiceEdit : frmEdit {
		private string EMSID = "";
		private string InvoiceID = "";

		public frmInvoiceEdit( ) {
			InitializeComponent( );
		}

		/// <summary>
		/// Expects at least two arguments: args[0] is the EMS ID and args[1] is the invoice ID,
		/// where an empty string starts a new invoice.
		/// </summary>
		public DialogResult ShowForm( params string[ ] args ) {
			EMSID = args[ 0 ];
			InvoiceID = args[ 1 ];

			InitForm( );
			InitEvent( );

			if ( !LoadData( ) ) return DialogResult.Cancel;

			return ShowDialog( );
		}

		private void InitForm( ) {
		}

		private void InitEvent( ) {
			AddButton( "保存", ( ) => SaveData( ) );
		}

		private bool LoadData( ) {
			try {
				if ( InvoiceID == "" ) {
					Text = "内附发票.新增";
				} else {
					Text = "内附发票.修改";

					//加载列值
					Galaxy.Client.Smart.SQL.QueryData( ds, "Invoice", "tellera.v_Invoice", "发票ID=" + Convert.ToInt32( InvoiceID ).ToString( ), "", true );
					// A non-numeric InvoiceID makes Convert.ToInt32 throw, and any row count other
					// than one is an error. Both reach the catch, which shows the message and
					// returns false.
					if ( ds.Tables[ "Invoice"].Rows.Count != 1 ) throw new Exception( "EMS发票不存在!" );

					DataRow dr = ds.Tables[ "Invoice"].Rows[ 0 ];
					infoInvoiceID.Value = dr[ "发票ID" ];
					infoInvoiceDT.Value = dr[ "发票日期" ];
					infoInvoiceCode.Value = dr[ "发票代码" ];
					infoInvoiceNo.Value = dr[ "发票号码" ];
					infoBuyerName.Value = dr[ "购方名称" ];
					infoBuyerTaxNo.Value = dr[ "购方税号" ];
					infoAmount.Value = dr[ "发票金额" ];
					infoTax.Value = dr[ "发票税额" ];
					infoTotal.Value = dr[ "价税合计" ];
					infoRemark.Value = dr[ "发票摘要" ];
					infoCusDefine1.Value = dr[ "自定义1" ];
					infoCusDefine2.Value = dr[ "自定义2" ];
				}

				return true;
			} catch ( Exception ex ) {
				Base.ShowError( ex.Message );
				return false;
			}
		}

		private void SaveData( ) {
			try {
				App.HasPermissionWithException( "" );

				// Only the length is checked here. Eight characters that are not a valid date pass
				// this check and then fail when Convert.ToDateTime parses the rebuilt string.
				if ( infoInvoiceDT.Text.Length != 8 ) throw new Exception( "发票日期格式无效!" );
				//yyyyMMdd
				string invoicedt = infoInvoiceDT.Text;
				// Splits yyyyMMdd into year, month and day joined by dashes, e.g. 20130102 gives
				// 2013, 01 and 02.
				invoicedt = invoicedt.Substring( 0, 4 ) + "- " + invoicedt.Substring( 4, 2 ) + "-" + invoicedt.Substring( 6, 2 );

				//取xml值
				xmlHelper helper = new xmlHelper( );
				helper.Start( );
				helper.ElementStart( "Invoice" );
				helper.WriteElementString( "EMSID", EMSID );
				// Parsing and then reformatting rejects impossible dates such as 20131340 and
				// writes the date back as yyyyMMdd.
				helper.WriteElementString( "发票日期", Convert.ToDateTime( invoicedt ).ToString( "yyyyMMdd" ) );
				helper.WriteElementString( "发票代码", infoInvoiceCode );
				helper.WriteElementString( "发票号码", infoInvoiceNo );
				helper.WriteElementString( "购方名称", infoBuyerName );
				helper.WriteElementString( "购方税号", infoBuyerTaxNo );
				helper.WriteElementString( "发票金额", infoAmount );
				helper.WriteElementString( "发票税额", infoTax );
				helper.WriteElementString( "发票摘要", infoRemark );
				helper.WriteElementString( "自定义1", infoCusDefine1 );
				helper.WriteElementString( "自定义2", infoCusDefine2 );
				helper.ElementFinish( );
				helper.Finish( );

				string xml = helper.GetXml( );

				// An empty read-only ID box means a new invoice, so the insert procedure runs;
				// otherwise that ID is updated.
				if ( infoInvoiceID.Text == "" )
					Client.Smart.SQL.ExecProc2( "tellera.p_Invoice_Insert", "", xml, ref outID );
				else
					Client.Smart.SQL.ExecProc2( "tellera.p_Invoice_Update", infoInvoiceID.Text, xml );

				Base.ShowInfo( "保存完毕!" );

				DialogResult = DialogResult.OK;
			} catch ( Exception ex ) {
				Base.ShowError( ex.Message );
			}

		}
	}
}
