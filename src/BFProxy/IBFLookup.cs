/*
 * Declares the WCF contract for shared lookup data: standard notes, countries, and external and
 * internal lookup lists keyed by the LookupExternal and LookupInternal enums. All operations are
 * request-reply, and their results are serialized copies, so editing a returned list changes
 * nothing until it is sent back through a save operation. Several operations differ only by a
 * fromCache or includeInactive flag or a cacheConstant string, which are passed as plain values in
 * the request.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the Lookup service, as its client ClientLookup calls it.
    /// </summary>
    [ServiceContract]
    public interface IBFLookup
    {
        /// <summary>
        /// A MellelixEntity enum value selects which entity the note belongs to. The enum crosses
        /// the wire by member name, so renaming a member breaks the contract.
        /// </summary>
        [OperationContract]
        Mellelix.DataObjects.DONoteValue CreateStandardNote(Mellelix.CommonUtilities.MellelixEntity entity);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.DONoteValue> GetStandardNotes(Mellelix.CommonUtilities.MellelixEntity entity);

        [OperationContract]
        Mellelix.DataObjects.DONoteValue GetStandardNote(int noteValueId);

        [OperationContract]
        void SaveStandardNote(Mellelix.DataObjects.DONoteValue noteValue);

        [OperationContract]
        void DeleteStandardNote(Mellelix.DataObjects.DONoteValue noteValue);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.DOCountry> GetCountries();

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.DOLookupExternal> GetLookupExternals(Mellelix.CommonUtilities.LookupExternal collectionID);

        [OperationContract]
        Mellelix.DataObjects.DOLookupExternal CreateLookupExternal(Mellelix.CommonUtilities.LookupExternal collectionType);

        /// <summary>
        /// SaveLookupExternalsCache matches this signature except for a trailing cacheConstant
        /// string. Both return void, so nothing the service sets on the saved lookups comes back.
        /// </summary>
        [OperationContract]
        void SaveLookupExternals(Mellelix.CommonUtilities.LookupExternal collectionType, System.Collections.Generic.List<Mellelix.DataObjects.DOLookupExternal> lookups);

        [OperationContract]
        void SaveLookupExternalsCache(Mellelix.CommonUtilities.LookupExternal collectionType, System.Collections.Generic.List<Mellelix.DataObjects.DOLookupExternal> lookups, string cacheConstant);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.DOLookupInternal> GetLookupInternals(Mellelix.CommonUtilities.LookupInternal collectionID);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.DOLookupInternal> GetLookupInternalsCached(Mellelix.CommonUtilities.LookupInternal collectionID);

        /// <summary>
        /// Returns a bool, whereas CanDeleteLookupExternal below returns void. That operation's
        /// outcome can reach the caller only as a fault raised by the call.
        /// </summary>
        [OperationContract]
        bool CanDeleteStaffDepartment(int departmentID);

        [OperationContract]
        Mellelix.DataObjects.DOLookupExternal SaveLookupExternal(Mellelix.DataObjects.DOLookupExternal lookup, Mellelix.CommonUtilities.LookupExternal lookupType);

        [OperationContract]
        DOLookupExternal SaveLookupExternalNew(string description, Mellelix.CommonUtilities.LookupExternal lookupType);

        /// <summary>
        /// Has the same request-reply behaviour as the other contracts' Ping, so a normal return
        /// confirms the service answered.
        /// </summary>
        [OperationContract]
        void Ping();

        /// <summary>
        /// Two boolean and string options follow the description. Callers must pass
        /// invalidateCacheList and cacheConstant in this order.
        /// </summary>
        [OperationContract]
        void DeleteLookupExternalByDescription(LookupExternal collectionType, string description, bool invalidateCacheList, string cacheConstant);

        [OperationContract]
        DOLookupExternal GetLookupExternal(LookupExternal collectionType, string description);

        [OperationContract]
        void CanDeleteLookupExternal(LookupExternal lookupType, DOLookupExternal lookup);

        [OperationContract]
        List<DOLookupExternal> GetLookupExternalsCached(LookupExternal collectionType, bool includeInactive);

        /// <summary>
        /// The uniqueness check needs the lookup type, the code and the lookup's own ID together.
        /// </summary>
        [OperationContract]
        bool IsLookupExternalCodeUnique(LookupExternal lookupType, string codeToCheck, int lookupID);

        /// <summary>
        /// Both fromCache and includeInactive are sent with each request, so every caller must
        /// choose them explicitly. There are no overloads with defaults, because WCF operation
        /// names must be unique within a contract.
        /// </summary>
        [OperationContract]
        DOLookupExternal GetLookupExternalByCode(LookupExternal lookupType, string code, bool fromCache, bool includeInactive);

        [OperationContract]
        DOLookupExternal GetLookupExternalByID(int lookupExternalID, bool fromCache);

        [OperationContract]
        void DeleteLookupExternalByLookupID(int lookupExternalID);

        /// <summary>
        /// Adds a parentID filter to the same type and includeInactive arguments as
        /// GetLookupExternalsCached.
        /// </summary>
        [OperationContract]
        List<DOLookupExternal> GetLookupExternalsCachedByParentID(LookupExternal collectionType, bool includeInactive, int parentID);
    }
}
