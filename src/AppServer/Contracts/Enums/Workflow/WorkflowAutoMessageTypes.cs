namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Действия, о которых формируется автоматическое сообщение в сведениях об исполнении
    /// </summary>
    public enum WorkflowAutoMessageTypes
    {
        /// <summary>
        /// Выдача
        /// </summary>
        Given = 2,

        /// <summary>
        /// Выполнение
        /// </summary>
        Complete = 4,

        /// <summary>
        /// Приостановка
        /// </summary>
        Suspended = 5,

        /// <summary>
        /// Отклонение
        /// </summary>
        Rejected = 6
    }
}
