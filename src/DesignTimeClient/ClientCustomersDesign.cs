/*
 * Answers every call of the customer client and proxy interfaces with fixed values and never reads
 * its arguments. Lookups, creates and saves return a newly constructed data object, and list
 * queries return an empty list. Uniqueness checks return true, the quote purge returns zero and
 * the email methods return an empty string, while void operations such as postings, deletions and
 * payment receipts do nothing. Only the two customer list queries return data: a single customer
 * coded NEWCUSTOMER1. Paged queries report a page count of 0 or 1 through their out parameter. The
 * class has no fields, so calls share no state and can run in any order.
 */
using System;
using System.Collections.Generic;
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
	/// <summary>
	/// Provides Customer methods
	/// </summary>
	public partial class ClientCustomersDesign : IClientCustomers, Mellelix.BFProxy.IBFCustomers
	{

		#region IBFCustomers Members

		/// <summary>
		/// Does nothing with the payments, the unallocated amount or the ledger values, so no
		/// balance or audit number changes. The same holds for every other void method in this
		/// class, since all of them have empty bodies.
		/// </summary>
		public void ReceiveCustomerPayments(List<DOCustomerOpen> payments, decimal unAllocatedPayment, DOCustomer customer, int paymentMethod, DateTime paymentDate, int finAccountID, int auditNum, string bankRecPayee, string reference)
		{

		}

		public void PostCustomerAdjustmentAtomic(int taxGroupID, int finAccountID, DateTime transactionDate, decimal totalAmount, decimal taxAmount, DOCustomer customer, string details, string reference)
		{
		}

		public void PostCustomerMatchInvoiceCreditNoteAtomic(List<DOCustomerOpen> matches)
		{
		}

		public void PostCustomerFinanceChargesAtomic(DateTime transactionDate, Dictionary<int,decimal> customers, string details)
		{
		}

		public void SaveCustomerPayments(List<DOCustomerOpen> payments)
		{
		}

		public List<DOCustomerOpen> GetCustomerPaymentsOutstanding(int customerID)
		{
			return new List<DOCustomerOpen>();
		}

		public DOCustomerOpen GetCustomerPaymentOutstandingByAuditNumber(int customerID, int auditNumber)
		{
			return new DOCustomerOpen();
		}

		public List<DOCustomerOpen> GetCustomerOutstandingByCustomerIDTransactionDate(int customerID, DateTime dateFrom, DateTime dateTo)
		{
			return new List<DOCustomerOpen>();
		}

		public List<DOCustomerBackorder> GenerateFillableBackorders()
		{
			return new List<DOCustomerBackorder>();
		}

		public void HoldUnholdBackorderLines(List<int> transactionLineIDList, bool holdLine)
		{

		}

		public void DeleteCustomerBackorderLines(List<int> backorderLineList)
		{

		}

		public DOCustomerBackorder GetCustomerBackorderByBackorderID(int backorderID)
		{
			return new DOCustomerBackorder();
		}

		public List<DOCustomerBackorderResult> GetCustomerBackorderResults(int customerID, DateTime dateFrom, DateTime dateTo)
		{
			return new List<DOCustomerBackorderResult>();
		}

		public DOCustomerInvoice GetCustomerInvoiceByInvoiceNumber(string invoiceNumber)
		{
			return new DOCustomerInvoice();
		}

		/// <summary>
		/// Ignores invoiceID, customerID and updateCosts and returns a new empty invoice rather
		/// than a copy of an existing one.
		/// </summary>
		public DOCustomerInvoice DuplicateCustomerInvoice(int invoiceID, int customerID, bool updateCosts)
		{
			return new DOCustomerInvoice();
		}

		public void SwapCustomerPendingInvoice(int invoiceID, int targetCustomerID)
		{
		}

		public void PostCustomerInvoicesAtomic(List<int> invoiceIDs)
		{
		}

		public List<DOCustomerInvoice> GetCustomerInvoicesPaged(int customerID, bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount, DateTime dateFrom, DateTime dateTo, InvoiceStatusType status)
		{
			// The out parameter must be assigned before the method returns; the value 0 pairs with
			// the empty list to signal that there are no pages.
			totalPageCount = 0;
			return new List<DOCustomerInvoice>();
		}
		public DOCustomer GetCustomerByCustomerIDNatural(string customerIDNatural)
		{
			return new DOCustomer();
		}

		public DOCustomerQuote GetCustomerQuoteByQuoteNumber(string quoteNumber)
		{
			return new DOCustomerQuote();
		}
		public void DeleteCustomerQuote(DOCustomerQuote quote)
		{
		}
		public void CreateInvoiceFromQuote(DOCustomerQuote quote)
		{
		}
		public List<DOCustomerQuote> GetPendingQuotesByCustomerID(int customerID)
		{
			return new List<DOCustomerQuote>();
		}
		public List<DOCustomerQuote> GetPendingQuotes()
		{
			return new List<DOCustomerQuote>();
		}
		/// <summary>
		/// None of the quote, transaction or contact arguments is copied into the result, so the
		/// caller gets a fresh DOCustomerQuote and not the object it passed in.
		/// </summary>
		public DOCustomerQuote SaveCustomerQuoteAtomic(DOCustomerQuote quote, DOProductTransaction tran, DOContactDetail chargeTo, DOContactDetail deliverTo)
		{
			return new DOCustomerQuote();
		}

		public DOCustomerQuote CreateCustomerQuote()
		{
			return new DOCustomerQuote();
		}
		#endregion
		#region ICustomers Members

		/// <summary>
		/// The uniqueness checks all answer true, so validation that relies on them never reports a
		/// duplicate order, invoice, quote, customer code or natural ID.
		/// </summary>
		public bool IsInvoiceOrderNumberUnique(string orderNum, int invoiceID, int customerID)
		{
			return true;
		}

		public void DeleteCustomerPendingInvoice(int invoiceID)
		{
		}

		public DOCustomerBalance GetCustomerBalanceByYear(int customerID, int branchID, DateTime balanceForYear)
		{
			return new DOCustomerBalance();
		}

		public List<DOCustomerAudit> GetCustomerAuditsByCustomerIDTransactionDate(int customerID, DateTime dateFrom, DateTime dateTo)
		{
			return new List<DOCustomerAudit>();
		}
		public void DeletePeriodicCharge(int chargeID)
		{
		}

		public void DeleteCustomerContractRate(int contractRateID)
		{
		}

		/// <summary>
		/// The entity type and entity ID are not stored on the returned charge.
		/// </summary>
		public DOPeriodicCharge CreatePeriodicCharge(PeriodicChargeEntityType entityType, int entityID)
		{
			return new DOPeriodicCharge();
		}

		public void SavePeriodicCharge(DOPeriodicCharge charge)
		{
			
		}

		public List<DOPeriodicCharge> GetPeriodicChargesByEntity(PeriodicChargeEntityType type, int entityID)
		{
			return new List<DOPeriodicCharge>();
		}

		public DOPeriodicCharge GetPeriodicChargeByPeriodicChargeID(int chargeID)
		{
			return new DOPeriodicCharge();
		}

		public void TransactionScopeTest()
		{
		}

		/// <summary>
		/// Returns a new contract rate whatever entityID, rateType or customerID is given, so no
		/// pricing level is looked up.
		/// </summary>
		public DOCustomerContractRate GetCustomerContractRate(int entityID, ProductPricingLevelType rateType, int customerID)
		{
			return new DOCustomerContractRate();
		}

		public DOCustomerContractRate CreateCustomerContractRate(int customerID)
		{
			return new DOCustomerContractRate();
		}

		public void SaveCustomerContractRate(DOCustomerContractRate contractRate)
		{

		}

		public List<DOCustomerContractRate> GetCustomerContractRates(int customerID)
		{
			return new List<DOCustomerContractRate>();
		}

		public DOCustomerContractRate GetCustomerContractRateByContractRateID(int contractRateID)
		{
			return new DOCustomerContractRate();
		}

		#endregion

		#region IBFCustomers Members

		public void PurgeCustomer(DOCustomer customer)
		{
		}

		public bool IsCustomerIDNaturalUnique(string customerIDNatural, int customerID)
		{
			return true;
		}

		public List<DOCustomerResult> GetCustomersPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount)
		{
			// Reports one page to match the single row added below, so a pager shows page 1 of 1
			// for any filter, pageIndex or pageSize.
			totalPageCount = 1;
			var result = new List<DOCustomerResult>();
			// Only CustomerCode is set on the row; every other property keeps the default that
			// DOCustomerResult gives it.
			result.Add(new DOCustomerResult() {CustomerCode = "NEWCUSTOMER1"});
			return result;
		}

		/// <summary>
		/// All range and flag arguments are ignored. Even an empty range, such as customerIDFrom 10
		/// with customerIDTo 5, still yields the one NEWCUSTOMER1 customer.
		/// </summary>
		public List<DOCustomer> GetCustomersByRanges(bool includeActive, bool includeInactive, int customerIDFrom, int customerIDTo, string customerCodeFrom, string customerCodeTo, int customerGroupFrom, int customerGroupTo, int customerType)
		{	
			var result = new List<DOCustomer>();
			result.Add(new DOCustomer() { CustomerCode = "NEWCUSTOMER1" });
			return result;
		}
		
		public DOCustomer CreateCustomer(bool persist)
		{
			return new DOCustomer();
		}

		public DOCustomer GetCustomerByCustomerIDFull(int customerID)
		{
			return new DOCustomer();
		}

		public DOCustomer GetCustomerByCustomerIDLite(int customerID)
		{
			return new DOCustomer();
		}

		public bool IsCustomerCodeUnique(string customerCode, int customerID)
		{
			return true;
		}

		/// <summary>
		/// Returns a new DOCustomer rather than the one passed in, so any ID or field the caller
		/// set is not echoed back.
		/// </summary>
		public DOCustomer SaveCustomer(DOCustomer customer)
		{
			return new DOCustomer();
		}

		/// <summary>
		/// Returns at once without error, so a connectivity check made through this class always
		/// succeeds.
		/// </summary>
		public void Ping()
		{

		}

		public DOCustomerInvoice CreateCustomerInvoice()
		{
			return new DOCustomerInvoice();
		}

		public DOCustomer GetCustomerByCustomerCode(string customerCode)
		{
			return new DOCustomer();
		}

		#endregion

		/// <summary>
		/// Both email methods return an empty string without building or sending anything from the
		/// report, receipt or invoice passed in.
		/// </summary>
		public string EmailCustomerReceipt(DataObjects.Reporting.DOReport report, DOCustomerOpen customerOpen)
		{
			return string.Empty;
		}

		public string EmailCustomerInvoice(DOCustomerInvoice invoice)
		{
			return string.Empty;
		}

		public DOCustomerInvoice SaveCustomerInvoice(DOCustomerInvoice invoice)
		{
			return new DOCustomerInvoice();
		}

		public DOCustomerInvoice SaveCustomerInvoiceAtomic(DOCustomerInvoice invoice, DOProductTransaction tran, DOContactDetail chargeTo, DOContactDetail deliverTo)
		{
			return new DOCustomerInvoice();
		}

		public bool IsInvoiceNumberUnique(string invoiceNum, int invoiceID)
		{
			return true;
		}

		public List<DOCustomerInvoice> GetCustomerInvoicesByCustomerID(int customerID)
		{
			return new List<DOCustomerInvoice>();
		}

		public List<DOCustomerInvoice> GetCustomerInvoicesPendingByCustomerID(int customerID)
		{
			return new List<DOCustomerInvoice>();
		}

		public DOCustomerInvoice GetCustomerInvoiceByInvoiceID(int invoiceID)
		{
			return new DOCustomerInvoice();
		}

		public DOCustomerInvoice GetCustomerInvoiceByAuditNumberID(int auditNumberID)
		{
			return new DOCustomerInvoice();
		}

		public DOCustomerInvoice PostCustomerInvoiceAtomic(DOCustomerInvoice invoice, DOProductTransaction tran, DOContactDetail chargeTo, DOContactDetail deliverTo)
		{
			return new DOCustomerInvoice();
		}

		public List<DOCustomerProduct> GetCustomerProducts(int customerID)
		{
			return new List<DOCustomerProduct>();
		}

		public List<DOCustomerProduct> GetCustomerProductsPaged(int customerID, DateTime dateFrom, DateTime dateTo, string filter, int pageIndex, int pageSize, out long totalPageCount)
		{
			// Reports one page even though the list is empty, whereas the invoice and quote paged
			// queries report 0.
			totalPageCount = 1;
			return new List<DOCustomerProduct>();
		}

		public bool IsQuoteNumberUnique(string quoteNum, int quoteID)
		{
			return true;
			
		}

		public DOCustomerQuote GetCustomerQuoteByQuoteID(int quoteID)
		{
			return new DOCustomerQuote();
		}

		/// <summary>
		/// Returns 0 for any expiryDate, so callers see no quotes removed.
		/// </summary>
		public int DeleteExpiredCustomerQuotes(DateTime expiryDate)
		{
			return 0;
		}

		public List<DOCustomerQuote> GetCustomerQuotesPagedByQuoteStatusID(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount, int quoteStatusID, DateTime quoteDateFrom, DateTime quoteDateTo)
		{
			totalPageCount = 0;
			return new List<DOCustomerQuote>();
		}

		public DOCustomerQuote DuplicateCustomerQuote(int quoteID, int customerID, bool updateCosts)
		{
			return new DOCustomerQuote();
		}


		#region ICustomers Members

		public void SaveCustomerBackorderLine(DOCustomerBackorder backOrder, DOProductTransactionLine line)
		{
		}

		public void GenerateInvoicesFromFilledBackorders(List<DOCustomerBackorder> backorders, DateTime invoiceDate)
		{
		}

		#endregion

		#region IBFCustomers Members


		/// <summary>
		/// Returns a new DOCustomerBalances regardless of customerID and currentDate, so no balance
		/// is computed.
		/// </summary>
		public DOCustomerBalances GetCustomerBalances(int customerID, DateTime currentDate)
		{
			return new DOCustomerBalances();
		}

		#endregion
	}
}
