/*
 * Declares a WCF contract for adding, reordering, listing and deleting event handlers on a process
 * or a stage; the two add operations differ in return type, int for the process and object for the
 * stage.
 */
using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Attributes;


namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface IEventHandlerContract
    {
        [OperationContract]
        int AddBPEventHandler(int inIdBP, int inIdOpDescr, int inEventCode, int inEventType);

        [OperationContract]
        int MoveBPEventHandler(int operId, int newEventOrder);

        [OperationContract]
        void DeleteEventHandler(int inIdOper);

        [OperationContract]
        object AddStageEventHandler(int inIdStage, int inIdOpDescr, int inEventCode, int inEventType);

        [OperationContract]
        int MoveStageEventHandler(int operId, int newEventOrder);

        [OperationContract]
        TableResult GetBPHandlerList(int inIdBP);

        [OperationContract]
        TableResult GetStageHandlerList(int inIdStage);

        /// <summary>
        /// Lacks OperationContract, so it is not a WCF operation of this contract.
        /// </summary>
        [ComExportIgnore]
        void HandleDemoEvent();
    }
}
