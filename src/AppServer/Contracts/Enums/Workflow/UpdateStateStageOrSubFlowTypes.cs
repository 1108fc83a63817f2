namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Типы состояния маршрута или действия в маршруте при обновлении состояний
    /// </summary>
	public enum UpdateStateStageOrSubFlowTypes
	{
        /// <summary>
        /// В процессе выполнения
        /// </summary>
        InProgress = 3,

        /// <summary>
        /// Завершён
        /// </summary>
        Complete = (int)WorkflowAutoMessageTypes.Complete,

        /// <summary>
        /// Приостановлен
        /// </summary>
        Suspended = (int)WorkflowAutoMessageTypes.Suspended,

        /// <summary>
        /// Отклонён
        /// </summary>
        Rejected = (int)WorkflowAutoMessageTypes.Rejected
	}
}
