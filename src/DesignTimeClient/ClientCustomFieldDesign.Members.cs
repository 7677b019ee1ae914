/*
 * Completes a design-time version of the custom-field calls. Each member builds its result anew
 * and reads none of its arguments, so entity kinds, IDs and fields passed in have no effect.
 */
using System.Collections.Generic;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.FixedAsset;
using Mellelix.DataObjects.Framework;

namespace Mellelix.BFClient.DesignTimeClient
{
	/// <summary>
	/// The rest of IBFCustomField: each member answers a fresh empty object or list, 0, false or
	/// string.Empty, and reaches no server.
	/// </summary>
	public partial class ClientCustomFieldDesign
	{
		public Mellelix.DataObjects.DOCustomField CreateCustomField(Mellelix.CommonUtilities.MellelixEntity entity, int fixedAssetTypeID)
		{
			return new Mellelix.DataObjects.DOCustomField();
		}

		public DOCustomField GetCustomField(int fieldID)
		{
			return new DOCustomField();
		}

		/// <summary>
		/// The lists are returned through IList but are List instances, so callers can add to them.
		/// Each call builds a new, unshared list.
		/// </summary>
		public IList<DataObjects.DOCustomFieldValue> GetCustomFieldValues(int entityID, MellelixEntity entity)
		{
			return new List<DataObjects.DOCustomFieldValue>();
		}

		public IList<Mellelix.DataObjects.DOCustomField> GetCustomFields(Mellelix.CommonUtilities.MellelixEntity entity, int fixedAssetTypeID)
		{
			return new List<Mellelix.DataObjects.DOCustomField>();
		}

		public IList<DataObjects.DOCustomField> GetCustomFieldsDisplayable(MellelixEntity entityType)
		{
			return new List<DataObjects.DOCustomField>();
		}

		public IList<Mellelix.DataObjects.DOCustomFieldValue> GetFixedAssetCustomFieldValues(int entityID, int fixedAssetTypeID)
		{
			return new List<Mellelix.DataObjects.DOCustomFieldValue>();
		}

		/// <summary>
		/// Returns at once without contacting anything, so a connectivity check made through this
		/// class always passes.
		/// </summary>
		public void Ping()
		{
		}

		public void PurgeCustomField(Mellelix.DataObjects.DOCustomField customField)
		{
		}

		/// <summary>
		/// The returned field is a new empty instance, not customField, so none of the caller's
		/// values are echoed back, and PurgeCustomField above removes nothing either.
		/// </summary>
		public Mellelix.DataObjects.DOCustomField SaveCustomField(Mellelix.DataObjects.DOCustomField customField)
		{
			return new Mellelix.DataObjects.DOCustomField();
		}
	}
}
