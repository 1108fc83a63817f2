using System.ServiceModel;


namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// BL по сравнению структур
    /// </summary>
    [ServiceContractAttribute]
    public interface IComparisonStructuresContract
    {
        /// <summary>
        /// Проверка настроек для сравнения
        /// </summary>
        /// <returns>Таблица настроек для сравнения</returns>
        [OperationContract]
        TableResult CheckCompareSettings();

        /// <summary>
        /// Сравнить объекты
        /// </summary>
        /// <param name="comparableId">БД сравниваемого объекта</param>
        /// <param name="comparedParams">Сравниваемый объект</param>
        /// <param name="etalonId">БД эталона</param>
        /// <param name="etalonParams">Объект эталон</param>
        /// <param name="idRule">ID правила сравнения</param>
        /// <returns>Данные для дерева сравненных объектов</returns>
        [OperationContract]
        string CompareStructures(int comparableId, string comparedParams, int etalonId, string etalonParams, string idRule);
    }
}
