/*
 * Declares a WCF contract grouping connect, auditing, monitoring, configuration, auto-operation
 * and plugin operations; every member is an OperationContract and none carries InWebApi or another
 * attribute from the imported namespace.
 */
using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Attributes;


namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface INotSupportedContract
    {
        /// <summary>
        /// Unlike ConnectWorkFlowOnDBEx, it takes no database name.
        /// </summary>
        [OperationContract]
        void ConnectWorkFlowOnDb(string stIPAddress, string stUserName, string stUserPassword);

        [OperationContract]
        void AuditingTask();

        [OperationContract]
        void CompileAutoOperation(string stScript, string stAutoOp);

        [OperationContract]
        object GetConfig();

        [OperationContract]
        void MonitoringTaskWait();

        [OperationContract]
        object RemoveActiveStateOnStage(int inID_Route, object vaInpData, int inID_InitiatorRemove);

        [OperationContract]
        object ExecuteAutoOperationOnReturnLine(int inID_Route, int inID_FirstOperation, int inID_SecondOperation);

        [OperationContract]
        object ExecuteAutoOperation(int inID_Route, int inIdAutoOp);

        /// <summary>
        /// Passes the DLL path and function name as strings and vaUserVar as object.
        /// </summary>
        [OperationContract]
        object ExecSPPlugin(int inIdRoute, string stDllPath, string stFunctionName, object vaUserVar);
    }
}
