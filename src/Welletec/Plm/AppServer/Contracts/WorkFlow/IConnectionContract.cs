/*
 * Declares a WCF contract for connecting to a database and reading connection state, plus
 * settings, role name, database lists and version queries. Properties are exposed by putting
 * OperationContract on their getters, so they are read-only over the service.
 */
using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Core;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface IConnectionContract
    {
        /// <summary>
        /// WCF names this operation after the accessor, get_ComputerName, since no Name is given.
        /// </summary>
        string ComputerName { [OperationContract] get; }

        /// <summary>
        /// The wire name is WFConnectToDB, so renaming the C# method leaves clients working while
        /// changing Name breaks them; SetProps and GetInfoAboutCurrentUser use the same pattern.
        /// </summary>
        [OperationContract(Name = "WFConnectToDB")]
        [ComExportComPlusImpersonate]
        void ConnectToDB(string stDBName, string stUser, string stPasword);

        /// <summary>
        /// Adds an IP address to the database, user and password arguments.
        /// </summary>
        [OperationContract]
        [ComExportComPlusImpersonate]
        void ConnectWorkFlowOnDBEx(string stDBName, string stIPAddress, string stUserName, string stUserPassword);

        string CurrentDataBase { [OperationContract] get; }

        int CurrentUserID { [OperationContract] get; }

        [OperationContract]
        TableResult GetDBConnectInfo();

        [OperationContract]
        [ComExportNoError]
        object GetSPVersion();

        [OperationContract]
        [ComExportNoError]
        void SenDbListForPgi(object vaData);

        [OperationContract]
        [ComExportNoError]
        void SendDbList(object vaData);

        /// <summary>
        /// Записывает в реестр на на сервере значение указаной настройки
        /// <param name="PropName">Имя настройки </param>
        /// <param name="PropValue">Значение записываемое в реестр </param>
        /// </summary>
        [OperationContract(Name = "WFSetProps")]
        object SetProps(string PropName, object PropValue);

        [OperationContract]
        [ComExportNoError]
        void SetCurrentRoleName(string stRoleName);

        /// <summary>
        /// Возвращает информацию об текущем пользователе Деловых процессов
        /// </summary>
        [OperationContract(Name = "WFGetInfoAboutCurrentUser")]
        TableResult GetInfoAboutCurrentUser();

        [OperationContract]
        TableResult GetAuditDBList();

        [OperationContract]
        void SetAuditDbList(object vaData);

        [OperationContract]
        [ComExportNoError]
        void SetResultDLLFunction(string stResult);
    }
}
