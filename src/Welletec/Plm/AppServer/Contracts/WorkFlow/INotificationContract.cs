/*
 * Declares a WCF contract for sending letters and messages tied to a route, typed notifications,
 * raw XML and SMTP mail, and for storing and reading per-user notify settings. The three
 * SendLetterByBP operations return object and take the author role and body as object; they differ
 * in how recipients are given.
 */
using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface INotificationContract
    {
        [OperationContract]
        object SendLetterByBPToOneUser(int inIdRoute, object inIdAURole, object inIdRecRole, 
                                       object inIdRecUser, string stSubj, object stBody);

        [OperationContract]
        object SendLetterByBPToUsers(int inIdRoute, object inIdAURole, object vaRecipientList, 
                                     string stSubj, object stBody);

        [OperationContract]
        object SendLetterByBPWithEmail(int inIdRoute, object inIdAURole, object vaRecipientList, 
                                       string stSubj, object stBody);

        [OperationContract]
        void SendMessageToAuditors(int inIdRoute, int inIdStage, string Subj, string Body);

        /// <summary>
        /// The only member of this interface marked InWebApi.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SendMessageToInitiator(int inIdRoute, int inIdStage, string Subj, string Body);

        [OperationContract]
        void SendMessageToParticipant(int inID_Route, int inID_Operation, string stTypeLetter, 
                                      string stSubject, string stMessageBody);

        [OperationContract]
        [ComExportNoError]
        void SendNotification(int notificationType, int routeId, int stageId, string Comment);

        /// <summary>
        /// Adds a second stage identifier to SendNotification and lacks its ComExportNoError mark.
        /// </summary>
        [OperationContract]
        void SendNotification2(int notificationType, int routeId, int stageId, int stageId2, string Comment);

        [OperationContract]
        object SendXML(string XML);

        [OperationContract]
        void SendSMTPMessage(string stMailTo, string stSubject, string stMessageBody);

        /// <summary>
        /// Sets one bool for many ids at once for one user and mode; the getter below takes the
        /// same ids, userId and mode.
        /// </summary>
        [OperationContract]
        void SetUserBProcAndTaskNotifySettings(int[] ids, int userId, int mode, bool value);

        [OperationContract]
        TableResult GetUserBProcAndTaskNotifySettings(int[] ids, int userId, int mode);
    }
}
