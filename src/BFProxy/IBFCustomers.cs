/*
 * Declares the Customers operations: customer records, invoices, quotes, backorders, contract
 * rates, periodic charges, payments, balances, budgets, postings and labels. Paged queries return
 * one page as a list and the total page count through an out long, and WCF carries both in the
 * same reply. Every argument crosses the wire as a serialized copy, so a method that returns void
 * hands back none of the changes the service makes to the objects it was given. No callback
 * contract is declared.
 */
using System;
using System.ServiceModel;
using Mellelix.DataObjects.Customers;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the Customers service, as its client ClientCustomers calls it.
    /// </summary>
    [ServiceContract]
    public interface IBFCustomers
    {
        [OperationContract]
        void Ping();

        /// <summary>
        /// persist is a flag on the request; the returned DOCustomer is a fresh copy built by the
        /// service.
        /// </summary>
        [OperationContract]
        DOCustomer CreateCustomer(bool persist);

        [OperationContract]
        DOCustomer GetCustomerByCustomerIDFull(int customerID);

        [OperationContract]
        DOCustomer GetCustomerByCustomerIDLite(int customerID);

        /// <summary>
        /// The example program calls this with a natural ID string and prints the result.
        /// </summary>
        [OperationContract]
        DOCustomer GetCustomerByCustomerIDNatural(string customerIDNatural);

        /// <summary>
        /// Use the returned customer afterwards. The argument is a serialized copy, so edits the
        /// service makes to it never reach the caller's instance.
        /// </summary>
        [OperationContract]
        DOCustomer SaveCustomer(DOCustomer customer);

        [OperationContract]
        bool IsCustomerCodeUnique(string customerCode, int customerID);

        /// <summary>
        /// totalPageCount is an out parameter filled in by the service and returned in the same
        /// reply as the page of results.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<DOCustomerResult> GetCustomersPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount);

        /// <summary>
        /// Takes from-to pairs for ID, code and group; the selection itself is done by the service.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<DOCustomer> GetCustomersByRanges(bool includeActive, bool includeInactive, int customerIDFrom, int customerIDTo, string customerCodeFrom, string customerCodeTo, int customerGroupFrom, int customerGroupTo, int customerType);

        [OperationContract]
        bool IsCustomerIDNaturalUnique(string customerIDNatural, int customerID);

        [OperationContract]
        void PurgeCustomer(DOCustomer customer);

        [OperationContract]
        DOCustomerInvoice CreateCustomerInvoice();

        [OperationContract]
        DOCustomer GetCustomerByCustomerCode(string customerCode);

        /// <summary>
        /// The out parameter sits in the middle of the list, which WCF allows. The DateTime values
        /// keep their Kind on the wire, and a Local value is converted to the receiver's local
        /// time.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<DOCustomerInvoice> GetCustomerInvoicesPaged(int customerID, bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount, System.DateTime dateFrom, System.DateTime dateTo, Mellelix.CommonUtilities.InvoiceStatusType status);

        [OperationContract]
        DOCustomerInvoice GetCustomerInvoiceByInvoiceNumber(string invoiceNumber);

        /// <summary>
        /// A List&lt;int&gt; can hold the same invoice ID twice; nothing in the contract rules that
        /// out.
        /// </summary>
        [OperationContract]
        void PostCustomerInvoicesAtomic(System.Collections.Generic.List<int> invoiceIDs);

        [OperationContract]
        void SwapCustomerPendingInvoice(int invoiceID, int targetCustomerID);

        [OperationContract]
        DOCustomerInvoice DuplicateCustomerInvoice(int invoiceID, int customerID, bool updateCosts);

        [OperationContract]
        string EmailCustomerReceipt(Mellelix.DataObjects.Reporting.DOReport report, DOCustomerOpen customerOpen);

        [OperationContract]
        string EmailCustomerInvoice(DOCustomerInvoice invoice);

        [OperationContract]
        DOCustomerInvoice SaveCustomerInvoice(DOCustomerInvoice invoice);

        /// <summary>
        /// The invoice, product transaction and both contact details all go in one request; the
        /// returned invoice is the copy to use afterwards.
        /// </summary>
        [OperationContract]
        DOCustomerInvoice SaveCustomerInvoiceAtomic(DOCustomerInvoice invoice, Mellelix.DataObjects.Products.DOProductTransaction tran, Mellelix.DataObjects.DOContactDetail chargeTo, Mellelix.DataObjects.DOContactDetail deliverTo);

        [OperationContract]
        void DeleteCustomerPendingInvoice(int invoiceID);

        [OperationContract]
        DOCustomerInvoice PostCustomerInvoiceAtomic(DOCustomerInvoice invoice, Mellelix.DataObjects.Products.DOProductTransaction tran, Mellelix.DataObjects.DOContactDetail chargeTo, Mellelix.DataObjects.DOContactDetail deliverTo);

        [OperationContract]
        System.Collections.Generic.List<DOCustomerInvoice> GetCustomerInvoicesByCustomerID(int customerID);

        [OperationContract]
        System.Collections.Generic.List<DOCustomerInvoice> GetCustomerInvoicesPendingByCustomerID(int customerID);

        [OperationContract]
        DOCustomerInvoice GetCustomerInvoiceByInvoiceID(int invoiceID);

        [OperationContract]
        DOCustomerInvoice GetCustomerInvoiceByAuditNumberID(int auditNumberID);

        /// <summary>
        /// dateFrom and dateTo cross as DateTime values with their Kind, so Local values may shift
        /// when the client and service are in different time zones.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<DOCustomerAudit> GetCustomerAuditsByCustomerIDTransactionDate(int customerID, System.DateTime dateFrom, System.DateTime dateTo);

        [OperationContract]
        bool IsInvoiceNumberUnique(string invoiceNum, int invoiceID);

        [OperationContract]
        bool IsInvoiceOrderNumberUnique(string orderNum, int invoiceID, int customerID);

        [OperationContract]
        DOCustomerContractRate CreateCustomerContractRate(int customerID);

        /// <summary>
        /// Returns void, so nothing the service sets on contractRate while saving is visible to the
        /// caller.
        /// </summary>
        [OperationContract]
        void SaveCustomerContractRate(DOCustomerContractRate contractRate);

        [OperationContract]
        System.Collections.Generic.List<DOCustomerContractRate> GetCustomerContractRates(int customerID);

        [OperationContract]
        DOCustomerContractRate GetCustomerContractRateByContractRateID(int contractRateID);

        [OperationContract]
        DOCustomerContractRate GetCustomerContractRate(int entityID, Mellelix.CommonUtilities.ProductPricingLevelType rateType, int customerID);

        [OperationContract]
        void DeleteCustomerContractRate(int contractRateID);

        [OperationContract]
        Mellelix.DataObjects.DOPeriodicCharge CreatePeriodicCharge(Mellelix.CommonUtilities.PeriodicChargeEntityType entityType, int entityID);

        /// <summary>
        /// Returns void; the saved state of the charge is visible only by reading it back, for
        /// example through GetPeriodicChargeByPeriodicChargeID.
        /// </summary>
        [OperationContract]
        void SavePeriodicCharge(Mellelix.DataObjects.DOPeriodicCharge charge);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.DOPeriodicCharge> GetPeriodicChargesByEntity(Mellelix.CommonUtilities.PeriodicChargeEntityType type, int entityID);

        [OperationContract]
        Mellelix.DataObjects.DOPeriodicCharge GetPeriodicChargeByPeriodicChargeID(int chargeID);

        [OperationContract]
        void DeletePeriodicCharge(int chargeID);

        [OperationContract]
        System.Collections.Generic.List<DOCustomerProduct> GetCustomerProducts(int customerID);

        /// <summary>
        /// Same paging pattern as GetCustomersPaged, with a date range added before the filter.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<DOCustomerProduct> GetCustomerProductsPaged(int customerID, System.DateTime dateFrom, System.DateTime dateTo, string filter, int pageIndex, int pageSize, out long totalPageCount);

        [OperationContract]
        DOCustomerBalance GetCustomerBalanceByYear(int customerID, int branchID, System.DateTime balanceForYear);

        [OperationContract]
        DOCustomerQuote CreateCustomerQuote();

        [OperationContract]
        bool IsQuoteNumberUnique(string quoteNum, int quoteID);

        [OperationContract]
        DOCustomerQuote SaveCustomerQuoteAtomic(DOCustomerQuote quote, Mellelix.DataObjects.Products.DOProductTransaction tran, Mellelix.DataObjects.DOContactDetail chargeTo, Mellelix.DataObjects.DOContactDetail deliverTo);

        [OperationContract]
        System.Collections.Generic.List<DOCustomerQuote> GetPendingQuotes();

        [OperationContract]
        DOCustomerQuote GetCustomerQuoteByQuoteID(int quoteID);

        [OperationContract]
        System.Collections.Generic.List<DOCustomerQuote> GetPendingQuotesByCustomerID(int customerID);

        [OperationContract]
        DOCustomerQuote GetCustomerQuoteByQuoteNumber(string quoteNumber);

        [OperationContract]
        void CreateInvoiceFromQuote(DOCustomerQuote quote);

        [OperationContract]
        void DeleteCustomerQuote(DOCustomerQuote quote);

        /// <summary>
        /// Returns an int computed by the service from the given expiryDate.
        /// </summary>
        [OperationContract]
        int DeleteExpiredCustomerQuotes(System.DateTime expiryDate);

        /// <summary>
        /// The out totalPageCount comes before the status and date filters in the parameter list;
        /// WCF matches parameters by name and position, so reordering them changes the message.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<DOCustomerQuote> GetCustomerQuotesPagedByQuoteStatusID(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount, int quoteStatusID, System.DateTime quoteDateFrom, System.DateTime quoteDateTo);

        [OperationContract]
        DOCustomerQuote DuplicateCustomerQuote(int quoteID, int customerID, bool updateCosts);

        [OperationContract]
        System.Collections.Generic.List<DOCustomerBackorderResult> GetCustomerBackorderResults(int customerID, System.DateTime dateFrom, System.DateTime dateTo);

        [OperationContract]
        DOCustomerBackorder GetCustomerBackorderByBackorderID(int backorderID);

        /// <summary>
        /// Both the backorder and the line go over as copies, and nothing is returned.
        /// </summary>
        [OperationContract]
        void SaveCustomerBackorderLine(DOCustomerBackorder backOrder, Mellelix.DataObjects.Products.DOProductTransactionLine line);

        [OperationContract]
        void DeleteCustomerBackorderLines(System.Collections.Generic.List<int> backorderLineList);

        [OperationContract]
        void HoldUnholdBackorderLines(System.Collections.Generic.List<int> transactionLineIDList, bool holdLine);

        [OperationContract]
        System.Collections.Generic.List<DOCustomerBackorder> GenerateFillableBackorders();

        /// <summary>
        /// The backorders are sent as a list of copies, along with one invoiceDate used for the
        /// whole call.
        /// </summary>
        [OperationContract]
        void GenerateInvoicesFromFilledBackorders(System.Collections.Generic.List<DOCustomerBackorder> backorders, System.DateTime invoiceDate);

        [OperationContract]
        System.Collections.Generic.List<DOCustomerOpen> GetCustomerPaymentsOutstanding(int customerID);

        [OperationContract]
        DOCustomerOpen GetCustomerPaymentOutstandingByAuditNumber(int customerID, int auditNumber);

        [OperationContract]
        System.Collections.Generic.List<DOCustomerOpen> GetCustomerOutstandingByCustomerIDTransactionDate(int customerID, System.DateTime dateFrom, System.DateTime dateTo);

        [OperationContract]
        void SaveCustomerPayments(System.Collections.Generic.List<DOCustomerOpen> payments);

        /// <summary>
        /// The amounts are decimal, which keeps base-10 values exact across the wire. Every other
        /// detail of the receipt is passed as its own parameter in one request.
        /// </summary>
        [OperationContract]
        void ReceiveCustomerPayments(System.Collections.Generic.List<DOCustomerOpen> payments, decimal unAllocatedPayment, DOCustomer customer, int paymentMethod, System.DateTime paymentDate, int finAccountID, int auditNum, string bankRecPayee, string reference);

        [OperationContract]
        DOCustomerBalances GetCustomerBalances(int customerID, System.DateTime currentDate);

        [OperationContract]
        DOCustomerBudget GetCustomerBudget(System.DateTime financialYear, int customerID);

        [OperationContract]
        DOCustomerBudget CreateCustomerBudget(System.DateTime financialYear, int customerID);

        /// <summary>
        /// Returns void, so the budget held by the caller is unchanged by the save.
        /// </summary>
        [OperationContract]
        void SaveCustomerBudget(DOCustomerBudget budget);

        /// <summary>
        /// totalAmount and taxAmount are passed separately as decimals; the contract itself does
        /// not link them.
        /// </summary>
        [OperationContract]
        void PostCustomerAdjustmentAtomic(int taxGroupID, int finAccountID, System.DateTime transactionDate, decimal totalAmount, decimal taxAmount, DOCustomer customer, string details, string reference);

        [OperationContract]
        void PostCustomerMatchInvoiceCreditNoteAtomic(System.Collections.Generic.List<DOCustomerOpen> matches);

        /// <summary>
        /// The Dictionary keys are unique by construction, so each customer ID can appear at most
        /// once with one decimal amount per call.
        /// </summary>
        [OperationContract]
        void PostCustomerFinanceChargesAtomic(System.DateTime transactionDate, System.Collections.Generic.Dictionary<int, decimal> customers, string details);

        /// <summary>
        /// Takes report parameters as an IList, which the serializer sends as a plain collection of
        /// copies.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<DOCustomer> GetCustomerLabels(System.Collections.Generic.IList<Mellelix.DataObjects.Reporting.DOReportParameter> parameters);

        /// <summary>
        /// Returns void, so changes the service makes to these customers do not come back to the
        /// caller's list.
        /// </summary>
        [OperationContract]
        void SaveCustomerLabels(System.Collections.Generic.IList<DOCustomer> customers);
    }
}
