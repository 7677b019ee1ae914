/*
 * Declares the customer data contracts, all deriving directly from DOBase. Only DOCustomer and
 * DOCustomerResult carry a member, CustomerCode; the rest serialize with no data.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects;

namespace Mellelix.DataObjects.Customers
{
    [DataContract]
    public class DOCustomer : DOBase
    {
        [DataMember]
        public string CustomerCode { get; set; }
    }

    [DataContract]
    public class DOCustomerAudit : DOBase
    {
    }

    [DataContract]
    public class DOCustomerBackorder : DOBase
    {
    }

    [DataContract]
    public class DOCustomerBackorderResult : DOBase
    {
    }

    [DataContract]
    public class DOCustomerBalance : DOBase
    {
    }

    [DataContract]
    public class DOCustomerBalances : DOBase
    {
    }

    [DataContract]
    public class DOCustomerBudget : DOBase
    {
    }

    [DataContract]
    public class DOCustomerContractRate : DOBase
    {
    }

    [DataContract]
    public class DOCustomerInvoice : DOBase
    {
    }

    [DataContract]
    public class DOCustomerOpen : DOBase
    {
    }

    [DataContract]
    public class DOCustomerProduct : DOBase
    {
    }

    [DataContract]
    public class DOCustomerQuote : DOBase
    {
    }

    [DataContract]
    public class DOCustomerResult : DOBase
    {
        /// <summary>
        /// Declared again rather than inherited, because DOCustomerResult derives from DOBase, not
        /// from DOCustomer. Code that handles both types must read each type's own property.
        /// </summary>
        [DataMember]
        public string CustomerCode { get; set; }
    }
}
