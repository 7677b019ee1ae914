using System;
using Mellelix.DataObjects.Customers;
using Mellelix.BFClient.Interfaces;
using Mellelix.BFProxy;
using System.ServiceModel;
using Mellelix.CommonUtilities.WCFExtensions;

namespace Mellelix.BFClient
{
    /// <summary>
    /// The debugger steps over every method in this class, so breakpoints inside these forwarding
    /// calls are not stopped at by stepping; set them on the service side or in the caller instead.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClientCustomers : System.ServiceModel.ClientBase<IBFCustomers>, IClientCustomers, IBFCustomers
    {
        /// <summary>
        /// Opens no connection. ClientBase creates its channel the first time Channel is read, so
        /// the endpoint can still be changed here.
        /// </summary>
        public ClientCustomers(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
            // Add exception handling to the endpoint
            this.Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
            // Both behaviours must be on the endpoint before the first call through Channel. WCF
            // opens the channel factory on that call, and the endpoint description cannot be
            // changed after it opens. Add any further behaviour in this constructor, not after
            // construction.
            this.Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
        }
        
        /// <summary>
        /// Sends a request and returns no data. Returning without an exception shows that the
        /// endpoint answered through both behaviours.
        /// </summary>
        public void Ping()
        {
            // Every member below follows this pattern: one call on the shared channel with the
            // arguments unchanged. If a call leaves the channel faulted, later calls on this
            // instance fail too, and the instance has to be aborted and replaced.
            base.Channel.Ping();
        }
        
        /// <summary>
        /// The persist flag is passed to the service unchanged; this proxy does not decide whether
        /// anything is stored.
        /// </summary>
        public DOCustomer CreateCustomer(bool persist)
        {
            DOCustomer retObject = base.Channel.CreateCustomer(persist);
            return retObject;
        }
        
        public DOCustomer GetCustomerByCustomerIDFull(int customerID)
        {
            DOCustomer retObject = base.Channel.GetCustomerByCustomerIDFull(customerID);
            return retObject;
        }
        
        public DOCustomer GetCustomerByCustomerIDLite(int customerID)
        {
            DOCustomer retObject = base.Channel.GetCustomerByCustomerIDLite(customerID);
            return retObject;
        }
        
        public DOCustomer GetCustomerByCustomerIDNatural(string customerIDNatural)
        {
            DOCustomer retObject = base.Channel.GetCustomerByCustomerIDNatural(customerIDNatural);
            return retObject;
        }
        
        public DOCustomer SaveCustomer(DOCustomer customer)
        {
            return base.Channel.SaveCustomer(customer);
        }
        
        public bool IsCustomerCodeUnique(string customerCode, int customerID)
        {
            bool retObject = base.Channel.IsCustomerCodeUnique(customerCode, customerID);
            return retObject;
        }
        
        /// <summary>
        /// The service fills totalPageCount from its reply. Callers get its value only after the
        /// call returns without an exception.
        /// </summary>
        public System.Collections.Generic.List<DOCustomerResult> GetCustomersPaged(
                    bool includeActive, 
                    bool includeInactive, 
                    string filter, 
                    int pageIndex, 
                    int pageSize, 
                    out long totalPageCount)
        {
            // The paging arguments pass through unchecked, so a zero or negative pageSize or
            // pageIndex reaches the service as given.
            System.Collections.Generic.List<DOCustomerResult> retObject = base.Channel.GetCustomersPaged(includeActive, includeInactive, filter, pageIndex, pageSize, out totalPageCount);
            return retObject;
        }
        
        /// <summary>
        /// Each range is passed as a from/to pair in this argument order. Swapping two positions
        /// here would silently change which bounds the service applies, because the types match.
        /// </summary>
        public System.Collections.Generic.List<DOCustomer> GetCustomersByRanges(
                    bool includeActive, 
                    bool includeInactive, 
                    int customerIDFrom, 
                    int customerIDTo, 
                    string customerCodeFrom, 
                    string customerCodeTo, 
                    int customerGroupFrom, 
                    int customerGroupTo, 
                    int customerType)
        {
            System.Collections.Generic.List<DOCustomer> retObject = base.Channel.GetCustomersByRanges(includeActive, includeInactive, customerIDFrom, customerIDTo, customerCodeFrom, customerCodeTo, customerGroupFrom, customerGroupTo, customerType);
            return retObject;
        }
        
        public bool IsCustomerIDNaturalUnique(string customerIDNatural, int customerID)
        {
            return base.Channel.IsCustomerIDNaturalUnique(customerIDNatural, customerID);
        }
        
        public void PurgeCustomer(DOCustomer customer)
        {
            base.Channel.PurgeCustomer(customer);
        }
        
        public DOCustomerInvoice CreateCustomerInvoice()
        {
            return base.Channel.CreateCustomerInvoice();
        }
        
        public DOCustomer GetCustomerByCustomerCode(string customerCode)
        {
            DOCustomer retObject = base.Channel.GetCustomerByCustomerCode(customerCode);
            return retObject;
        }
        
        /// <summary>
        /// totalPageCount sits between the paging arguments and the date filter. The channel call
        /// must keep this exact order so the out argument binds to the right parameter.
        /// </summary>
        public System.Collections.Generic.List<DOCustomerInvoice> GetCustomerInvoicesPaged(
                    int customerID, 
                    bool includeActive, 
                    bool includeInactive, 
                    string filter, 
                    int pageIndex, 
                    int pageSize, 
                    out long totalPageCount,
            System.DateTime dateFrom,
            System.DateTime dateTo,
            Mellelix.CommonUtilities.InvoiceStatusType status)
        {
            System.Collections.Generic.List<DOCustomerInvoice> retObject = base.Channel.GetCustomerInvoicesPaged(customerID, includeActive, includeInactive, filter, pageIndex, pageSize, out totalPageCount, dateFrom, dateTo, status);
            return retObject;
        }
        
        public DOCustomerInvoice GetCustomerInvoiceByInvoiceNumber(string invoiceNumber)
        {
            DOCustomerInvoice retObject = base.Channel.GetCustomerInvoiceByInvoiceNumber(invoiceNumber);
            return retObject;
        }
        
        /// <summary>
        /// The whole list of IDs goes to the service in one message. A null or empty list is sent
        /// as is.
        /// </summary>
        public void PostCustomerInvoicesAtomic(System.Collections.Generic.List<int> invoiceIDs)
        {
            base.Channel.PostCustomerInvoicesAtomic(invoiceIDs);
        }
        
        public void SwapCustomerPendingInvoice(int invoiceID, int targetCustomerID)
        {
            base.Channel.SwapCustomerPendingInvoice(invoiceID, targetCustomerID);
        }
        
        public DOCustomerInvoice DuplicateCustomerInvoice(int invoiceID, int customerID, bool updateCosts)
        {
            DOCustomerInvoice retObject = base.Channel.DuplicateCustomerInvoice(invoiceID, customerID, updateCosts);
            return retObject;
        }
        
        public string EmailCustomerReceipt(Mellelix.DataObjects.Reporting.DOReport report, DOCustomerOpen customerOpen)
        {
            return base.Channel.EmailCustomerReceipt(report, customerOpen);
        }
        
        public string EmailCustomerInvoice(DOCustomerInvoice invoice)
        {
            return base.Channel.EmailCustomerInvoice(invoice);
        }
        
        public DOCustomerInvoice SaveCustomerInvoice(DOCustomerInvoice invoice)
        {
            DOCustomerInvoice retObject = base.Channel.SaveCustomerInvoice(invoice);
            return retObject;
        }
        
        /// <summary>
        /// Invoice, transaction and both contact details travel together in a single service call.
        /// The service therefore receives them as one request rather than as four separate saves.
        /// </summary>
        public DOCustomerInvoice SaveCustomerInvoiceAtomic(
                    DOCustomerInvoice invoice, 
                    Mellelix.DataObjects.Products.DOProductTransaction tran, 
                    Mellelix.DataObjects.DOContactDetail chargeTo, 
                    Mellelix.DataObjects.DOContactDetail deliverTo)
        {
            DOCustomerInvoice retObject = base.Channel.SaveCustomerInvoiceAtomic(invoice, tran, chargeTo, deliverTo);
            return retObject;
        }
        
        public void DeleteCustomerPendingInvoice(int invoiceID)
        {
            base.Channel.DeleteCustomerPendingInvoice(invoiceID);
        }
        
        /// <summary>
        /// Takes the same four arguments in the same order as SaveCustomerInvoiceAtomic; keep both
        /// signatures aligned with the contract.
        /// </summary>
        public DOCustomerInvoice PostCustomerInvoiceAtomic(
                    DOCustomerInvoice invoice, 
                    Mellelix.DataObjects.Products.DOProductTransaction tran, 
                    Mellelix.DataObjects.DOContactDetail chargeTo, 
                    Mellelix.DataObjects.DOContactDetail deliverTo)
        {
            DOCustomerInvoice retObject = base.Channel.PostCustomerInvoiceAtomic(invoice, tran, chargeTo, deliverTo);
            return retObject;
        }
        
        public System.Collections.Generic.List<DOCustomerInvoice> GetCustomerInvoicesByCustomerID(int customerID)
        {
            return base.Channel.GetCustomerInvoicesByCustomerID(customerID);
        }
        
        public System.Collections.Generic.List<DOCustomerInvoice> GetCustomerInvoicesPendingByCustomerID(int customerID)
        {
            return base.Channel.GetCustomerInvoicesPendingByCustomerID(customerID);
        }
        
        public DOCustomerInvoice GetCustomerInvoiceByInvoiceID(int invoiceID)
        {
            return base.Channel.GetCustomerInvoiceByInvoiceID(invoiceID);
        }
        
        public DOCustomerInvoice GetCustomerInvoiceByAuditNumberID(int auditNumberID)
        {
            return base.Channel.GetCustomerInvoiceByAuditNumberID(auditNumberID);
        }
        
        /// <summary>
        /// The date pair is sent unchanged. No local check makes sure dateFrom precedes dateTo.
        /// </summary>
        public System.Collections.Generic.List<DOCustomerAudit> GetCustomerAuditsByCustomerIDTransactionDate(int customerID, 
                    System.DateTime dateFrom,
                    System.DateTime dateTo)
        {
            System.Collections.Generic.List<DOCustomerAudit> retObject = base.Channel.GetCustomerAuditsByCustomerIDTransactionDate(customerID, dateFrom, dateTo);
            return retObject;
        }
        
        /// <summary>
        /// invoiceID is sent alongside the number, so the service can tell the record being edited
        /// apart from other records.
        /// </summary>
        public bool IsInvoiceNumberUnique(string invoiceNum, int invoiceID)
        {
            bool retObject = base.Channel.IsInvoiceNumberUnique(invoiceNum, invoiceID);
            return retObject;
        }
        
        /// <summary>
        /// Same as IsInvoiceNumberUnique, with customerID added as a third argument.
        /// </summary>
        public bool IsInvoiceOrderNumberUnique(string orderNum, int invoiceID, int customerID)
        {
            return base.Channel.IsInvoiceOrderNumberUnique(orderNum, invoiceID, customerID);
        }
        
        public DOCustomerContractRate CreateCustomerContractRate(int customerID)
        {
            return base.Channel.CreateCustomerContractRate(customerID);
        }
        
        public void SaveCustomerContractRate(DOCustomerContractRate contractRate)
        {
            base.Channel.SaveCustomerContractRate(contractRate);
        }
        
        public System.Collections.Generic.List<DOCustomerContractRate> GetCustomerContractRates(int customerID)
        {
            System.Collections.Generic.List<DOCustomerContractRate> retObject = base.Channel.GetCustomerContractRates(customerID);
            return retObject;
        }
        
        public DOCustomerContractRate GetCustomerContractRateByContractRateID(int contractRateID)
        {
            DOCustomerContractRate retObject = base.Channel.GetCustomerContractRateByContractRateID(contractRateID);
            return retObject;
        }
        
        /// <summary>
        /// The argument order is entityID, rateType, customerID. Two of these are ints, so a
        /// transposed call still compiles.
        /// </summary>
        public DOCustomerContractRate GetCustomerContractRate(
                    int entityID, 
                    Mellelix.CommonUtilities.ProductPricingLevelType rateType, 
                    int customerID)
        {
            DOCustomerContractRate retObject = base.Channel.GetCustomerContractRate(entityID, rateType, customerID);
            return retObject;
        }
        
        public void DeleteCustomerContractRate(int contractRateID)
        {
            base.Channel.DeleteCustomerContractRate(contractRateID);
        }
        
        public Mellelix.DataObjects.DOPeriodicCharge CreatePeriodicCharge(
                    Mellelix.CommonUtilities.PeriodicChargeEntityType entityType, 
                    int entityID)
        {
            return base.Channel.CreatePeriodicCharge(entityType, entityID);
        }
        
        public void SavePeriodicCharge(Mellelix.DataObjects.DOPeriodicCharge charge)
        {
            base.Channel.SavePeriodicCharge(charge);
        }
        
        public System.Collections.Generic.List<Mellelix.DataObjects.DOPeriodicCharge> GetPeriodicChargesByEntity(
                    Mellelix.CommonUtilities.PeriodicChargeEntityType type, 
                    int entityID)
        {
            System.Collections.Generic.List<Mellelix.DataObjects.DOPeriodicCharge> retObject = base.Channel.GetPeriodicChargesByEntity(type, entityID);
            return retObject;
        }
        
        public Mellelix.DataObjects.DOPeriodicCharge GetPeriodicChargeByPeriodicChargeID(int chargeID)
        {
            Mellelix.DataObjects.DOPeriodicCharge retObject = base.Channel.GetPeriodicChargeByPeriodicChargeID(chargeID);
            return retObject;
        }
        
        public void DeletePeriodicCharge(int chargeID)
        {
            base.Channel.DeletePeriodicCharge(chargeID);
        }
        
        public System.Collections.Generic.List<DOCustomerProduct> GetCustomerProducts(int customerID)
        {
            System.Collections.Generic.List<DOCustomerProduct> retObject = base.Channel.GetCustomerProducts(customerID);
            return retObject;
        }
        
        public System.Collections.Generic.List<DOCustomerProduct> GetCustomerProductsPaged(
                    int customerID, 
                    System.DateTime dateFrom, 
                    System.DateTime dateTo, 
                    string filter, 
                    int pageIndex, 
                    int pageSize, 
                    out long totalPageCount)
        {
            System.Collections.Generic.List<DOCustomerProduct> retObject = base.Channel.GetCustomerProductsPaged(customerID, dateFrom, dateTo, filter, pageIndex, pageSize, out totalPageCount);
            return retObject;
        }
        
        public DOCustomerBalance GetCustomerBalanceByYear(int customerID, int branchID, System.DateTime balanceForYear)
        {
            DOCustomerBalance retObject = base.Channel.GetCustomerBalanceByYear(customerID, branchID, balanceForYear);
            return retObject;
        }
        
        public DOCustomerQuote CreateCustomerQuote()
        {
            DOCustomerQuote retObject = base.Channel.CreateCustomerQuote();
            return retObject;
        }
        
        public bool IsQuoteNumberUnique(string quoteNum, int quoteID)
        {
            bool retObject = base.Channel.IsQuoteNumberUnique(quoteNum, quoteID);
            return retObject;
        }
        
        public DOCustomerQuote SaveCustomerQuoteAtomic(DOCustomerQuote quote, Mellelix.DataObjects.Products.DOProductTransaction tran, Mellelix.DataObjects.DOContactDetail chargeTo, Mellelix.DataObjects.DOContactDetail deliverTo)
        {
            DOCustomerQuote retObject = base.Channel.SaveCustomerQuoteAtomic(quote, tran, chargeTo, deliverTo);
            return retObject;
        }
        
        public System.Collections.Generic.List<DOCustomerQuote> GetPendingQuotes()
        {
            System.Collections.Generic.List<DOCustomerQuote> retObject = base.Channel.GetPendingQuotes();
            return retObject;
        }
        
        public DOCustomerQuote GetCustomerQuoteByQuoteID(int quoteID)
        {
            return base.Channel.GetCustomerQuoteByQuoteID(quoteID);
        }
        
        public System.Collections.Generic.List<DOCustomerQuote> GetPendingQuotesByCustomerID(int customerID)
        {
            System.Collections.Generic.List<DOCustomerQuote> retObject = base.Channel.GetPendingQuotesByCustomerID(customerID);
            return retObject;
        }
        
        public DOCustomerQuote GetCustomerQuoteByQuoteNumber(string quoteNumber)
        {
            DOCustomerQuote retObject = base.Channel.GetCustomerQuoteByQuoteNumber(quoteNumber);
            return retObject;
        }
        
        public void CreateInvoiceFromQuote(DOCustomerQuote quote)
        {
            base.Channel.CreateInvoiceFromQuote(quote);
        }
        
        public void DeleteCustomerQuote(DOCustomerQuote quote)
        {
            base.Channel.DeleteCustomerQuote(quote);
        }
        
        public int DeleteExpiredCustomerQuotes(System.DateTime expiryDate)
        {
            return base.Channel.DeleteExpiredCustomerQuotes(expiryDate);
        }
        
        /// <summary>
        /// quoteStatusID and the quote dates come after the out parameter. This mirrors the
        /// contract signature, which must match for the call to bind.
        /// </summary>
        public System.Collections.Generic.List<DOCustomerQuote> GetCustomerQuotesPagedByQuoteStatusID( 
                    bool includeActive,
                    bool includeInactive,
                    string filter,
                    int pageIndex,
                    int pageSize,
                    out long totalPageCount,
            int quoteStatusID,
            System.DateTime quoteDateFrom,
                    System.DateTime quoteDateTo)
        {
            System.Collections.Generic.List<DOCustomerQuote> retObject = base.Channel.GetCustomerQuotesPagedByQuoteStatusID(includeActive, includeInactive, filter, pageIndex, pageSize, out totalPageCount, quoteStatusID, quoteDateFrom, quoteDateTo);
            return retObject;
        }
        
        public DOCustomerQuote DuplicateCustomerQuote(int quoteID, int customerID, bool updateCosts)
        {
            return base.Channel.DuplicateCustomerQuote(quoteID, customerID, updateCosts);
        }
        
        public System.Collections.Generic.List<DOCustomerBackorderResult> GetCustomerBackorderResults(
                    int customerID, 
                    System.DateTime dateFrom, 
                    System.DateTime dateTo)
        {
            return base.Channel.GetCustomerBackorderResults(customerID, dateFrom, dateTo);
        }
        
        public DOCustomerBackorder GetCustomerBackorderByBackorderID(int backorderID)
        {
            DOCustomerBackorder retObject = base.Channel.GetCustomerBackorderByBackorderID(backorderID);
            return retObject;
        }
        
        public void SaveCustomerBackorderLine(DOCustomerBackorder backOrder, Mellelix.DataObjects.Products.DOProductTransactionLine line)
        {
            base.Channel.SaveCustomerBackorderLine(backOrder, line);
        }
        
        public void DeleteCustomerBackorderLines(System.Collections.Generic.List<int> backorderLineList)
        {
            base.Channel.DeleteCustomerBackorderLines(backorderLineList);
        }
        
        /// <summary>
        /// A single flag applies to every ID in the list. Holding some lines and unholding others
        /// takes two calls.
        /// </summary>
        public void HoldUnholdBackorderLines(System.Collections.Generic.List<int> transactionLineIDList, bool holdLine)
        {
            base.Channel.HoldUnholdBackorderLines(transactionLineIDList, holdLine);
        }
        
        public System.Collections.Generic.List<DOCustomerBackorder> GenerateFillableBackorders()
        {
            System.Collections.Generic.List<DOCustomerBackorder> retObject = base.Channel.GenerateFillableBackorders();
            return retObject;
        }
        
        /// <summary>
        /// invoiceDate is supplied by the caller and sent as is; the proxy does not substitute the
        /// current date.
        /// </summary>
        public void GenerateInvoicesFromFilledBackorders(System.Collections.Generic.List<DOCustomerBackorder> backorders, System.DateTime invoiceDate)
        {
            base.Channel.GenerateInvoicesFromFilledBackorders(backorders, invoiceDate);
        }
        
        public System.Collections.Generic.List<DOCustomerOpen> GetCustomerPaymentsOutstanding(int customerID)
        {
            System.Collections.Generic.List<DOCustomerOpen> retObject = base.Channel.GetCustomerPaymentsOutstanding(customerID);
            return retObject;
        }
        
        public DOCustomerOpen GetCustomerPaymentOutstandingByAuditNumber(int customerID, int auditNumber)
        {
            DOCustomerOpen retObject = base.Channel.GetCustomerPaymentOutstandingByAuditNumber(customerID, auditNumber);
            return retObject;
        }
        
        public System.Collections.Generic.List<DOCustomerOpen> GetCustomerOutstandingByCustomerIDTransactionDate(
                    int customerID, 
                    System.DateTime dateFrom, 
                    System.DateTime dateTo)
        {
            System.Collections.Generic.List<DOCustomerOpen> retObject = base.Channel.GetCustomerOutstandingByCustomerIDTransactionDate(customerID, dateFrom, dateTo);
            return retObject;
        }
        
        public void SaveCustomerPayments(System.Collections.Generic.List<DOCustomerOpen> payments)
        {
            base.Channel.SaveCustomerPayments(payments);
        }
        
        /// <summary>
        /// The nine arguments are forwarded positionally. Several share a type (ints, strings), so
        /// the order must match the contract exactly, or values land in the wrong field without any
        /// compile error.
        /// </summary>
        public void ReceiveCustomerPayments(
                    System.Collections.Generic.List<DOCustomerOpen> payments, 
                    decimal unAllocatedPayment, 
                    DOCustomer customer, 
                    int paymentMethod, 
                    System.DateTime paymentDate, 
                    int finAccountID, 
                    int auditNum, 
                    string bankRecPayee,
                    string reference)
        {
            base.Channel.ReceiveCustomerPayments(payments, unAllocatedPayment, customer, paymentMethod, paymentDate, finAccountID, auditNum, bankRecPayee, reference);
        }
        
        public DOCustomerBalances GetCustomerBalances(int customerID, System.DateTime currentDate)
        {
            DOCustomerBalances retObject = base.Channel.GetCustomerBalances(customerID, currentDate);
            return retObject;
        }
        
        public DOCustomerBudget GetCustomerBudget(System.DateTime financialYear, int customerID)
        {
            DOCustomerBudget retObject = base.Channel.GetCustomerBudget(financialYear, customerID);
            return retObject;
        }
        
        public DOCustomerBudget CreateCustomerBudget(System.DateTime financialYear, int customerID)
        {
            return base.Channel.CreateCustomerBudget(financialYear, customerID);
        }
        
        public void SaveCustomerBudget(DOCustomerBudget budget)
        {
            base.Channel.SaveCustomerBudget(budget);
        }
        
        /// <summary>
        /// totalAmount and taxAmount are both decimals and sit next to each other. Keep their
        /// positions matched to the contract.
        /// </summary>
        public void PostCustomerAdjustmentAtomic(
                    int taxGroupID, 
                    int finAccountID, 
                    System.DateTime transactionDate, 
                    decimal totalAmount, 
                    decimal taxAmount, 
                    DOCustomer customer, 
                    string details, 
                    string reference)
        {
            base.Channel.PostCustomerAdjustmentAtomic(taxGroupID, finAccountID, transactionDate, totalAmount, taxAmount, customer, details, reference);
        }
        
        public void PostCustomerMatchInvoiceCreditNoteAtomic(System.Collections.Generic.List<DOCustomerOpen> matches)
        {
            base.Channel.PostCustomerMatchInvoiceCreditNoteAtomic(matches);
        }
        
        /// <summary>
        /// The dictionary allows one entry per int key, so a key can only carry one decimal amount
        /// per call. An empty dictionary is still sent.
        /// </summary>
        public void PostCustomerFinanceChargesAtomic(
                    System.DateTime transactionDate, 
                    System.Collections.Generic.Dictionary<int, decimal> customers, 
                    string details)
        {
            base.Channel.PostCustomerFinanceChargesAtomic(transactionDate, customers, details);
        }
        
        /// <summary>
        /// The parameter list is passed as IList. What it contains is decided by the caller and the
        /// service, not checked here.
        /// </summary>
        public System.Collections.Generic.List<DOCustomer> GetCustomerLabels(
                    System.Collections.Generic.IList<Mellelix.DataObjects.Reporting.DOReportParameter> parameters)
        {
            return base.Channel.GetCustomerLabels(parameters);
        }
        
        /// <summary>
        /// Sends the whole collection in one call; null or empty input is forwarded without a local
        /// check.
        /// </summary>
        public void SaveCustomerLabels(System.Collections.Generic.IList<DOCustomer> customers)
        {
            base.Channel.SaveCustomerLabels(customers);
        }
    }
}
