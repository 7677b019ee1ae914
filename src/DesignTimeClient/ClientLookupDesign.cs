/*
 * Answers the lookup client interface with fixed local values and no data access. The cached and
 * parent-filtered list methods return a new empty list, and the two single-lookup getters return a
 * new DOLookupExternal. The code-uniqueness check returns true, and deleting by lookup ID does
 * nothing. Every other member throws NotImplementedException, including standard notes, countries,
 * internal lookups, saves and Ping. The class holds no fields, so calls share no state and may
 * come in any order.
 */
using System;
using System.Collections.Generic;
using Mellelix.BFProxy;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Transient;



namespace Mellelix.BFClient.DesignTimeClient
{

    public class ClientLookupDesign : Interfaces.IClientLookup
    {
        /// <summary>
        /// collectionType, includeInactive and parentID are all ignored; a new empty list comes
        /// back on each call, so changes a caller makes to one result do not carry into the next.
        /// </summary>
        public List<DOLookupExternal> GetLookupExternalsCachedByParentID(LookupExternal collectionType, bool includeInactive, int parentID)
        {
            return new List<DOLookupExternal>();
        }

        /// <summary>
        /// Does nothing for any ID, so the call seems to succeed while GetLookupExternalByID still
        /// returns an object for that same ID afterwards.
        /// </summary>
        public void DeleteLookupExternalByLookupID(int lookupExternalID)
        {

        }

        /// <summary>
        /// fromCache is ignored; each call builds a new DOLookupExternal from its parameterless
        /// constructor, so two calls with the same ID give two distinct objects.
        /// </summary>
        public DOLookupExternal GetLookupExternalByID(int lookupExternalID, bool fromCache)
        {
            return new DOLookupExternal();
        }

        /// <summary>
        /// Never returns null, even for a null or unknown code, so a caller testing whether a code
        /// is missing always finds an object.
        /// </summary>
        public DOLookupExternal GetLookupExternalByCode(LookupExternal lookupType, string code, bool fromCache, bool includeInactive)
        {
            return new DOLookupExternal();
        }

        /// <summary>
        /// Every code counts as unique, including one just looked up through
        /// GetLookupExternalByCode, so duplicate-code checks always pass.
        /// </summary>
        public bool IsLookupExternalCodeUnique(LookupExternal lookupType, string codeToCheck, int lookupID)
        {
            return true;
        }

        /// <summary>
        /// Behaves like the parent-filtered overload above: a fresh empty list whatever the
        /// arguments.
        /// </summary>
        public List<DOLookupExternal> GetLookupExternalsCached(LookupExternal collectionType, bool includeInactive)
        {
            return new List<DOLookupExternal>();
        }

        public DONoteValue CreateStandardNote(MellelixEntity entity)
        {
            throw new NotImplementedException();
        }

        public List<DONoteValue> GetStandardNotes(MellelixEntity entity)
        {
            throw new NotImplementedException();
        }

        public DONoteValue GetStandardNote(int noteValueId)
        {
            throw new NotImplementedException();
        }

        public void SaveStandardNote(DONoteValue noteValue)
        {
            throw new NotImplementedException();
        }

        public void DeleteStandardNote(DONoteValue noteValue)
        {
            throw new NotImplementedException();
        }
        public List<DOCountry> GetCountries()
        {
            throw new NotImplementedException();
        }

        public DOLookupExternal GetLookupExternal(LookupExternal collectionType, string description)
        {
            throw new NotImplementedException();
        }

        public List<DOLookupExternal> GetLookupExternals(LookupExternal collectionID)
        {
            throw new NotImplementedException();
        }

        public DOLookupExternal CreateLookupExternal(LookupExternal collectionType)
        {
            throw new NotImplementedException();
        }

        public void SaveLookupExternals(LookupExternal collectionType, List<DOLookupExternal> lookups)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// cacheConstant is never used; the call throws before any cache could be written.
        /// </summary>
        public void SaveLookupExternalsCache(LookupExternal collectionType, List<DOLookupExternal> lookups, string cacheConstant)
        {
            throw new NotImplementedException();
        }

        public List<DOLookupInternal> GetLookupInternals(LookupInternal collectionID)
        {
            throw new NotImplementedException();
        }

        public List<DOLookupInternal> GetLookupInternalsCached(LookupInternal collectionID)
        {
            throw new NotImplementedException();
        }

        public bool CanDeleteStaffDepartment(int departmentID)
        {
            throw new NotImplementedException();
        }

        public DOLookupExternal SaveLookupExternal(DOLookupExternal lookup, LookupExternal lookupType)
        {
            throw new NotImplementedException();
        }

        public DOLookupExternal SaveLookupExternalNew(string description, LookupExternal lookupType)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Ping throws, so a connectivity check through this class raises an exception instead of
        /// returning.
        /// </summary>
        public void Ping()
        {
            throw new NotImplementedException();
        }

        public void DeleteLookupExternalByDescription(LookupExternal collectionType, string description, bool invalidateCacheList, string cacheConstant)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws for every lookupType and lookup, the same as CanDeleteStaffDepartment above.
        /// </summary>
        public void CanDeleteLookupExternal(LookupExternal lookupType, DOLookupExternal lookup)
        {
            throw new NotImplementedException();
        }
    }
}
