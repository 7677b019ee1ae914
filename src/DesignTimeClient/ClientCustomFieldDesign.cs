using System.ServiceModel;
using Mellelix.BFClient.Interfaces;
using Mellelix.BFProxy;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Customers;
using Mellelix.DataObjects.Products;

namespace Mellelix.BFClient.DesignTimeClient
{
	public partial class ClientCustomFieldDesign : IClientCustomField, Mellelix.BFProxy.IBFCustomField
	{
	}
}
