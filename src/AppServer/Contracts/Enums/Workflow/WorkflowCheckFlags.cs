namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Флаги выполнения действий механизма бизнес процессов
    /// </summary>
    [System.Flags]
    public enum WorkflowCheckFlags
    {
        /// <summary>
        /// Не использовать флаги
        /// </summary>
        None = 0,

        /// <summary>
        /// Ставить подпись
        /// </summary>
        AddSignature = 1 << 0,

        /// <summary>
        /// Проверять права доступа
        /// </summary>
        CheckAccess = 1 << 1,

        /// <summary>
        /// Выполнять обработчики
        /// </summary>
        ExecuteHandlers = 1 << 2
    }
}
