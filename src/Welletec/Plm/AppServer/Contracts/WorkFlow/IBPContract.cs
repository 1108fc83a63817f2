/*
 * Declares the WCF service contract for processes and routes: creating, renaming, deleting and
 * locking them, attaching documents and objects, managing auditors and the initiator, reading and
 * writing variables, attributes, blob data, state and an XML image, and querying process lists.
 * Every member except UpdateRouteProperties carries OperationContract, and a subset is also marked
 * InWebApi. Most operations take an integer process or route identifier. They return nothing, a
 * TableResult or a loosely typed object whose runtime type the contract leaves open.
 */
using System;
using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using AppServer.Contracts.DTO.Workflow;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    /// <summary>
    /// WCF requires every operation name in a contract to be unique, so variants such as
    /// GetProcessListByObjectEx, Ex2 and Ex3 carry distinct names; an overload would need an
    /// explicit Name in OperationContract.
    /// </summary>
    [ServiceContract]
    public interface IBPContract
    {
        [InWebApi]
        [OperationContract]
        void AddAuditorOnBP(int inIdProc, int inIdUser);

        [InWebApi]
        [OperationContract]
        void DeleteAuditorOnBP(int inIdProc, int inIdUser);

        [InWebApi]
        [OperationContract]
        void ChangeInitiator(int inIdRoute, int inIdUser);

        /// <summary>
        /// stTask and stXML are typed object despite their st prefix, so the contract does not fix
        /// their runtime type.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetBProcParams(int inIdProc, object stTask, object stXML);

        /// <summary>
        /// Single-document form with an extra inIdPar argument; unlike AddBPDocuments below it is
        /// not marked InWebApi and returns nothing.
        /// </summary>
        [OperationContract]
        void AddBPDocument(int inIdRoute, int inIdDoc, int inIdPar);

        /// <summary>
        /// Takes the documents as an object array whose element type is left open, and returns a
        /// TableResult.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult AddBPDocuments(int inIdRoute, object[] docs);

        [InWebApi]
        [OperationContract]
        void DelBPDocument(int inIdRoute, int inIdDoc);

        [OperationContract]
        TableResult GetProcessListByObjectEx(int inIdPdm, string stPdmBaseName);

        [InWebApi]
        [OperationContract]
        TableResult CheckCorrectnessProcessEx(int inIdRoute);

        [OperationContract]
        void CheckCorrectnessProcess(int inID_Route);

        [InWebApi]
        [OperationContract]
        void RenameProcess(int inID_Route, string stNewName);

        [InWebApi]
        [OperationContract]
        object CreateNewProcessBy(string stDBName, int inID_PDM_OBJECT, string stRouteName,
                                  int inIdBaseRoute);

        [InWebApi]
        [OperationContract]
        object CreateNewProcess(string stDBName, int inID_PDM_OBJECT, string stRouteName);

        [InWebApi]
        [OperationContract]
        void DeleteProcess(int inID_Route);

        [InWebApi]
        [OperationContract]
        void DropAndLoadBProc(int inIdTBP, int inIdBP);

        [OperationContract]
        void SetBP_PDMObject(int inIdRoute, int inIdPDMObject);

        [OperationContract]
        TableResult GetActiveBP();

        [InWebApi]
        [OperationContract]
        TableResult GetAttachDocumentListIntoProcess(int inID_Route);

        /// <summary>
        /// Takes route identifiers packed in one string, whereas GetInfoAboutRoutesEx and
        /// GetBPVariables take an int array; the string's format is set by the implementation.
        /// </summary>
        [OperationContract]
        TableResult GetInfoAboutRoutes2(string routeIds, bool ShowWarnings);

        [OperationContract]
        TableResult GetProcessListByObjectEx2(int inIdPdm, string stPdmBaseName, bool ShowWarnings);

        [InWebApi]
        [OperationContract]
        TableResult GetAuditingProcessList2(bool Show_Warnings);

        [InWebApi]
        [OperationContract]
        TableResult GetInitialProcessList2(bool Show_Warnings);

        [OperationContract]
        TableResult GetAuditingProcessList();

        [InWebApi]
        [OperationContract]
        TableResult GetBPAttachedObjects(int inIdBP, int inStageID, string stAtrIDs);

        [InWebApi]
        [OperationContract]
        TableResult GetBPAuditors(int inIdBP);

        [InWebApi]
        [OperationContract]
        TableResult GetBPIsLocked(int inIdBP);

        [InWebApi]
        [OperationContract]
        void LockBProcess(int inIdProc, int inIsLocked);

        [InWebApi]
        [OperationContract]
        TableResult GetBPVariables(int[] routeIds);

        [InWebApi]
        [OperationContract]
        TableResult GetFinishedRoutes(int mode, DateTime dateFrom, DateTime dateTo);

        [OperationContract]
        TableResult GetInfoAboutRoutes(string routeIds);

        [OperationContract]
        TableResult GetInfoAboutRoutesEx([ComExportByRef] int[] routeIds, int mode);

        [InWebApi]
        [OperationContract]
        TableResult GetInfoAboutRoute(int inID_Route);

        [OperationContract]
        TableResult GetInitialProcessList();

        [OperationContract]
        object GetParentCount(int inIdRoute);

        /// <summary>
        /// GetParentVar and SetParentVar address a variable by route, inParLevel and name; the
        /// value is written as a string but read as object.
        /// </summary>
        [OperationContract]
        object GetParentVar(int inIdRoute, int inParLevel, string stVarName);

        [OperationContract]
        void SetParentVar(int inIdRoute, int inParLevel, string stVarName, string stVarValue);

        [OperationContract]
        TableResult GetProcessListByObject(string stDBName, int inPdm_Id);

        [InWebApi]
        [OperationContract]
        object GetStateOfProcess(int inIdRoute);

        /// <summary>
        /// stValue is typed object despite its prefix; GetVariable below takes only the route and
        /// name.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetVariable(int inID_Route, string stName, object stValue, bool ReadOnlyForChild);

        [OperationContract]
        object GetVariable(int inID_Route, string stName);

        [InWebApi]
        [OperationContract]
        object GetXMLImageOnProcess(int inID_Route, bool boCreateCheckOut);

        [InWebApi]
        [OperationContract]
        object SetXMLImageToProcess(int inID_Route, string stXML);

        /// <summary>
        /// Receives no XML from the caller, only the route identifier, unlike SetXMLImageToProcess.
        /// </summary>
        [OperationContract]
        void SaveXMLImageToProcess(int inID_Route);

        [InWebApi]
        [OperationContract]
        void SetStateOfProcess(int inID_Route, int inStateBP);

        [OperationContract]
        TableResult rep_StateOfRoute(object vaPDMObject);

        [InWebApi]
        [OperationContract]
        void SetBPExitCode(int inIdRoute, int inExitCode);

        [OperationContract]
        void SetRouteStateSimple(int inIdRoute, int inState);

        [InWebApi]
        [OperationContract]
        int GetInvisibleAttachedObjToProcess(int bpId);

        /// <summary>
        /// The blob travels whole in one message, so its size counts against the binding's message
        /// size limits.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetBPBlobVariable(int bpId, byte[] value);

        [InWebApi]
        [OperationContract]
        TableResult GetBPBlobVariable(int bpId);

        /// <summary>
        /// checkAccess is an int flag here and in DelBProcAttrValue, and the attribute name and
        /// value are strings.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetBProcAttrValue(int bpId, string attrName, string attrValue, int checkAccess);

        [OperationContract]
        void DelBProcAttrValue(int bpId, string attrName, int checkAccess);

        [InWebApi]
        [OperationContract]
        TableResult GetBProcAttrValues(int bpId);

        [OperationContract]
        TableResult GetBProcsAttrValues(int[] bpIds, int[] attrIds);

        /// <summary>
        /// Both dates are non-nullable DateTime, so this signature gives no way to leave either
        /// bound out.
        /// </summary>
        [OperationContract]
        TableResult FindBProcesses(string bpName, int[] bpStates, int creatorId, DateTime dateStart, DateTime dateEnd);

        [OperationContract]
        TableResult GetProcessListByObjectEx3(int idObject, bool showWarnings, int roleMask, int[] states);

        [OperationContract]
        TableResult GetBPAttachedObjects2(int[] bpIds);

        /// <summary>
        /// Lacks OperationContract, so WCF does not publish it as an operation of this contract; it
        /// is the only member here taking a DTO.
        /// </summary>
        [InWebApi]
        [ComExportIgnore]
        void UpdateRouteProperties(int id, UpdateRoutePropertiesDto updateRoutePropertiesDto);
    }
}
