/*
 * Declares the financial data contracts, all deriving directly from DOBase. Most have no members.
 * DOFinAccountGL pairs a name with a DOFinAccountBank that may be null, and
 * DOFinPaymentReceiptPayee holds the fields of a single payee entry.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects;

namespace Mellelix.DataObjects.Financials
{
    [DataContract]
    public class DOCurrency : DOBase
    {
    }

    [DataContract]
    public class DOCurrencyRate : DOBase
    {
    }

    [DataContract]
    public class DOFinAccountBalance : DOBase
    {
    }

    [DataContract]
    public class DOFinAccountBank : DOBase
    {
        [DataMember]
        public string BankAccountNumber { get; set; }
    }

    [DataContract]
    public class DOFinAccountBudget : DOBase
    {
    }

    [DataContract]
    public class DOFinAccountConsolidation : DOBase
    {
    }

    [DataContract]
    public class DOFinAccountGL : DOBase
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Serialized as a nested element inside the account's element, or as a nil element when it
        /// is null.
        /// </summary>
        [DataMember]
        public DOFinAccountBank BankAccount { get; set; }
    }

    [DataContract]
    public class DOFinAccountGLResult : DOBase
    {
    }

    [DataContract]
    public class DOFinBankStatementImport : DOBase
    {
    }

    [DataContract]
    public class DOFinBankStatementImportRule : DOBase
    {
    }

    [DataContract]
    public class DOFinBankStatementTran : DOBase
    {
    }

    [DataContract]
    public class DOFinDailyBanking : DOBase
    {
    }

    [DataContract]
    public class DOFinJournal : DOBase
    {
    }

    [DataContract]
    public class DOFinJournalBatch : DOBase
    {
    }

    [DataContract]
    public class DOFinPaymentReceiptPayee : DOBase
    {
        /// <summary>
        /// Members are written by name. Because none sets Order, DataContractSerializer writes them
        /// alphabetically: Amount, Bank, Branch, GLBankAccountID, IsPayment, Notes, PayeeName,
        /// PaymentMethodLookupID, PaymentReceiptPayeeID, Reference. This is not the order in which
        /// they are declared.
        /// </summary>
        [DataMember]
        public int PaymentReceiptPayeeID { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string Bank { get; set; }

        [DataMember]
        public string Branch { get; set; }

        /// <summary>
        /// decimal keeps the amount exact in base ten. When one of these value-type members is
        /// missing from a received message, it stays 0 or false, because no member here is marked
        /// IsRequired.
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public int PaymentMethodLookupID { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public bool IsPayment { get; set; }

        /// <summary>
        /// Only the account's integer key is carried here, not a nested DOFinAccountGL.
        /// </summary>
        [DataMember]
        public int GLBankAccountID { get; set; }
    }

    [DataContract]
    public class DOFinReprintReport : DOBase
    {
    }

    [DataContract]
    public class DOFinReprintReportTransactionAudit : DOBase
    {
    }

    [DataContract]
    public class DOFinTaxDetail : DOBase
    {
    }

    [DataContract]
    public class DOFinTaxGroup : DOBase
    {
    }

    [DataContract]
    public class DOFinTaxGroupRate : DOBase
    {
    }

    [DataContract]
    public class DOFinTaxRate : DOBase
    {
    }

    [DataContract]
    public class DOFinTaxRegion : DOBase
    {
    }
}
