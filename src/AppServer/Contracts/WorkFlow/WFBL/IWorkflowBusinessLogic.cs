/*
 * Declares the asynchronous operations of the workflow engine: documents on routes and stages,
 * multi-task workers, creating and deleting processes, starting, rolling back and transforming
 * stages, and setting states of items, tasks and processes. Stage-level document, actuation and
 * executor calls take WorkflowCheckFlags, a bit set the caller combines; for example, AddSignature
 * | CheckAccess gives 1 + 2 = 3, and None (0) asks for no option. Batch forms take tuple arrays
 * and return a TableResult, while the single-item forms return a bare Task.
 */
using Welletec.Plm.AppServer.Contracts;
using AppServer.Contracts.Enums.Workflow;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace AppServer.Contracts.WorkFlow.WFBL
{
    public interface IWorkflowBusinessLogic
    {
        Task AddBPDocument(int routeId, int docId, int parentDocId, CancellationToken ct = default);
        /// <summary>
        /// Batch form of AddBPDocument: each tuple pairs a document with a nullable parent, whereas
        /// the single form requires a non-null parent id.
        /// </summary>
        Task<TableResult> AddBPDocuments(int routeId, (int docId, int? parentDocId)[] docs, CancellationToken ct = default);
        Task<int> AddMultiTaskWorker(int stageId, int? userId, int? postId, int? signRoleId, CancellationToken ct = default);
        /// <summary>
        /// Same leading arguments as AddMultiTaskWorker, plus two check switches and a group id; it
        /// still returns an int.
        /// </summary>
        Task<int> AddMultiTaskWorker2(int stageId, int? userId, int? postId, int? signRoleId, bool checkAppointWorkers, bool checkSignRole, int? groupId, CancellationToken ct = default);
        Task AddStageDocument(int stageId, int objectId, int parentObjectId, WorkflowCheckFlags flags, CancellationToken ct = default);
        /// <summary>
        /// The flags apply to the whole batch, not to each tuple.
        /// </summary>
        Task<TableResult> AddStageDocuments(int stageId, (int objectId, int? parentObjectId)[] objs, WorkflowCheckFlags flags, CancellationToken ct = default);
        Task AttachBProcIntoStage(int stageId, int routeId, CancellationToken ct = default);
        Task AuditingTask(CancellationToken ct = default);
        Task<int> CreateNewProcess(string dbName, int objectId, string routeName, CancellationToken ct = default);
        Task<int> CreateNewProcessBy(string dbName, int objectId, string routeName, int typicalRouteId, CancellationToken ct = default);
        Task DelBPDocument(int routeId, int docId, CancellationToken ct = default);
        Task DeleteProcess(int routeId, CancellationToken ct = default);
        Task DelMultiTaskWorker(int workerId, CancellationToken ct = default);
        Task DelStageDocument(int stageId, int objectId, WorkflowCheckFlags flags, CancellationToken ct = default);
        Task DetachBProcFromStage(int stageId, int routeId, CancellationToken ct = default);
        /// <summary>
        /// This cancellation token has no default value, unlike most members, so every caller must
        /// pass one.
        /// </summary>
        Task<bool> ExecuteAutoOperation(int routeId, int operationId, CancellationToken ct);
        Task<bool> ExecuteAutoOperationOnReturnLine(int routeId, int firstStageId, int secondStageId, CancellationToken ct = default);
        Task<bool> ExecuteCondition(int routeId, int operationId, CancellationToken ct = default);
        /// <summary>
        /// Apart from taskText and the token, every argument is nullable, and the result is a
        /// nullable int.
        /// </summary>
        Task<int?> InsUpdStageIntoBP(string taskText, int? criticalTerm, DateTime? datePlan, bool? canControl, bool? isActive, int? postId, int? userId, int? routeId, bool? canTransform, int? stageId, int? timeConstraint, LimitPointTypes? fromBPStart, int? userGroupId, CancellationToken ct = default);
        Task MonitoringTaskWait(CancellationToken ct = default);
        /// <summary>
        /// The stages on the path are passed as one string, not as an id array.
        /// </summary>
        Task RollBackStages(int routeId, int firstItemId, int secondItemId, string stagesOnPath, string comment, CancellationToken ct = default);
        /// <summary>
        /// This is the only synchronous member and the only one without a cancellation token; type
        /// selects Given, Complete, Suspended or Rejected.
        /// </summary>
        void SendStageAutoMessage(int stageId, WorkflowAutoMessageTypes type, string comment);
        Task SetItemState(int itemId, int state, int flags, CancellationToken ct = default);
        /// <summary>
        /// The comment defaults to an empty string, so callers may omit it.
        /// </summary>
        Task SetMultiTaskWorkerDecision(int workerId, int decision, string comment = "", CancellationToken ct = default);
        Task SetMultiTaskWorkerUserPosition(int workerId, int? userId, int? postId, CancellationToken ct = default);
        Task SetMultiTaskWorkerUserPositionGroup(int workerId, int? userId, int? postId, int? userGroupId, CancellationToken ct = default);
        /// <summary>
        /// isActuated is an int here, not a bool.
        /// </summary>
        Task SetStageActuated(int stageId, int isActuated, WorkflowCheckFlags flags, CancellationToken ct = default);
        Task SetStageExecutor(int stageId, int? userId, int? postId, int? groupId, WorkflowCheckFlags flags, CancellationToken ct = default);
        Task SetStateOfProcess(int routeId, int state, CancellationToken ct = default);
        Task SetTaskState(int routeId, int taskId, int state, string message, CancellationToken ct = default);
        Task StartNextStage(int routeId, int itemId, int transitionType, CancellationToken ct = default);
        Task StartStage(int itemId, CancellationToken ct = default);
        Task TransformStageToSubProcess(int stageId, int? typicalRouteId, CancellationToken ct = default);
        Task TransformSubProcessToStage(int subFlowId, CancellationToken ct = default);
    }
}
