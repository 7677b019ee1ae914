/*
 * Declares the CustomField operations for creating, saving, reading and purging custom fields and
 * reading their values. Several take a MellelixEntity together with a fixedAssetTypeID, and list
 * results are declared as IList<T>. No callback contract is declared.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.FixedAsset;
using Mellelix.DataObjects.Framework;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the CustomField service, as its client ClientCustomField calls it.
    /// </summary>
    [ServiceContract]
    public interface IBFCustomField
    {
        [OperationContract]
        IList<Mellelix.DataObjects.DOCustomField> GetCustomFields(Mellelix.CommonUtilities.MellelixEntity entity, int fixedAssetTypeID);

        [OperationContract]
        IList<Mellelix.DataObjects.DOCustomFieldValue> GetFixedAssetCustomFieldValues(int entityID, int fixedAssetTypeID);

        /// <summary>
        /// The field crosses as a copy; only the returned instance reflects what the service saved.
        /// </summary>
        [OperationContract]
        Mellelix.DataObjects.DOCustomField SaveCustomField(Mellelix.DataObjects.DOCustomField customField);

        [OperationContract]
        Mellelix.DataObjects.DOCustomField CreateCustomField(Mellelix.CommonUtilities.MellelixEntity entity, int fixedAssetTypeID);

        [OperationContract]
        void PurgeCustomField(Mellelix.DataObjects.DOCustomField customField);

        [OperationContract]
        void Ping();

        [OperationContract]
        IList<DataObjects.DOCustomFieldValue> GetCustomFieldValues(int entityID, MellelixEntity entity);

        /// <summary>
        /// The example program calls this with an ID of 3 and prints the result.
        /// </summary>
        [OperationContract]
        DOCustomField GetCustomField(int fieldID);

        [OperationContract]
        IList<DataObjects.DOCustomField> GetCustomFieldsDisplayable(MellelixEntity entityType);
    }
}
