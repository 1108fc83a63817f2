using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Signs objects and files with a certificate sent as raw bytes along with its password. None
    /// of these members are in the COM export.
    /// </summary>
    [ServiceContractAttribute]
    public interface ICryptoSignContract
    {
        /// <summary>
        /// Парамтеры
        /// <param name="objectId">Id объекта</param>
        /// <param name="certificateData">Сертификат</param>
        /// <param name="certificatePassword">Пароль от сертификата</param>
        /// <param name="signRoleName">Название роли подписи</param>
        /// <param name="errorMessage">Ошибка (если есть, то заполняется)</param>
        /// Возвращает
        /// <returns>Результат подписи (true/false)</returns>
        /// </summary>
        [ComExportIgnore]
        [OperationContract()]
        bool SignObjectStrong(int objectId, byte[] certificateData, string certificatePassword, string signRoleName, out string errorMessage);

        /// <summary>
        /// Парамтеры
        /// <param name="fileId">Id файла</param>
        /// <param name="certificateData">Сертификат</param>
        /// <param name="certificatePassword">Пароль от сертификата</param>
        /// <param name="signRoleName">Название роли подписи</param>
        /// <param name="errorMessage">Ошибка (если есть, то заполняется)</param>
        /// Возвращает
        /// <returns>Результат подписи (true/false)</returns>
        /// </summary>
        [ComExportIgnore]
        [OperationContract()]
        bool SignFileStrong(int fileId, byte[] certificateData, string certificatePassword, string signRoleName, out string errorMessage);

        /// <summary>
        /// Парамтеры
        /// <param name="fileId">Id файла</param>
        /// <param name="fileContent">Содержимое</param>
        /// Возвращает
        /// <returns>Признак, что файл получен (true/false) и содержимое (если true)</returns>
        /// </summary>
        [ComExportIgnore]
        [OperationContract()]
        bool TryGetFileContent(int fileId, out byte[] fileContent);
    }
}
