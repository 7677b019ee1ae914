using System;
using Mellelix.DataObjects.Customers;

namespace Mellelix.BFClient.DesignTimeClient
{
	/// <summary>
	/// The rest of IBFCustomers: each member answers a fresh empty object or list, 0, false or
	/// string.Empty, and reaches no server.
	/// </summary>
	public partial class ClientCustomersDesign
	{
		public DOCustomerBudget CreateCustomerBudget(System.DateTime financialYear, int customerID)
		{
			return new DOCustomerBudget();
		}

		public DOCustomerBudget GetCustomerBudget(System.DateTime financialYear, int customerID)
		{
			return new DOCustomerBudget();
		}

		public System.Collections.Generic.List<DOCustomer> GetCustomerLabels(System.Collections.Generic.IList<Mellelix.DataObjects.Reporting.DOReportParameter> parameters)
		{
			return new System.Collections.Generic.List<DOCustomer>();
		}

		public void SaveCustomerBudget(DOCustomerBudget budget)
		{
		}

		public void SaveCustomerLabels(System.Collections.Generic.IList<DOCustomer> customers)
		{
		}
	}
}
