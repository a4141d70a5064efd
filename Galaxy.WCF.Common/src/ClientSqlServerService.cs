/*
 * Sends SQL text and stored procedure calls to a remote SQL Server service over WCF and turns the
 * replies into .NET values. Each public method builds a WCFRequest carrying DBKey and gets a fresh
 * channel from GetWCFClient. It makes one call and closes the channel in a finally block. It then
 * throws if the response reports failure, and only after that converts the payload. All scalar
 * reads pass through SqlForValue and are parsed by type, and the Fill methods reuse the
 * table-returning calls and merge the result into an existing DataSet table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;

namespace Galaxy.WCF.Common {
	public class ClientSqlServerService {
		/// <summary>
		/// Copied into the DBKey of every request, so changing it affects all later calls on this
		/// instance.
		/// </summary>
		public string DBKey { get; set; }

		/// <summary>
		/// Prefix of the endpoint: GetWCFClient appends "/SqlServerService", so a trailing slash
		/// here yields a double slash in the address.
		/// </summary>
		public string BaseUri { get; set; }

		public string RequestKey { get; set; }

		public ClientSqlServerService(string dbKey, string baseUri) {
			DBKey = dbKey;
			BaseUri = baseUri;
		}

		/// <summary>
		/// Creates a new channel per call from a factory cached by binding name plus address; every
		/// BasicHttpBinding here has the same default name, so the factory built on the first call
		/// for a BaseUri is reused afterwards.
		/// </summary>
		private ISqlServerService GetWCFClient() {
			BasicHttpBinding httpBinding = new BasicHttpBinding();
			// 要配大点，否则传送数据到服务器时报错："The formatter threw an exception while trying to deserialize the message: 在对已传入的 XML 文件进行分析时发生异常."
			httpBinding.MaxReceivedMessageSize = Int32.MaxValue;
			string address = BaseUri + "/" + "SqlServerService";
			return WCFClientHelper.GetFactory<ISqlServerService>(httpBinding, address).CreateChannel();
		}

		#region SqlForNonQuery

		public int SqlForNonQuery(string commandText) {
			ISqlServerService client = GetWCFClient();
			WCFResponse response = null;
			WCFRequest request = new WCFRequest { DBKey = DBKey, CommandText = commandText };
			try {
				// If this call throws, the finally still closes the channel and the exception
				// propagates, so response is only read after a completed call.
				response = client.SqlForNonQuery(request);
			} finally {
				WCFClientHelper.CloseClientChannel(client);
			}
			if (!response.Sucess) {
				throw new Exception(response.ErrorMessage);
			}
			// ReturnString carries the integer result as text; a null or non-numeric value makes
			// Int32.Parse throw.
			return Int32.Parse(response.ReturnString);
		}
		#endregion

		#region SqlForScalar

		public string SqlForString(string commandText) {
			return SqlForValue(commandText);
		}

		public int? SqlForInt(string commandText) {
			string retVal = SqlForValue(commandText);
			// Null, empty or whitespace text becomes null instead of a parse error; for example
			// "42" gives 42, "" gives null, and "abc" throws FormatException.
			if (String.IsNullOrWhiteSpace(retVal)) {
				return null;
			}
			return Int32.Parse(retVal);
		}

		public double? SqlForDouble(string commandText) {
			string retVal = SqlForValue(commandText);
			if (String.IsNullOrWhiteSpace(retVal)) {
				return null;
			}
			// Double.Parse, and DateTime.Parse below, use the current culture, so the text the
			// service sends must be in a format that culture accepts.
			return Double.Parse(retVal);
		}

		public DateTime? SqlForDateTime(string commandText) {
			string retVal = SqlForValue(commandText);
			if (String.IsNullOrWhiteSpace(retVal)) {
				return null;
			}
			return DateTime.Parse(retVal);
		}

		public bool? SqlForBoolean(string commandText) {
			string retVal = SqlForValue(commandText);
			if (String.IsNullOrWhiteSpace(retVal)) {
				return null;
			}
			return Boolean.Parse(retVal);
		}

		private string SqlForValue(string commandText) {
			ISqlServerService proxy = GetWCFClient();
			WCFResponse response = null;
			WCFRequest request = new WCFRequest { DBKey = DBKey, CommandText = commandText };
			try {
				response = proxy.SqlForScalar(request);
			} finally {
				WCFClientHelper.CloseClientChannel(proxy);
			}
			if (!response.Sucess) {
				throw new Exception(response.ErrorMessage);
			}
			return response.ReturnString;
		}
		#endregion

		#region SqlForDataTable

		public DataTable SqlForDataTable(string commandText) {
			ISqlServerService proxy = GetWCFClient();
			WCFResponse response = null;
			WCFRequest request = new WCFRequest { DBKey = DBKey, CommandText = commandText };
			try {
				response = proxy.SqlForDataTable(request);
			} finally {
				WCFClientHelper.CloseClientChannel(proxy);
			}
			if (!response.Sucess) {
				throw new Exception(response.ErrorMessage);
			}
			return response.ReturnDataTable;
		}

		/// <summary>
		/// The named table must already exist in ds; its rows are cleared, then the result is
		/// merged with preserveChanges false, and columns missing from the target schema are
		/// ignored rather than added.
		/// </summary>
		public void SqlFillDataTable(DataSet ds, string tableName, string commandText) {
			DataTable table = SqlForDataTable(commandText);
			ds.Tables[tableName].Clear();
			ds.Tables[tableName].Merge(table, false, MissingSchemaAction.Ignore);
		}
		#endregion

		#region ProcExecuteNonQuery

		public int ProcForNonQuery(string procName, Dictionary<string, string> inParams) {
			ISqlServerService client = GetWCFClient();
			WCFResponse response = null;

			// Keys and Values of an unmodified dictionary enumerate in matching order, so the two
			// arrays pair each name with its value by index.
			WCFRequest request = new WCFRequest {
				DBKey = DBKey,
				CommandText = procName,
				InParamNames = inParams.Keys.ToArray(),
				InParamValues = inParams.Values.ToArray()
			};
			try {
				response = client.ProcForNonQuery(request);
			} finally {
				WCFClientHelper.CloseClientChannel(client);
			}
			if (!response.Sucess) {
				throw new Exception(response.ErrorMessage);
			}
			return Int32.Parse(response.ReturnString);
		}

		public Dictionary<string, string> ProcForNonQueryWithOutParams(string procName, Dictionary<string, string> inParams) {
			ISqlServerService client = GetWCFClient();
			WCFResponse response = null;

			WCFRequest request = new WCFRequest {
				DBKey = DBKey,
				CommandText = procName,
				InParamNames = inParams.Keys.ToArray(),
				InParamValues = inParams.Values.ToArray()
			};
			try {
				response = client.ProcForNonQueryWithOutParams(request);
			} finally {
				WCFClientHelper.CloseClientChannel(client);
			}
			if (!response.Sucess) {
				throw new Exception(response.ErrorMessage);
			}
			Dictionary<string, string> retVal = new Dictionary<string, string>();
			// Out parameter names and values are paired by index; a duplicate name makes
			// Dictionary.Add throw ArgumentException.
			for (int i = 0; i < response.OutParamNames.Length; i++) {
				retVal.Add(response.OutParamNames[i], response.OutParamValues[i]);
			}
			return retVal;
		}
		#endregion

		#region ProcForDataTable

		public DataTable ProcForDataTable(string procName, Dictionary<string, string> inParams) {
			ISqlServerService client = GetWCFClient();
			WCFResponse response = null;

			WCFRequest request = new WCFRequest {
				DBKey = DBKey,
				CommandText = procName,
				InParamNames = inParams.Keys.ToArray(),
				InParamValues = inParams.Values.ToArray()
			};
			try {
				response = client.ProcForDataTable(request);
			} finally {
				WCFClientHelper.CloseClientChannel(client);
			}
			if (!response.Sucess) {
				throw new Exception(response.ErrorMessage);
			}
			return response.ReturnDataTable;
		}

		/// <summary>
		/// Same clear-then-merge as SqlFillDataTable, fed by the procedure's table result.
		/// </summary>
		public void ProcFillDataTable(DataSet ds, string tableName, string procName, Dictionary<string, string> inParams) {
			DataTable table = ProcForDataTable(procName, inParams);
			ds.Tables[tableName].Clear();
			ds.Tables[tableName].Merge(table, false, MissingSchemaAction.Ignore);
		}
		#endregion
	}
}
