/*
 * Declares the editing operations the application server exposes over WCF: creating objects,
 * versions and copies, linking them, changing attributes, states and types, and managing link
 * entries and borrowed entries. Many operations come in two shapes, one addressing an object by
 * type, product and version strings and one by an integer id. Batch operations that take loosely
 * typed object arrays sit beside counterparts that take typed models. Several overloads carry an
 * explicit operation Name because WCF requires operation names within one contract to be unique.
 * Version and copy creation is split across preview, create, complete and rollback operations
 * whose parameter types line up with one another.
 */
using System;
using System.Collections.Generic;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.DTO.EditObject;
using Welletec.Plm.AppServer.Contracts.Models;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Every member below is marked OperationContract, so each becomes part of the service
    /// description; a method added here without that attribute would be left out of the service and
    /// could not be called through it.
    /// </summary>
    [ServiceContract]
    public interface IEditObjectContract
    {
        /// <summary>
        /// NewObject returns object rather than a typed result, so callers must know the runtime
        /// type of the value they get back.
        /// </summary>
        [InWebApi]
        [OperationContract]
        object NewObject(string stTypeName, string stStateName, string stKeyAttr, int inProject);

        /// <summary>
        /// NewObjectEx takes product, version and state as separate strings where NewObject takes a
        /// single key attribute, and it returns a plain int; unlike NewObject it carries no
        /// InWebApi marker.
        /// </summary>
        [OperationContract]
        int NewObjectEx(string type, string product, string version, string state, int isProject);

        [InWebApi]
        [OperationContract]
        int NewBoObject(string newBoObject);

        [InWebApi]
        [OperationContract]
        int CreateBoObject(string type, string location, string manyToOneProduct, bool withLinks);

        [InWebApi]
        [OperationContract]
        void UpdateBoObject(string updatedBoObject, int versionId);

        /// <summary>
        /// NewLink identifies each end of the link twice, by an integer object id and by type,
        /// product and version strings. The quantities are typed as object, so the contract does
        /// not fix their numeric type.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int NewLink(int inParentObjId, string stParentType, string stParentProduct, string stParentVersion, int inChildObjId, string stChildType, string stChildProduct, string stChildVersion, object inMinQuantity, object inMaxQuantity, string stIdUnit, string stLinkType);

        [InWebApi]
        [OperationContract]
        object UpLink(string stParentType, string stParentProduct, string stParentNumber,string stChildType, string stChildProduct, string stChildNumber, int inIdNAU, object inMinQuantity, object inMaxQuantity, string stIdUnit, bool boDel, string stLink);

        /// <summary>
        /// NewVersion and NewVersionEx share their first six parameters; the Ex form adds an
        /// inParams integer and is the one marked InWebApi.
        /// </summary>
        [OperationContract]
        object NewVersion(string stTypeName, string stProductName, string stOldNumber, string stStateName, object[] vaFileList, int inGroup);

        [OperationContract]
        void UpAttrValue(string stTypeName, string stProductName, string stVersionNumber, string stAttrName, object vaAttrValue, string stIdUnit, bool boDel);

        [OperationContract]
        void UpAttrValueForBo(string stTypeName, string stProductName, string stVersionNumber, string stAttrName, object vaAttrValue, string stIdUnit, bool boDel, int bindingRuleId, string location);

        /// <summary>
        /// UpAttrValueForBoById takes the same values as UpAttrValueForBo but addresses the version
        /// by id instead of by type, product and version strings.
        /// </summary>
        [OperationContract]
        void UpAttrValueForBoById(int versionId, string attrName, object attrValue, string unitId, bool delAttr, int bindingRuleId, string location);

        [InWebApi]
        [OperationContract]
        void UpLinkAttrValue(string stParentType, string stParentProduct, string stParentVersion, string stChildType, string stChildProduct, string stChildVersion, int inIdNAU, string stAttrName, object vaAttrValue, string stIdUnit, bool boDel, string stLink);

        [InWebApi]
        [OperationContract]
        void UpLinkAttrValueForBo(int inIdNAU, string stAttrName, object vaAttrValue, string stIdUnit, bool boDel, string stLink, int bindingRuleId, string location);

        [InWebApi]
        [OperationContract]
        int MoveLinkToVersion(int linkId, int versionId);

        [InWebApi]
        [OperationContract]
        void IsProject(string stTypeName, string stProductName, bool boIsProject);

        [OperationContract]
        void UpdateStateOnObject(string stTypeName, string stProductName, string stVersionNumber, string stStateName);

        [InWebApi]
        [OperationContract]
        Object InsertObject(string stParentType, string stParentProduct, string stParentVersion, string stTypeName, string stProductName, string stVersionNumber, string stLink, string stStateName, bool boKeyInsert);

        [InWebApi]
        [OperationContract]
        void KillVersion(string stTypeName, string stProductName, string stVersionNumber);

        [InWebApi]
        [OperationContract]
        Object UpObject(string stTypeName, string stProductName, string stNewName);

        [InWebApi]
        [OperationContract]
        object NewVersionEx(string stTypeName, string stProductName, string stOldNumber, string stStateName, object[] vaFileList, int inGroup, int inParams);

        [InWebApi]
        [OperationContract]
        object CreateCopy(int inIdVersion, string stProductName, string stStateName, object[] vaFileList, int inParams);

        [InWebApi]
        [OperationContract]
        void UpAttrValueById(int inIdVersion, string stAttrName, object vaAttrValue, string stIdUnit, bool boDel);

        [InWebApi]
        [OperationContract]
        void KillVersionById(int inIdVersion);

        [InWebApi]
        [OperationContract]
        void UpdateStateOnObjectById(int inIdVersion, string stStateName);

        /// <summary>
        /// This ChangeType is overloaded by ChangeType_Internal further down, which takes a
        /// ChangeTypeOptions object instead of inParams and also returns, through an out list, the
        /// project files to delete; only that overload is marked InWebApi.
        /// </summary>
        [NotSupportedInWebApi]
        [OperationContract]
        TableResult ChangeType(string stTypeName, string stProductName, string stNewTypeName, bool boOnlyReport, int inParams);

        /// <summary>
        /// KillVersions and UpdateStates take their ids as one string rather than an int array,
        /// unlike DelLinks and DeleteLinkEntries, so the caller has to format the list into that
        /// string itself.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult KillVersions(string stIds, int inParams);

        [InWebApi]
        [OperationContract]
        TableResult UpdateStates(string stIds, int inIdState);

        /// <summary>
        /// NewObject2 and NewObjects form a pair: the object[] form is marked NotSupportedInWebApi,
        /// while the typed NewObjectsModel[] form is marked InWebApi and ComExportIgnore. AddLinks
        /// with AddLinksEx and UpdLinks with UpdLinksEx follow the same pattern.
        /// </summary>
        [NotSupportedInWebApi]
        [OperationContract]
        TableResult NewObject2(object[] objects);

        [InWebApi]
        [OperationContract]
        [ComExportIgnore]
        TableResult NewObjects(NewObjectsModel[] objectArray);

        [OperationContract]
        TableResult CreateCopy2(object[] objects);

        [InWebApi]
        [OperationContract]
        TableResult AddAttrValues(object[] attrs);

        [OperationContract]
        TableResult DelAttrValues(object[] attrs);

        [NotSupportedInWebApi]
        [OperationContract]
        TableResult AddLinks(object[] links);

        [InWebApi]
        [OperationContract]
        [ComExportIgnore]
        TableResult AddLinksEx(AddLinksInputModel links);

        [NotSupportedInWebApi]
        [OperationContract]
        TableResult UpdLinks(object[] links);

        [InWebApi]
        [OperationContract]
        [ComExportIgnore]
        TableResult UpdLinksEx(UpdLinksInputModel linkArray);

        [InWebApi]
        [OperationContract]
        TableResult DelLinks(int[] links);

        [InWebApi]
        [OperationContract]
        TableResult AddLinkAttrValues(object[] attrs);

        [OperationContract]
        TableResult DelLinkAttrValues(object[] attrs);

        /// <summary>
        /// PreviewCreateVersion returns nothing directly; its result is the out list, in which each
        /// tuple holds a file, a FilePath and a list of project-file pairs. CreateVersion below
        /// puts a PdmProjectFile in the second slot of its tuples instead of a FilePath.
        /// </summary>
        [ComExportIgnore]
        [OperationContract]
        void PreviewCreateVersion(int sourceVersion, int rank, string initialState, NewVersionOptions options, List<FileCopyInfo> baseVersionFiles, out List<Tuple<IPdmFile, FilePath, List<Tuple<PdmProjectFile, PdmProjectFile>>>> copyParameters);

        /// <summary>
        /// The Name CreateVersion_Internal replaces the method name on the wire, so clients calling
        /// by operation name must use it. Besides the int result, the call fills newObjects, keyed
        /// by int, with NewObjectProperties values of the same type that CompleteVersionCreation
        /// and RollbackVersionCreation accept.
        /// </summary>
        [ComExportIgnore]
        [OperationContract(Name = "CreateVersion_Internal")]
        int CreateVersion(int sourceVersion, int rank, string initialState, NewVersionOptions options, List<FileCopyInfo> files, bool isWeb, out Dictionary<int, NewObjectProperties> newObjects, out List<Tuple<IPdmFile, PdmProjectFile, List<Tuple<PdmProjectFile, PdmProjectFile>>>> copyParameters);

        /// <summary>
        /// Both PreviewCreateCopy overloads need distinct Names because WCF rejects two operations
        /// with the same name in one contract. The single form takes one base version id with its
        /// options and files, and the batch form takes a list of CopyInfo.
        /// </summary>
        [ComExportIgnore]
        [OperationContract(Name = "PreviewCreateCopy_Single")]
        void PreviewCreateCopy(int baseVersionId, string newName, string newState, CreateCopyOptions options, List<FileCopyInfo> files, out List<Tuple<IPdmFile, FilePath, List<Tuple<PdmProjectFile, PdmProjectFile>>>> fileProperties);

        [ComExportIgnore]
        [OperationContract(Name = "PreviewCreateCopy_Batch")]
        void PreviewCreateCopy(List<CopyInfo> objects, out List<Tuple<IPdmFile, FilePath, List<Tuple<PdmProjectFile, PdmProjectFile>>>> copyParameters);

        /// <summary>
        /// This CreateCopy differs from the CreateCopy above in its options, file list, isWeb flag
        /// and out parameters. Without the CreateCopy_Internal name the two would share an
        /// operation name and collide.
        /// </summary>
        [InWebApi]
        [ComExportIgnore]
        [OperationContract(Name = "CreateCopy_Internal")]
        int CreateCopy(int baseVersionId, string newName, string newState, CreateCopyOptions options, List<FileCopyInfo> files, bool isWeb, out Dictionary<int, NewObjectProperties> newObjects, out List<Tuple<IPdmFile, PdmProjectFile, List<Tuple<PdmProjectFile, PdmProjectFile>>>> copyParameters);

        [OperationContract]
        [ComExportIgnore]
        void CompleteVersionCreation(List<NewObjectProperties> objects);

        /// <summary>
        /// RollbackVersionCreation takes the same NewObjectProperties list as
        /// CompleteVersionCreation, plus the affected project files and a reason string. It reports
        /// the pairs of project files it reverted through revertedFiles.
        /// </summary>
        [OperationContract]
        [ComExportIgnore]
        void RollbackVersionCreation(List<NewObjectProperties> objects, List<PdmProjectFile> affectedFiles, string reason, out List<Tuple<PdmProjectFile, PdmProjectFile>> revertedFiles);

        /// <summary>
        /// CreateCopies takes the same CopyInfo list as the batch PreviewCreateCopy and fills the
        /// same out shapes as CreateCopy_Internal, while also returning a TableResult.
        /// </summary>
        [OperationContract]
        [ComExportIgnore]
        TableResult CreateCopies(List<CopyInfo> objectsToCopy, out Dictionary<int, NewObjectProperties> newObjects, out List<Tuple<IPdmFile, PdmProjectFile, List<Tuple<PdmProjectFile, PdmProjectFile>>>> copyParameters);

        [OperationContract(Name = "ChangeType_Internal")]
        [ComExportIgnore]
        [InWebApi]
        TableResult ChangeType(string type, string product, string newType, bool reportOnly, ChangeTypeOptions options, out List<PdmProjectFile> filesToDelete);

        [InWebApi]
        [OperationContract]
        void UpdateVersionNumber(int versionId, string versionNumber);

        [OperationContract]
        void SetParentVersionDirectly(int parentId, int childId);

        /// <summary>
        /// The spec-info setters share one shape: a consumer string, a target and a raw byte array.
        /// The target is a version id here, a link id, a main id, or a type id together with a key
        /// attribute in the setters below.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetVersionSpecInfo(string consumer, int versionId, byte[] specInfo);

        [InWebApi]
        [OperationContract]
        void SetLinkSpecInfo(string consumer, int linkId, byte[] specInfo);

        [InWebApi]
        [OperationContract]
        void SetMainSpecInfoById(string consumer, int mainId, byte[] specInfo);

        [InWebApi]
        [OperationContract]
        void SetMainSpecInfoByTypeIdAndKeyAttr(string consumer, int typeId, string keyAttr, byte[] specInfo);

        [InWebApi]
        [OperationContract]
        void SetAttrDisplayValue(int Id, string attrName, string attrDisplayName);

        [InWebApi]
        [OperationContract]
        void SetLinkAttrDisplayValue(int linkId, string attrName, string attrDisplayName);

        /// <summary>
        /// AddLinkEntry takes its quantities as double, whereas NewLink and UpLink take theirs as
        /// object.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult AddLinkEntry(int linkId, string cadKey, string cadPlacement, string boRepresentationKey, double minQuantity, double maxQuantity);

        /// <summary>
        /// CreateLinkEntries takes only a link id, with no key, placement or quantities, unlike
        /// AddLinkEntry above.
        /// </summary>
        [OperationContract]
        TableResult CreateLinkEntries(int linkId);

        [InWebApi]
        [OperationContract]
        void UpdateLinkEntry(int linkEntryId, string cadKey, string cadPlacement, string boRepresentationKey, double minQuantity, double maxQuantity);

        [OperationContract]
        void DeleteAllLinkEntries(int linkId);

        [InWebApi]
        [OperationContract]
        TableResult DeleteLinkEntries(int[] linkEntryIds);

        [OperationContract]
        TableResult MoveLinkEntries(int[] linkEntryIds, int newLinkId);

        [OperationContract]
        void SetLinkEntryAttributeValue(int linkEntryId, string attributeName, object attributeValue, string unitId);

        [OperationContract]
        void DeleteLinkEntryAttributeValue(int linkEntryId, string attributeName);

        [OperationContract]
        void SetLinkEntryAttributeDisplayValue(int linkEntryId, string attributeName, string attributeDisplayName);

        /// <summary>
        /// The operations ending in 2 are batch forms that take object arrays, or id arrays, and
        /// return a TableResult; the single-item operations above take typed arguments for one
        /// entry at a time.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult AddLinkEntries2(object[] linkEntriesArray);

        [OperationContract]
        TableResult DeleteLinkEntries2(int[] linkEntryIds);

        [InWebApi]
        [OperationContract]
        TableResult UpdateLinkEntries2(object[] linkEntriesArray);

        [InWebApi]
        [OperationContract]
        TableResult SetLinkEntryAttributeValues2(object[] linkEntryAttrsArray);

        [InWebApi]
        [OperationContract]
        TableResult DeleteLinkEntryAttributeValues2(object[] linkEntryAttrsArray);

        /// <summary>
        /// CreateAbsEntryBorrow takes the source and target paths as int arrays, while
        /// CreateAbsEntriesBorrows below takes them as strings together with a link name, a mode
        /// and extra version ids.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult CreateAbsEntryBorrow(int sourceVersionId, int[] sourcePathIds, int targetVersionId, int[] targetPathIds);

        [InWebApi]
        [OperationContract]
        void DeleteAbsEntry(int absEntryId);

        [InWebApi]
        [OperationContract]
        void SetLinkOrder(int linkId, int order);

        [OperationContract]
        TableResult AddAbsEntries(object[] absEntriesArray);

        [InWebApi]
        [OperationContract]
        int CreateAbsEntriesBorrows(int rootSourceVersionId, string sourceLinkEntriesPaths, int rootTargetVersionId, string targetLinkEntriesPath, string linkName, int mode, int versionId, int parentTargetVersionId);

        [OperationContract]
        TableResult SetIndependentAttributes(int versionId, string location, string[] attributeNames);

        /// <summary>
        /// This overload takes a List&lt;string&gt; and returns typed DTOs, where the one above
        /// takes a string[] and returns a TableResult. The parameter types differ, but WCF still
        /// needs the distinct Name because it matches operations by name rather than by signature.
        /// </summary>
        [InWebApi]
        [OperationContract(Name = "SetIndependentAttributes_Internal")]
        [ComExportIgnore]
        List<SetIndependentAttributesOutputDto> SetIndependentAttributes(int versionId, string location, List<string> attributeNames);

        [OperationContract]
        TableResult SetIndependentLinkAttributes(int linkId, string location, string[] attributeNames);

        /// <summary>
        /// The same pairing applies here: a TableResult form taking string[] above, and a named
        /// form taking List&lt;string&gt; and returning typed DTOs.
        /// </summary>
        [InWebApi]
        [OperationContract(Name = "SetIndependentLinkAttributes_Internal")]
        [ComExportIgnore]
        List<SetIndependentLinkAttributesOutputDto> SetIndependentLinkAttributes(int linkId, string location, List<string> attributeNames);

        [OperationContract]
        void CalculateLinkEntryPlacement(int[] sourcePathIds, int[] targetPathIds);

        [OperationContract]
        void ReplaceBoObject(int oldVersionId, int newVersionId);

        [OperationContract]
        TableResult UpdateAttributeValuesForBo(object[] attributesArray);

        /// <summary>
        /// The typed form takes a list of UpdateBoAttributeValue and returns DTOs, while the
        /// object[] form above returns a TableResult; the Name keeps the two overloads apart as
        /// operations.
        /// </summary>
        [InWebApi]
        [OperationContract(Name = "UpdateAttributeValuesForBo_Internal")]
        [ComExportIgnore]
        List<UpdateAttributeValuesForBoOutputDto> UpdateAttributeValuesForBo(List<UpdateBoAttributeValue> attributeValues);

        [OperationContract]
        TableResult UpdateLinkAttributeValuesForBo(object[] attributesArray);

        /// <summary>
        /// Mirrors the UpdateAttributeValuesForBo pairing for link attributes, again with an
        /// explicit Name to separate the overloads.
        /// </summary>
        [InWebApi]
        [OperationContract(Name = "UpdateLinkAttributeValuesForBo_Internal")]
        [ComExportIgnore]
        List<UpdateLinkAttributeValuesForBoOutputDto> UpdateLinkAttributeValuesForBo(List<UpdateBoLinkAttributeValue> attributeValues);

        /// <summary>
        /// ChangeAbsEntriesBorrows takes the target path as an int array, where
        /// CreateAbsEntriesBorrows takes it as a string. Its extra parameters arrive untyped in an
        /// object array.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int ChangeAbsEntriesBorrows(int rootTargetVersionId, int[] targetLinkEntriesPath, int borrowedVersionId, int parentTargetVersionId, string linkName, object[] sourseParams, int mode);

    }
}
