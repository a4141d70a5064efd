/*
 * Declares the WCF contract of the remote service: every operation takes a WCFRequest and returns
 * a WCFResponse, with ad-hoc SQL operations first and stored-procedure operations after them.
 */
using System.ServiceModel;

namespace Galaxy.WCF.Common {
    [ServiceContract]
    public interface ISqlServerService {
        [OperationContract]
        WCFResponse SqlForNonQuery( WCFRequest request );

        [OperationContract]
        WCFResponse SqlForScalar( WCFRequest request );

        [OperationContract]
        WCFResponse SqlForDataTable( WCFRequest request );

        [OperationContract]
        WCFResponse ProcForNonQuery( WCFRequest request );

        [OperationContract]
        WCFResponse ProcForNonQueryWithOutParams( WCFRequest request );

        [OperationContract]
        WCFResponse ProcForDataTable( WCFRequest request );
    }
}
