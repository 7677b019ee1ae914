/*
 * Gives client code a typed proxy for the customer, invoice, quote, contract rate, periodic
 * charge, backorder, payment, budget and label operations of the remote IBFCustomers contract. The
 * class derives from WCF's ClientBase, takes its binding and address in the constructor, and adds
 * two endpoint behaviors there, before any call can open the channel. Every public method then
 * hands its arguments unchanged to the operation of the same name on base.Channel and returns what
 * the reply carries, out page counts included. No state is kept beyond the ClientBase connection,
 * so calls may come in any order while that connection is usable.
 */
using System;
using Mellelix.DataObjects.Customers;
using Mellelix.BFClient.Interfaces;
using Mellelix.BFProxy;
using System.ServiceModel;
using Mellelix.CommonUtilities.WCFExtensions;

namespace Mellelix.BFClient
{
    /// <summary>
    /// Makes the debugger step over these members rather than into them, since each one only hands
    /// its arguments to the channel and has no logic of its own to inspect.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClientCustomers : System.ServiceModel.ClientBase<IBFCustomers>, IClientCustomers, IBFCustomers
    {
        /// <summary>
        /// Endpoint behaviors take effect when the channel factory opens, which happens on the
        /// first use of base.Channel, so they must be added here, before any operation runs; adding
        /// them after the first call would come too late.
        /// </summary>
        public ClientCustomers(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
            // Add exception handling to the endpoint
            this.Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
            // Endpoint.Behaviors is a collection keyed by type, so it holds at most one behavior
            // of each type and would reject a second instance of either one. Both behaviors sit on
            // the endpoint rather than on single operations, so they cover every call made below.
            this.Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
        }
        
        /// <summary>
        /// Sends a call that carries no data and returns nothing; nothing here catches, so any
        /// exception the channel raises goes straight to the caller.
        /// </summary>
        public void Ping()
        {
            base.Channel.Ping();
        }
        
        /// <summary>
        /// The persist flag is passed through as given; whether the new object is stored is up to
        /// the service, and the caller gets back the object built from the reply.
        /// </summary>
        public DOCustomer CreateCustomer(bool persist)
        {
            return base.Channel.CreateCustomer(persist);
        }
        
        /// <summary>
        /// Full and Lite take the same ID and differ here only in which remote operation they call;
        /// what each one fills in is decided by the service.
        /// </summary>
        public DOCustomer GetCustomerByCustomerIDFull(int customerID)
        {
            return base.Channel.GetCustomerByCustomerIDFull(customerID);
        }
        
        public DOCustomer GetCustomerByCustomerIDLite(int customerID)
        {
            return base.Channel.GetCustomerByCustomerIDLite(customerID);
        }
        
        /// <summary>
        /// The natural ID string is sent unchanged, so a null or empty value is not caught here and
        /// reaches the service as it is.
        /// </summary>
        public DOCustomer GetCustomerByCustomerIDNatural(string customerIDNatural)
        {
            return base.Channel.GetCustomerByCustomerIDNatural(customerIDNatural);
        }
        
        /// <summary>
        /// The argument is serialized into the request, so changes the service makes to the record
        /// reach the caller only through the returned object; keep using the return value rather
        /// than the argument.
        /// </summary>
        public DOCustomer SaveCustomer(DOCustomer customer)
        {
            return base.Channel.SaveCustomer(customer);
        }
        
        /// <summary>
        /// No local check is made: the code and ID travel together, and the boolean comes straight
        /// from the reply.
        /// </summary>
        public bool IsCustomerCodeUnique(string customerCode, int customerID)
        {
            return base.Channel.IsCustomerCodeUnique(customerCode, customerID);
        }
        
        /// <summary>
        /// totalPageCount is filled from the reply. If the call throws, the caller gets no usable
        /// count. pageIndex and pageSize are not checked for range here, so zero or negative values
        /// go to the service unchanged.
        /// </summary>
        public System.Collections.Generic.List<DOCustomerResult> GetCustomersPaged(
                    bool includeActive, 
                    bool includeInactive, 
                    string filter, 
                    int pageIndex, 
                    int pageSize, 
                    out long totalPageCount)
        {
            return base.Channel.GetCustomersPaged(includeActive, includeInactive, filter, pageIndex, pageSize, out totalPageCount);
        }
        
        /// <summary>
        /// All nine filters are passed in contract order. No check is made that each From value is
        /// at most its To value, so reversed ranges are sent to the service exactly as given.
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
            return base.Channel.GetCustomersByRanges(includeActive, includeInactive, customerIDFrom, customerIDTo, customerCodeFrom, customerCodeTo, customerGroupFrom, customerGroupTo, customerType);
        }
        
        /// <summary>
        /// Works like IsCustomerCodeUnique but calls the natural-ID operation, so it needs the same
        /// pair of inputs: the candidate value and a customer ID.
        /// </summary>
        public bool IsCustomerIDNaturalUnique(string customerIDNatural, int customerID)
        {
            return base.Channel.IsCustomerIDNaturalUnique(customerIDNatural, customerID);
        }
        
        /// <summary>
        /// The whole customer object is serialized and sent, not only its ID. The call has no
        /// return value, so the only sign of failure is an exception from the channel.
        /// </summary>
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
            return base.Channel.GetCustomerByCustomerCode(customerCode);
        }
        
        /// <summary>
        /// The out count sits in the middle of the parameter list, ahead of the date window and
        /// status. The forwarding call keeps that same order, and any new parameter must be added
        /// in the same position here and in the contract.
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
            return base.Channel.GetCustomerInvoicesPaged(customerID, includeActive, includeInactive, filter, pageIndex, pageSize, out totalPageCount, dateFrom, dateTo, status);
        }
        
        public DOCustomerInvoice GetCustomerInvoiceByInvoiceNumber(string invoiceNumber)
        {
            return base.Channel.GetCustomerInvoiceByInvoiceNumber(invoiceNumber);
        }
        
        /// <summary>
        /// The list of IDs is sent as one request, so a null or empty list goes to the service
        /// unchanged and no per-item handling happens on this side.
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
            return base.Channel.DuplicateCustomerInvoice(invoiceID, customerID, updateCosts);
        }
        
        /// <summary>
        /// The returned string comes straight from the reply; its content and meaning are set by
        /// the service, not built here.
        /// </summary>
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
            return base.Channel.SaveCustomerInvoice(invoice);
        }
        
        /// <summary>
        /// SaveCustomerInvoiceAtomic and PostCustomerInvoiceAtomic take the same four objects. In
        /// this proxy they differ only in the remote operation they call, so each argument is
        /// serialized into a single request.
        /// </summary>
        public DOCustomerInvoice SaveCustomerInvoiceAtomic(
                    DOCustomerInvoice invoice, 
                    Mellelix.DataObjects.Products.DOProductTransaction tran, 
                    Mellelix.DataObjects.DOContactDetail chargeTo, 
                    Mellelix.DataObjects.DOContactDetail deliverTo)
        {
            return base.Channel.SaveCustomerInvoiceAtomic(invoice, tran, chargeTo, deliverTo);
        }
        
        /// <summary>
        /// Only the invoice ID is sent, and nothing is returned, so callers learn of failure only
        /// through an exception from the channel.
        /// </summary>
        public void DeleteCustomerPendingInvoice(int invoiceID)
        {
            base.Channel.DeleteCustomerPendingInvoice(invoiceID);
        }
        
        /// <summary>
        /// Returns the invoice object built from the reply, a separate object from the invoice
        /// argument sent in the request, as with SaveCustomerInvoiceAtomic.
        /// </summary>
        public DOCustomerInvoice PostCustomerInvoiceAtomic(
                    DOCustomerInvoice invoice, 
                    Mellelix.DataObjects.Products.DOProductTransaction tran, 
                    Mellelix.DataObjects.DOContactDetail chargeTo, 
                    Mellelix.DataObjects.DOContactDetail deliverTo)
        {
            return base.Channel.PostCustomerInvoiceAtomic(invoice, tran, chargeTo, deliverTo);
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
        /// Both dates are serialized as given, including their Kind, and are not adjusted or
        /// ordered here before the request is sent.
        /// </summary>
        public System.Collections.Generic.List<DOCustomerAudit> GetCustomerAuditsByCustomerIDTransactionDate(int customerID, 
                    System.DateTime dateFrom,
                    System.DateTime dateTo)
        {
            return base.Channel.GetCustomerAuditsByCustomerIDTransactionDate(customerID, dateFrom, dateTo);
        }
        
        public bool IsInvoiceNumberUnique(string invoiceNum, int invoiceID)
        {
            return base.Channel.IsInvoiceNumberUnique(invoiceNum, invoiceID);
        }
        
        /// <summary>
        /// Unlike IsInvoiceNumberUnique, this check also sends a customer ID, so all three values
        /// go to the service together.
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
            return base.Channel.GetCustomerContractRates(customerID);
        }
        
        public DOCustomerContractRate GetCustomerContractRateByContractRateID(int contractRateID)
        {
            return base.Channel.GetCustomerContractRateByContractRateID(contractRateID);
        }
        
        /// <summary>
        /// The enum value is serialized as part of the request, so the client and the service must
        /// agree on the ProductPricingLevelType members.
        /// </summary>
        public DOCustomerContractRate GetCustomerContractRate(
                    int entityID, 
                    Mellelix.CommonUtilities.ProductPricingLevelType rateType, 
                    int customerID)
        {
            return base.Channel.GetCustomerContractRate(entityID, rateType, customerID);
        }
        
        public void DeleteCustomerContractRate(int contractRateID)
        {
            base.Channel.DeleteCustomerContractRate(contractRateID);
        }
        
        /// <summary>
        /// The entity type and ID are forwarded as a pair, and the new charge is built on the
        /// service side and returned from the reply.
        /// </summary>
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
        
        /// <summary>
        /// Takes the same kind of entity pair as CreatePeriodicCharge, so charges are looked up by
        /// the same type and ID used to create them.
        /// </summary>
        public System.Collections.Generic.List<Mellelix.DataObjects.DOPeriodicCharge> GetPeriodicChargesByEntity(
                    Mellelix.CommonUtilities.PeriodicChargeEntityType type, 
                    int entityID)
        {
            return base.Channel.GetPeriodicChargesByEntity(type, entityID);
        }
        
        public Mellelix.DataObjects.DOPeriodicCharge GetPeriodicChargeByPeriodicChargeID(int chargeID)
        {
            return base.Channel.GetPeriodicChargeByPeriodicChargeID(chargeID);
        }
        
        public void DeletePeriodicCharge(int chargeID)
        {
            base.Channel.DeletePeriodicCharge(chargeID);
        }
        
        public System.Collections.Generic.List<DOCustomerProduct> GetCustomerProducts(int customerID)
        {
            return base.Channel.GetCustomerProducts(customerID);
        }
        
        /// <summary>
        /// Has the same out-count pattern as the other paged calls, with a date window placed ahead
        /// of the filter and paging values.
        /// </summary>
        public System.Collections.Generic.List<DOCustomerProduct> GetCustomerProductsPaged(
                    int customerID, 
                    System.DateTime dateFrom, 
                    System.DateTime dateTo, 
                    string filter, 
                    int pageIndex, 
                    int pageSize, 
                    out long totalPageCount)
        {
            return base.Channel.GetCustomerProductsPaged(customerID, dateFrom, dateTo, filter, pageIndex, pageSize, out totalPageCount);
        }
        
        /// <summary>
        /// The year is passed as a full DateTime rather than as a number, so any time part it
        /// carries is sent to the service as well.
        /// </summary>
        public DOCustomerBalance GetCustomerBalanceByYear(int customerID, int branchID, System.DateTime balanceForYear)
        {
            return base.Channel.GetCustomerBalanceByYear(customerID, branchID, balanceForYear);
        }
        
        public DOCustomerQuote CreateCustomerQuote()
        {
            return base.Channel.CreateCustomerQuote();
        }
        
        public bool IsQuoteNumberUnique(string quoteNum, int quoteID)
        {
            return base.Channel.IsQuoteNumberUnique(quoteNum, quoteID);
        }
        
        /// <summary>
        /// The quote counterpart of SaveCustomerInvoiceAtomic, taking the same transaction and two
        /// contact arguments and returning the quote from the reply.
        /// </summary>
        public DOCustomerQuote SaveCustomerQuoteAtomic(DOCustomerQuote quote, Mellelix.DataObjects.Products.DOProductTransaction tran, Mellelix.DataObjects.DOContactDetail chargeTo, Mellelix.DataObjects.DOContactDetail deliverTo)
        {
            return base.Channel.SaveCustomerQuoteAtomic(quote, tran, chargeTo, deliverTo);
        }
        
        public System.Collections.Generic.List<DOCustomerQuote> GetPendingQuotes()
        {
            return base.Channel.GetPendingQuotes();
        }
        
        public DOCustomerQuote GetCustomerQuoteByQuoteID(int quoteID)
        {
            return base.Channel.GetCustomerQuoteByQuoteID(quoteID);
        }
        
        public System.Collections.Generic.List<DOCustomerQuote> GetPendingQuotesByCustomerID(int customerID)
        {
            return base.Channel.GetPendingQuotesByCustomerID(customerID);
        }
        
        public DOCustomerQuote GetCustomerQuoteByQuoteNumber(string quoteNumber)
        {
            return base.Channel.GetCustomerQuoteByQuoteNumber(quoteNumber);
        }
        
        /// <summary>
        /// The quote is sent in full, and nothing comes back, so the caller gets no invoice object
        /// from this proxy call.
        /// </summary>
        public void CreateInvoiceFromQuote(DOCustomerQuote quote)
        {
            base.Channel.CreateInvoiceFromQuote(quote);
        }
        
        public void DeleteCustomerQuote(DOCustomerQuote quote)
        {
            base.Channel.DeleteCustomerQuote(quote);
        }
        
        /// <summary>
        /// The integer returned is taken from the reply unchanged; this proxy does nothing to it.
        /// </summary>
        public int DeleteExpiredCustomerQuotes(System.DateTime expiryDate)
        {
            return base.Channel.DeleteExpiredCustomerQuotes(expiryDate);
        }
        
        /// <summary>
        /// The out count comes before quoteStatusID and the date window, in the same order the
        /// contract expects.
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
            return base.Channel.GetCustomerQuotesPagedByQuoteStatusID(includeActive, includeInactive, filter, pageIndex, pageSize, out totalPageCount, quoteStatusID, quoteDateFrom, quoteDateTo);
        }
        
        public DOCustomerQuote DuplicateCustomerQuote(int quoteID, int customerID, bool updateCosts)
        {
            return base.Channel.DuplicateCustomerQuote(quoteID, customerID, updateCosts);
        }
        
        /// <summary>
        /// The customer ID and date window are sent unchanged, and the result list is built from
        /// the reply.
        /// </summary>
        public System.Collections.Generic.List<DOCustomerBackorderResult> GetCustomerBackorderResults(
                    int customerID, 
                    System.DateTime dateFrom, 
                    System.DateTime dateTo)
        {
            return base.Channel.GetCustomerBackorderResults(customerID, dateFrom, dateTo);
        }
        
        public DOCustomerBackorder GetCustomerBackorderByBackorderID(int backorderID)
        {
            return base.Channel.GetCustomerBackorderByBackorderID(backorderID);
        }
        
        /// <summary>
        /// Sends the backorder and a single transaction line together in one request, and returns
        /// nothing.
        /// </summary>
        public void SaveCustomerBackorderLine(DOCustomerBackorder backOrder, Mellelix.DataObjects.Products.DOProductTransactionLine line)
        {
            base.Channel.SaveCustomerBackorderLine(backOrder, line);
        }
        
        public void DeleteCustomerBackorderLines(System.Collections.Generic.List<int> backorderLineList)
        {
            base.Channel.DeleteCustomerBackorderLines(backorderLineList);
        }
        
        /// <summary>
        /// One flag applies to every ID in the list, so holding some lines and releasing others
        /// takes two calls.
        /// </summary>
        public void HoldUnholdBackorderLines(System.Collections.Generic.List<int> transactionLineIDList, bool holdLine)
        {
            base.Channel.HoldUnholdBackorderLines(transactionLineIDList, holdLine);
        }
        
        public System.Collections.Generic.List<DOCustomerBackorder> GenerateFillableBackorders()
        {
            return base.Channel.GenerateFillableBackorders();
        }
        
        /// <summary>
        /// The backorder objects are sent back to the service with an invoice date. They are
        /// typically those returned by GenerateFillableBackorders, but nothing in this proxy
        /// requires that.
        /// </summary>
        public void GenerateInvoicesFromFilledBackorders(System.Collections.Generic.List<DOCustomerBackorder> backorders, System.DateTime invoiceDate)
        {
            base.Channel.GenerateInvoicesFromFilledBackorders(backorders, invoiceDate);
        }
        
        public System.Collections.Generic.List<DOCustomerOpen> GetCustomerPaymentsOutstanding(int customerID)
        {
            return base.Channel.GetCustomerPaymentsOutstanding(customerID);
        }
        
        public DOCustomerOpen GetCustomerPaymentOutstandingByAuditNumber(int customerID, int auditNumber)
        {
            return base.Channel.GetCustomerPaymentOutstandingByAuditNumber(customerID, auditNumber);
        }
        
        public System.Collections.Generic.List<DOCustomerOpen> GetCustomerOutstandingByCustomerIDTransactionDate(
                    int customerID, 
                    System.DateTime dateFrom, 
                    System.DateTime dateTo)
        {
            return base.Channel.GetCustomerOutstandingByCustomerIDTransactionDate(customerID, dateFrom, dateTo);
        }
        
        public void SaveCustomerPayments(System.Collections.Generic.List<DOCustomerOpen> payments)
        {
            base.Channel.SaveCustomerPayments(payments);
        }
        
        /// <summary>
        /// Nine values travel in one request in contract order. Amounts and IDs are not checked
        /// here, so a zero or negative unAllocatedPayment reaches the service as given.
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
            return base.Channel.GetCustomerBalances(customerID, currentDate);
        }
        
        /// <summary>
        /// GetCustomerBudget and CreateCustomerBudget take the same financialYear and customerID
        /// pair; SaveCustomerBudget then sends back the object either one returned.
        /// </summary>
        public DOCustomerBudget GetCustomerBudget(System.DateTime financialYear, int customerID)
        {
            return base.Channel.GetCustomerBudget(financialYear, customerID);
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
        /// Eight values go in one request, and nothing here checks that taxAmount fits within
        /// totalAmount.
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
        /// The dictionary maps integer keys to decimal amounts and is serialized whole, so each key
        /// appears at most once in the request.
        /// </summary>
        public void PostCustomerFinanceChargesAtomic(
                    System.DateTime transactionDate, 
                    System.Collections.Generic.Dictionary<int, decimal> customers, 
                    string details)
        {
            base.Channel.PostCustomerFinanceChargesAtomic(transactionDate, customers, details);
        }
        
        /// <summary>
        /// The report parameters are serialized as a list, and the customers are built from the
        /// reply, not from any local data.
        /// </summary>
        public System.Collections.Generic.List<DOCustomer> GetCustomerLabels(
                    System.Collections.Generic.IList<Mellelix.DataObjects.Reporting.DOReportParameter> parameters)
        {
            return base.Channel.GetCustomerLabels(parameters);
        }
        
        /// <summary>
        /// Sends the whole list in one request; the customer objects in it are not changed here.
        /// </summary>
        public void SaveCustomerLabels(System.Collections.Generic.IList<DOCustomer> customers)
        {
            base.Channel.SaveCustomerLabels(customers);
        }
    }
}
