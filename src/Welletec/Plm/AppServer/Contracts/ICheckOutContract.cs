/*
 * Declares the checkout service contract: opening, connecting to, saving, checking in, cancelling
 * and unlocking checkouts by name and database, plus project-file operations. The error-reporting
 * save and check-in calls return a TableResult and hand back an error code and message through out
 * parameters named in ComExportErrorParameters. The later project members carry ComExportIgnore,
 * and most of them NotSupportedInWebApi. Overloads get distinct operation names, because a service
 * contract needs a unique name for each operation.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Models;
using System.Collections.Generic;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
    [ServiceContractAttribute]
    public interface ICheckOutContract
    {
        /// <summary>
        /// The property is read-only, and its attributes sit on the get accessor, so the getter
        /// itself is the exposed operation.
        /// </summary>
        object CurrentCheckOut
        {
            [OperationContract]
            [InWebApi]
            get;
        }

        /// <summary>
        /// This operation has no InWebApi attribute, unlike its neighbours.
        /// </summary>
        [OperationContract]
        void SetAccess(string stAccess);

        [InWebApi]
        [OperationContract]
        object CheckOut(string stTypeName, string stProductName, string stVersionNumber, int inMode);

        [InWebApi]
        [OperationContract]
        object ConnectToCheckOut(string stCheckOutName, string stDBName);

        [InWebApi]
        [OperationContract]
        void DisconnectCheckOut(string stCheckOutName, string stDBName);

        /// <summary>
        /// errCode and errMsg are out objects; the attribute names them so the error pair is
        /// recognised on export.
        /// </summary>
        [InWebApi]
        [OperationContract]
        [ComExportErrorParameters("errCode", "errMsg")]
        TableResult SaveChanges(string stCheckOutName, string stDBName, out object errCode, out object errMsg);

        [InWebApi]
        [OperationContract]
        object CancelCheckOut(string stCheckOutName, string stDBName);

        [InWebApi]
        [OperationContract]
        [ComExportErrorParameters("errCode", "errMsg")]
        TableResult CheckIn(string stCheckOutName, string stDBName, out object errCode, out object errMsg);

        [InWebApi]
        [OperationContract]
        [ComExportErrorParameters("errCode", "errMsg")]
        TableResult CheckIn2(string stCheckOutName, string stDBName, out object errCode, out object errMsg);

        [InWebApi]
        [OperationContract]
        void RenameCheckout(string checkoutName, string comment);

        [InWebApi]
        [OperationContract]
        void AddToCheckOut(int inIdVersion, bool boIsRoot);

        [InWebApi]
        [OperationContract]
        object UnlockObject(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, int inParams);

        [InWebApi]
        [OperationContract]
        TableResult GetLockedObjects(int inParams);

        /// <summary>
        /// Saves only the listed object ids; keepLocked and the integer options tune the save, and
        /// errors return through the same out pair.
        /// </summary>
        [InWebApi]
        [OperationContract]
        [ComExportErrorParameters("errCode", "errMsg")]
        TableResult PartialSaveChanges(string checkout, string dbName, bool keepLocked, int[] objectIds, int options, out object errCode, out object errMsg);

        [InWebApi]
        [OperationContract]
        [ComExportErrorParameters("errCode", "errMsg")]
        TableResult SaveChanges2(string stCheckOutName, string stDBName, out object errCode, out object errMsg);

        [InWebApi]
        [OperationContract]
        object CancelCheckOut2(string stCheckOutName, string stDBName);

        /// <summary>
        /// Returns a bool and fills affectedFiles with the project files the cancel touched;
        /// keepContext is passed through as given.
        /// </summary>
        [NotSupportedInWebApi]
        [ComExportIgnore]
        [OperationContract]
        bool Cancel(string database, string projectId, bool keepContext, out List<PdmProjectFile> affectedFiles);

        [NotSupportedInWebApi]
        [ComExportIgnore]
        [OperationContract]
        void CleanUp(int[] files);

        [NotSupportedInWebApi]
        [ComExportIgnore]
        [OperationContract]
        void CleanUpWeb(int[] files);

        /// <summary>
        /// scope is a CheckOutOptions bit set: Default (0) or Through (1).
        /// </summary>
        [NotSupportedInWebApi]
        [ComExportIgnore]
        [OperationContract]
        int[] GetSavedObjects(string projectId, int[] objects, CheckOutOptions scope);

        /// <summary>
        /// The name GetFilesFull separates this overload from GetFilesPartial, which adds a
        /// documentIds filter.
        /// </summary>
        [NotSupportedInWebApi]
        [ComExportIgnore]
        [OperationContract(Name = "GetFilesFull")]
        List<PdmProjectFile> GetFiles(int projectId);

        [NotSupportedInWebApi]
        [ComExportIgnore]
        [OperationContract(Name = "GetFilesPartial")]
        List<PdmProjectFile> GetFiles(int projectId, int[] documentIds);

        /// <summary>
        /// Only ComExportIgnore applies here; unlike the surrounding file members, this one is not
        /// marked NotSupportedInWebApi.
        /// </summary>
        [ComExportIgnore]
        [OperationContract]
        List<PdmProjectFile> GetModifiedFiles(int projectId);

        [ComExportIgnore]
        [OperationContract(Name = "GetModifiedFilesPartial")]
        List<PdmProjectFile> GetModifiedFiles(int projectId, int[] documentIds);

        /// <summary>
        /// SubmitFull takes file ids only; SubmitPartial below also takes object ids. Both return
        /// the resulting project file list.
        /// </summary>
        [NotSupportedInWebApi]
        [ComExportIgnore]
        [OperationContract(Name = "SubmitFull")]
        List<PdmProjectFile> Submit(string database, string projectId, int[] files, ProjectSubmitOptions options);

        [NotSupportedInWebApi]
        [ComExportIgnore]
        [OperationContract(Name = "SubmitPartial")]
        List<PdmProjectFile> Submit(string database, string projectId, int[] objects, int[] files, ProjectSubmitOptions options);

        /// <summary>
        /// Reset works on one object id, with the extent given by Scope.
        /// </summary>
        [NotSupportedInWebApi]
        [ComExportIgnore]
        [OperationContract]
        List<PdmProjectFile> Reset(int objectId, Scope scope);
    }
}
