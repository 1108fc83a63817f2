using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    /// <summary>
    /// Internal mail between users: letters, attachments, recipients, marks and archiving.
    /// </summary>
    [ServiceContract]
    public interface ICorrespondenceContract
    {
        /// <summary>
        /// LettersIDList is a string list of ids. GetGroupLetterRecipients2 takes an int array
        /// instead.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult GetGroupLetterRecipients(string LettersIDList, int inRetMode);

        [InWebApi]
        [OperationContract]
        int NewLetter(int inIdParent, string stTopic, string txtBody, int inAssociation, object inIdRole,
                      int inChannel, int inPriority, int biNotifyAboutRead, object stFormat);

        /// <summary>
        /// NotSupportedInWebApi explicitly keeps this operation out of the web API.
        /// </summary>
        [NotSupportedInWebApi]
        [OperationContract]
        int CopyLetter(int inIDLetter);

        [InWebApi]
        [OperationContract]
        int NewLetterAttachment(int inIdLetter, string stURL, string stAttachmentName, int inStereoType,
                                int inIdObject, int inAttachmentType, object stDescription, object imIcon);

        [InWebApi]
        [OperationContract]
        void UpdateLetterAttachment(int inIdLetterAttachment, string stAttachmentName, 
                                    string stDescription, int inStereoType);

        [InWebApi]
        [OperationContract]
        void DeleteLetterAttachment(int inIdLetterAttachment);

        /// <summary>
        /// inType sets the kind of recipient. AddRoleUsersAsLetterRecipients and
        /// AddPositionUsersAsLetterRecipients use 1, 2 and 3 for the same purpose.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void AddRecipient(int inIdLetter, int inIdActor, int inType);

        [InWebApi]
        [OperationContract]
        void RemoveRecipient(int inIdLetter, int inIdActor);

        /// <summary>
        /// A mark is stored as a number together with a text.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void NewLetterMark(int inIDLetter, int inMark, string stMark);

        /// <summary>
        /// A mark is removed by letter id and mark number. The text is not needed.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void DeleteLetterMark(int inIDLetter, int inMark);

        /// <summary>
        /// Возвращает данные в зависимости от mode
        /// inMode = 0 - Только содержимое письма;
        /// inMode = 1 - Все поля БД, относящейся к письму;
        /// inMode = 2 - Все поля БД + BODY;
        /// inMode = 3 - Только BODY.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult GetLetter(int inIDLetter, int inMode);

        /// <summary>
        /// Возвращает список писем соответствующие условиям (в зависимости от mode)
        /// inMode & 0x01 - Входящие сообщения;
        /// inMode & 0x02 - Исходящие сообщения;
        /// inMode & 0x04 - Только письма;
        /// inMode & 0x08 - Только рассылки;
        /// inMode & 0x10 - Без рассылок, тем на которые не было ответов. 
        /// Имеется ввиду если inMode & 0x08, а также inMode & 0x04 или inMode & 0x01 одновременно они будут игнорироваться.
        /// </summary>
        /// <param name="inMode"></param>
        /// <returns></returns>
        [InWebApi]
        [OperationContract]
        TableResult GetLetters(int inMode, int inChannel);

        [InWebApi]
        [OperationContract]
        TableResult GetLetterAttachments(int inIDLetter);

        /// <summary>
        /// is_arch is an int flag. inMode is passed as well.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetLetterArchived(int letter_id, int is_arch, int inMode);

        [InWebApi]
        [OperationContract]
        TableResult GetArchivedCorrespondence(int ret_mode, int inChannel);

        /// <summary>
        /// Variant of DelLetter with a mode. It is the one available in the web API.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void DelLetter2(int inIDLetter, int inMode);

        [InWebApi]
        [OperationContract]
        TableResult GetGroupLetterRecipients2(int[] arrLettersID);

        [InWebApi]
        [OperationContract]
        TableResult GetGroupLetters(int[] letterIds, int mode);

        [InWebApi]
        [OperationContract]
        TableResult GetIncomingLetterList(int mode, int channel);

        [InWebApi]
        [OperationContract]
        TableResult GetOutcomingLetterList(int mode, int channel);

        /// <summary>
        /// Обновление сообщения.
        /// Если <paramref name="inMode"/> равен 0 (режим письма по умолчанию), 
        /// то <paramref name="stSubject" /> и <paramref name="stBody" /> – обязательные (не NULL) параметры.
        /// Если <paramref name="inMode"/> не равен 0, то все последующие параметры, кроме 
        /// <paramref name="inMode"/> и <paramref name="inIDLetter"/>, являются произвольными и могут находиться в любом порядке.
        /// inMode & 0x01 – станет равным 1, если необходимо, чтобы заголовок (subject) был отредактирован;
        /// inMode & 0x02 – станет равным 1, если необходимо, чтобы тело (body) было отредактировано;
        /// inMode & 0x04 – станет равным 1, если необходимо, чтобы приоритет был задан;
        /// inMode & 0x08 – станет равным 1, если необходимо, чтобы знак необходимости отправки уведомления о прочтении был задан
        /// </summary>
        [InWebApi]
        [OperationContract]
        void UpdateMessage2(int idLetter, object subject, object body, object priority, object notifyAboutRead);

        [InWebApi]
        [OperationContract]
        void RestoreLetter(int idLetter);

        [InWebApi]
        [OperationContract]
        TableResult GetLetterRecipients2(int idLetter);

        [InWebApi]
        [OperationContract]
        TableResult GetLetterMarks(int idLetter);

        [InWebApi]
        [OperationContract]
        TableResult GetLettersByMark(int mark, int channel);

        [InWebApi]
        [OperationContract]
        TableResult FindLetters(string pattern, int mode, int channel);

        [InWebApi]
        [OperationContract]
        TableResult GetLettersByObject(int objectType, int objectId, int channel, int mode);

        /// <summary>
        /// Создает сообщение и присоединяет к процессу
        /// </summary>
        [InWebApi]
        [OperationContract]
        object AttachLetterToProcess(int inID_Route, object inAutor_Role_ID, string stMessageSubject, object stMessageBody);

        /// <summary>
        /// Возвращает письма присоединенные к процессу
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult GetCorrespondenceList(int inID_Route);

        [InWebApi]
        [OperationContract]
        TableResult GetLetterRecipients(int inIDLetter, int inRetMode);

        /// <summary>
        /// Older form with no priority or read-notify fields. It is not exposed in the web API.
        /// </summary>
        [NotSupportedInWebApi]
        [OperationContract]
        void UpdateMessage(int inIDLetter, object stSubject, object stBody);

        /// <summary>
        /// Role and user are both object, so either one may be left unset.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void AddLetterRecipient(int inIDLetter, object inIdRole, object inIdUser);

        /// <summary>
        /// Deletion takes int role and user ids, unlike the object ids in AddLetterRecipient.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void DelLetterRecipient(int inIDLetter, int inIdRole, int inIdUser);

        [NotSupportedInWebApi]
        [OperationContract]
        void DelLetter(int inIDLetter);

        /// <summary>
        /// inIsRead is an int flag.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetLetterRead(int inIDLetter, object inIdRole, int inIsRead);

        /// <summary>
        /// Возвращает список входящих писем.
        /// Данными считаются письма, адресованные текущему пользователю.
        /// </summary>
        /// <param name="inRetMode">
        /// Если inRetMode = 0 – только неотосланные письма (содержимое письма, т.е. тело, заголовок, приоритет, знак уведомления о прочтении)
        /// Если true – управление константами письмо/рассылка
        /// </param>
        [NotSupportedInWebApi]
        [OperationContract]
        TableResult GetIncomingCorrespondence(int inRetMode);

        /// <summary>
        /// Возвращает список исходящих писем
        /// Сиодящим письмом считается письмо, автором которого является
        /// текущий пользователь.
        /// </summary>
        /// <param name="inRetMode">
        /// Если inRetMode = 0 – содержимое письма, ID письма
        /// Если true – управление константами письмо/рассылка.
        /// </param>
        [NotSupportedInWebApi]
        [OperationContract]
        TableResult GetOutcomingCorrespondence(int inRetMode);

        /// <summary>
        /// Sends a letter after it has been built with NewLetter, recipients and attachments.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SendLetter(int inIdLetter);

        /// <summary>
        /// Добавляет получателями письма всех пользователей из роли
        /// </summary>
        /// <param name="letterId">Письмо получателям которого необходимо добавить пользователей)</param>
        /// <param name="roleId">Роль с учетом должности, из которой необходимо добавлять пользователей</param>
        /// <param name="type">1 - список пользователей входит в "получатели", 2 - в "цепочку согласований", 3 - в "список ознакомления"</param>
        [OperationContract]
        void AddRoleUsersAsLetterRecipients(int letterId, int roleId, int type); 

        /// <summary>
        /// Добавляет получателями письма всех пользователей из должности
        /// </summary>
        /// <param name="letterId">Письмо получателям которого необходимо добавить пользователей)</param>
        /// <param name="positionId">Должность, пользователей которой необходимо добавить получателями</param>
        /// <param name="type">1 - список пользователей входит в "получатели", 2 - в "цепочку согласований", 3 - в "список ознакомления"</param>
        [OperationContract]
        void AddPositionUsersAsLetterRecipients(int letterId, int positionId, int type); 
    }
}
