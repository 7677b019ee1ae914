/*
 * Client proxy for the lookup service, deriving from WCF ClientBase over IBFLookup. Each member
 * forwards its arguments unchanged to Channel and returns the service's answer. It covers standard
 * notes per entity, countries, internal lookup lists, and external lookup lists, which can be
 * read, created, saved, found by code, description or ID, and deleted. Any caching behind the
 * cached variants or the fromCache flags sits behind the service, since this class keeps no state
 * beyond its channel.
 */
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.WCFExtensions;
using Mellelix.DataObjects;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel.Channels;

namespace Mellelix.BFClient
{
	/// <summary>
	/// The debugger steps over these forwarding methods instead of stopping in them.
	/// </summary>
	[DebuggerStepThrough()]
	public class ClientLookup : System.ServiceModel.ClientBase<Mellelix.BFProxy.IBFLookup>, Mellelix.BFClient.Interfaces.IClientLookup
	{
		/// <summary>
		/// The behaviors are attached before the first use of Channel, which opens the channel
		/// factory and applies endpoint behaviors at that point.
		/// </summary>
		public ClientLookup(Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
			Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
			Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
		}

		/// <summary>
		/// Standard notes travel as DONoteValue objects. Creation and listing go by entity type,
		/// single reads by note ID, and save and delete take the note itself.
		/// </summary>
		public Mellelix.DataObjects.DONoteValue CreateStandardNote(Mellelix.CommonUtilities.MellelixEntity entity)
		{
			return base.Channel.CreateStandardNote(entity);
		}

		public System.Collections.Generic.List<Mellelix.DataObjects.DONoteValue> GetStandardNotes(Mellelix.CommonUtilities.MellelixEntity entity)
		{
			return base.Channel.GetStandardNotes(entity);
		}

		public Mellelix.DataObjects.DONoteValue GetStandardNote(int noteValueId)
		{
			return base.Channel.GetStandardNote(noteValueId);
		}

		public void SaveStandardNote(Mellelix.DataObjects.DONoteValue noteValue)
		{
			base.Channel.SaveStandardNote(noteValue);
		}

		public void DeleteStandardNote(Mellelix.DataObjects.DONoteValue noteValue)
		{
			base.Channel.DeleteStandardNote(noteValue);
		}

		public System.Collections.Generic.List<Mellelix.DataObjects.DOCountry> GetCountries()
		{
			return base.Channel.GetCountries();
		}

		/// <summary>
		/// collectionID here and collectionType elsewhere are both LookupExternal values that
		/// choose which external list to work on.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.DOLookupExternal> GetLookupExternals(Mellelix.CommonUtilities.LookupExternal collectionID)
		{
			return base.Channel.GetLookupExternals(collectionID);
		}

		public Mellelix.DataObjects.DOLookupExternal CreateLookupExternal(Mellelix.CommonUtilities.LookupExternal collectionType)
		{
			return base.Channel.CreateLookupExternal(collectionType);
		}

		public void SaveLookupExternals(Mellelix.CommonUtilities.LookupExternal collectionType, System.Collections.Generic.List<Mellelix.DataObjects.DOLookupExternal> lookups)
		{
			base.Channel.SaveLookupExternals(collectionType, lookups);
		}

		/// <summary>
		/// Works like SaveLookupExternals, but also hands the service a cacheConstant string that
		/// this class does not read.
		/// </summary>
		public void SaveLookupExternalsCache(Mellelix.CommonUtilities.LookupExternal collectionType, System.Collections.Generic.List<Mellelix.DataObjects.DOLookupExternal> lookups, string cacheConstant)
		{
			base.Channel.SaveLookupExternalsCache(collectionType, lookups, cacheConstant);
		}

		public System.Collections.Generic.List<Mellelix.DataObjects.DOLookupInternal> GetLookupInternals(Mellelix.CommonUtilities.LookupInternal collectionID)
		{
			return base.Channel.GetLookupInternals(collectionID);
		}

		/// <summary>
		/// The cached and uncached internal list calls take the same argument, so switching between
		/// them changes nothing else at the call site.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.DOLookupInternal> GetLookupInternalsCached(Mellelix.CommonUtilities.LookupInternal collectionID)
		{
			return base.Channel.GetLookupInternalsCached(collectionID);
		}

		public bool CanDeleteStaffDepartment(int departmentID)
		{
			return base.Channel.CanDeleteStaffDepartment(departmentID);
		}

		public Mellelix.DataObjects.DOLookupExternal SaveLookupExternal(Mellelix.DataObjects.DOLookupExternal lookup, Mellelix.CommonUtilities.LookupExternal lookupType)
		{
			return base.Channel.SaveLookupExternal(lookup, lookupType);
		}

        /// <summary>
        /// Only a description and a list type are sent; the service builds and saves the new entry
        /// and returns it.
        /// </summary>
        public DOLookupExternal SaveLookupExternalNew(string description, Mellelix.CommonUtilities.LookupExternal lookupType)
        {
            return base.Channel.SaveLookupExternalNew(description, lookupType);
        }

		public void Ping()
		{
			base.Channel.Ping();
		}
        /// <summary>
        /// Deletion by description also carries invalidateCacheList and cacheConstant, like
        /// SaveLookupExternalsCache. DeleteLookupExternalByLookupID below takes only an ID and no
        /// cache arguments.
        /// </summary>
        public void DeleteLookupExternalByDescription(LookupExternal collectionType, string description, bool invalidateCacheList, string cacheConstant)
        {
           base.Channel.DeleteLookupExternalByDescription(collectionType, description, invalidateCacheList, cacheConstant);
        }

        public DOLookupExternal GetLookupExternal(LookupExternal collectionType, string description)
        {
            return base.Channel.GetLookupExternal(collectionType, description);
        }

        public void CanDeleteLookupExternal(LookupExternal lookupType, DOLookupExternal lookup)
        {
            base.Channel.CanDeleteLookupExternal(lookupType, lookup);
        }

        /// <summary>
        /// includeInactive is forwarded as given, so inactive entries appear only if the service
        /// honours the flag.
        /// </summary>
        public List<DOLookupExternal> GetLookupExternalsCached(LookupExternal collectionType, bool includeInactive)
        {
            return base.Channel.GetLookupExternalsCached(collectionType, includeInactive);
        }

        public bool IsLookupExternalCodeUnique(LookupExternal lookupType, string codeToCheck, int lookupID)
        {
            return base.Channel.IsLookupExternalCodeUnique(lookupType, codeToCheck, lookupID);
        }

        /// <summary>
        /// fromCache and includeInactive are forwarded as given. GetLookupExternalByID below has
        /// fromCache but no includeInactive flag.
        /// </summary>
        public DOLookupExternal GetLookupExternalByCode(LookupExternal lookupType, string code, bool fromCache, bool includeInactive)
        {
            return base.Channel.GetLookupExternalByCode(lookupType, code, fromCache, includeInactive);
        }

        public DOLookupExternal GetLookupExternalByID(int lookupExternalID, bool fromCache)
        {
            return base.Channel.GetLookupExternalByID(lookupExternalID, fromCache);
        }

        public void DeleteLookupExternalByLookupID(int lookupExternalID)
        {
            base.Channel.DeleteLookupExternalByLookupID(lookupExternalID);
        }

        /// <summary>
        /// Same call as GetLookupExternalsCached, with a parentID added to narrow the request.
        /// </summary>
        public List<DOLookupExternal> GetLookupExternalsCachedByParentID(LookupExternal collectionType, bool includeInactive, int parentID)
        {
            return base.Channel.GetLookupExternalsCachedByParentID(collectionType, includeInactive, parentID);
        }
	}
}
