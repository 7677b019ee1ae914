/*
 * Forwards custom field calls to the IBFCustomField service through a WCF ClientBase channel. Each
 * member passes its arguments on unchanged and returns the service's result. The calls cover
 * reading field definitions and values for an entity or a fixed asset type, and creating, saving
 * and purging fields.
 */
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.WCFExtensions;
using Mellelix.DataObjects;
using Mellelix.DataObjects.FixedAsset;
using System.Collections.Generic;
using System.Diagnostics;
using Mellelix.BFClient.Interfaces;
using Mellelix.BFProxy;
using Mellelix.DataObjects.Framework;
using System.ServiceModel.Channels;

namespace Mellelix.BFClient
{
	[DebuggerStepThrough()]
	public class ClientCustomField : System.ServiceModel.ClientBase<Mellelix.BFProxy.IBFCustomField>, Mellelix.BFClient.Interfaces.IClientCustomField
	{
		/// <summary>
		/// The behaviors go onto the endpoint here, before the first use of Channel opens the
		/// factory and applies them.
		/// </summary>
		public ClientCustomField(Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
			Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
			Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
		}

		public IList<Mellelix.DataObjects.DOCustomField> GetCustomFields(Mellelix.CommonUtilities.MellelixEntity entity, int fixedAssetTypeID)
		{
			return base.Channel.GetCustomFields(entity, fixedAssetTypeID);
		}

		public IList<Mellelix.DataObjects.DOCustomFieldValue> GetFixedAssetCustomFieldValues(int entityID, int fixedAssetTypeID)
		{
			return base.Channel.GetFixedAssetCustomFieldValues(entityID, fixedAssetTypeID);
		}

		public Mellelix.DataObjects.DOCustomField SaveCustomField(Mellelix.DataObjects.DOCustomField customField)
		{
			return base.Channel.SaveCustomField(customField);
		}

		public Mellelix.DataObjects.DOCustomField CreateCustomField(Mellelix.CommonUtilities.MellelixEntity entity, int fixedAssetTypeID)
		{
			return base.Channel.CreateCustomField(entity, fixedAssetTypeID);
		}

		public void PurgeCustomField(Mellelix.DataObjects.DOCustomField customField)
		{
			base.Channel.PurgeCustomField(customField);
		}

		public void Ping()
		{
			base.Channel.Ping();
		}

		/// <summary>
		/// The argument order here is entity ID first, then entity type. That is the reverse of
		/// GetCustomFields, which takes the entity type first, so the two calls are easy to mix up.
		/// </summary>
		public IList<DataObjects.DOCustomFieldValue> GetCustomFieldValues(int entityID, MellelixEntity entity)
		{
			return base.Channel.GetCustomFieldValues(entityID, entity);
		}

		public DOCustomField GetCustomField(int fieldID)
		{
			return base.Channel.GetCustomField(fieldID);
		}
		public IList<DataObjects.DOCustomField> GetCustomFieldsDisplayable(MellelixEntity entityType)
		{
			return base.Channel.GetCustomFieldsDisplayable(entityType);
		}
	}
}
