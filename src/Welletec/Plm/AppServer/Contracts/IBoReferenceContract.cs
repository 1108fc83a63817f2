/*
 * Declares the service contract for reference objects: measurement units and value conversion,
 * previewing and syncing objects by type name and location, listing and binding versions, reading
 * independent attributes, and sending or removing documents for a version.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
    [ServiceContractAttribute]
    public interface IBoReferenceContract
    {
        [InWebApi]
        [OperationContract]
        TableResult GetMUnitList(string stIdMeasure);

        /// <summary>
        /// The Obsolete attribute makes callers get a compiler warning; its message sends them to
        /// PreviewBoObject and PreviewBoObjectForVersion.
        /// </summary>
        [InWebApi]
        [OperationContract]
        [System.Obsolete("Метод API устарел. Функциональность получения данных справочных объектов реализована в методах PreviewBoObject, PreviewBoObjectForVersion.")]
        object GetProductFromBO(string stTypeName, string stLocation);

        [InWebApi]
        [OperationContract]
        object SyncBOData(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, int inParams);

        [InWebApi]
        [OperationContract]
        object ConverseValue(object vaValue, string stIdUnit, string stIdNewUnit);

        [InWebApi]
        [OperationContract]
        string PreviewBoObject(string typeName, string location);

        /// <summary>
        /// Takes the same inputs as PreviewBoObject plus a version id.
        /// </summary>
        [InWebApi]
        [OperationContract]
        string PreviewBoObjectForVersion(string typeName, string location, int versionId);

        [InWebApi]
        [OperationContract]
        string PreviewBoObjectFromPolynom(string typeName, string location);

        [InWebApi]
        [OperationContract]
        TableResult GetBOVersions(string type, string location);

        /// <summary>
        /// Unlike its siblings, this operation has no InWebApi attribute and takes only a location.
        /// </summary>
        [OperationContract]
        TableResult GetBOVersionsByLocation(string objectLocation);

        [InWebApi]
        [OperationContract]
        void ReferenceBOVersion(int versionId, int boTypeBindingRuleId, string objectLocation);

        [InWebApi]
        [OperationContract]
        string GetIndependentAttr(string typeName, string attrName, string location);

        [InWebApi]
        [OperationContract]
        string GetIndependentLinkAttr(string typeName, string attrName, string location);

        /// <summary>
        /// Returns a bool result for the given version id; RemoveLoodsmanDocuments below has the
        /// same shape.
        /// </summary>
        [InWebApi]
        [OperationContract]
        bool SendLoodsmanDocuments(int versionId);

        [InWebApi]
        [OperationContract]
        bool RemoveLoodsmanDocuments(int versionId);
    }
}
