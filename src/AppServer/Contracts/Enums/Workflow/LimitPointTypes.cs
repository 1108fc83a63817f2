namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Точка, от которой отсчитывается ограничение срока действия в маршруте
    /// </summary>
    public enum LimitPointTypes
    {
    }
}
