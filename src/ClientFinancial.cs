/*
 * Gives callers a typed proxy for the IBFFinancial service contract. Each public method passes its
 * arguments unchanged, in the same order, to the operation of the same name on the WCF Channel and
 * returns what comes back. No method adds caching, validation or error handling. The constructor
 * builds the endpoint through ClientBase and attaches two endpoint behaviors before any operation
 * can run. Arguments and results cross the service boundary by serialization, so changes the
 * service makes to an argument object never reach the caller's instance; only return values and
 * out parameters carry results back.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Mellelix.BFProxy;
using Mellelix.BFClient.Interfaces;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.Reporting;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;

namespace Mellelix.BFClient
{
	/// <summary>
	/// The debugger steps over these one-line wrappers instead of into them, so stepping from
	/// calling code moves to its next line. ClientBase gives the instance Open, Close, Abort and
	/// Dispose, and nothing here closes the channel, so the code that creates a ClientFinancial is
	/// responsible for closing or disposing it.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
    public class ClientFinancial : ClientBase<IBFFinancial>, IClientFinancial, IBFFinancial
    {
        /// <summary>
        /// binding and remoteAddress go straight to ClientBase, which builds the endpoint
        /// description from them and the IBFFinancial contract. No channel is opened here; that
        /// happens on the first call through Channel.
        /// </summary>
        public ClientFinancial(Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
            // Behaviors go on the endpoint in the constructor so they are already part of the
            // description when the first operation opens the channel factory. Their effect comes
            // from the CommonUtilities WCF extensions, not from this class.
            this.Endpoint.Behaviors.Add(new Mellelix.CommonUtilities.WCFExtensions.ExceptionHandlingAttribute());
            // Added to the same endpoint behavior collection as the previous one; both must be in
            // place before the first call through Channel.
            this.Endpoint.Behaviors.Add(new Mellelix.CommonUtilities.WCFExtensions.AuthTokenClientAttribute());
        }
        #region Methods

        /// <summary>
        /// A round trip that carries no data. If the service cannot be reached or returns a fault,
        /// the exception from the channel reaches the caller unchanged, because no method here
        /// catches anything.
        /// </summary>
        public void Ping()
        {
            Channel.Ping();
        }

        /// <summary>
        /// Each call deserializes a new list from the response, so two calls never return the same
        /// list instance, and editing one list has no effect on later results.
        /// </summary>
        public List<DOCurrency> GetAllCurrencies(bool includeObselete)
        {
            return Channel.GetAllCurrencies(includeObselete);
        }

        /// <summary>
        /// The line is serialized to the service, so the check leaves the caller's object unchanged
        /// and returns nothing to inspect.
        /// </summary>
        public void DoLockOutDateCheck(DOFinBankStatementTran line)
        {
            Channel.DoLockOutDateCheck(line);
        }

        public List<DOCurrency> GetMajorCurrencies()
        {
            return Channel.GetMajorCurrencies();
        }

        public DOCurrency GetCurrencyByID(int currencyID)
        {
            return Channel.GetCurrencyByID(currencyID);
        }

        public List<DOFinAccountGL> GetGLAccounts()
        {
            return Channel.GetGLAccounts();
        }

        public DOFinAccountGL GetGLAccount(int accountID)
        {
            return Channel.GetGLAccount(accountID);
        }

        /// <summary>
        /// Any caching suggested by the name happens behind the channel; this class keeps no state
        /// between calls.
        /// </summary>
        public DOFinAccountGL GetGLAccountCached(int accountID)
        {
            return Channel.GetGLAccountCached(accountID);
        }

        /// <summary>
        /// Like the cached lookup above, this is a plain forward, and whatever is left out of the
        /// returned account is decided by the service.
        /// </summary>
        public DOFinAccountGL GetGLAccountCachedLite(int accountID)
        {
            return Channel.GetGLAccountCachedLite(accountID);
        }

        public DOFinAccountGL GetGLAccountByCode(string accountCode)
        {
            return Channel.GetGLAccountByCode(accountCode);
        }

        public List<DOFinAccountGLResult> GetChartOfAccountsTree(bool getActive)
        {
            return Channel.GetChartOfAccountsTree(getActive);
        }

        public List<DOCurrency> GetCurrencies(bool getActive)
        {
            return Channel.GetCurrencies(getActive);
        }

        public DOCurrency GetBaseCurrency()
        {
            return Channel.GetBaseCurrency();
        }

        /// <summary>
        /// Nothing is returned, so values the service sets while saving are not copied back into
        /// the caller's currency object; fetch it again to see them.
        /// </summary>
        public void SaveCurrency(DOCurrency currency)
        {
            Channel.SaveCurrency(currency);
        }

        public void SaveCurrencyRate(DOCurrencyRate rate)
        {
            Channel.SaveCurrencyRate(rate);
        }

        /// <summary>
        /// The rate object is built by the service from these three values. exRate travels as a
        /// double, unlike the decimal amounts used by the tax and banking calls further down.
        /// </summary>
        public DOCurrencyRate CreateCurrencyRate(DOCurrency currency, DateTime rateDate, double exRate)
        {
            return Channel.CreateCurrencyRate(currency, rateDate, exRate);
        }

        public List<DOCurrency> GetCurrenciesWithRates(DateTime date, DateTime todaysDate)
        {
            return Channel.GetCurrenciesWithRates(date, todaysDate);
        }

        public DOCurrencyRate GetCurrencyRateLatestAvailable(int currencyID, DateTime date)
        {
            return Channel.GetCurrencyRateLatestAvailable(currencyID, date);
        }

        /// <summary>
        /// Use the returned account afterwards rather than the argument: the argument was
        /// serialized to the service, so it never reflects what the save changed.
        /// </summary>
        public DOFinAccountGL SaveGLAccount(DOFinAccountGL account)
        {
            return Channel.SaveGLAccount(account);
        }

        public DOFinAccountGL CreateGLAccount()
        {
            return Channel.CreateGLAccount();
        }

        public List<DOFinJournalBatch> GetJournalBatches()
        {
            return Channel.GetJournalBatches();
        }

        public DOFinJournalBatch CreateJournalBatch()
        {
            return Channel.CreateJournalBatch();
        }

        /// <summary>
        /// Returns nothing, so the caller's batch object keeps its pre-save values after the call.
        /// </summary>
        public void SaveJournalBatch(DOFinJournalBatch journalBatch)
        {
            Channel.SaveJournalBatch(journalBatch);
        }

        public DOFinJournalBatch GetJournalBatchByID(int batchID)
        {
            return Channel.GetJournalBatchByID(batchID);
        }

        public bool IsJournalBatchCodeUnique(string batchCode)
        {
            return Channel.IsJournalBatchCodeUnique(batchCode);
        }

        public DOFinJournal CreateFinJournal(DateTime enteredDate, FinJournalSource source)
        {
            return Channel.CreateFinJournal(enteredDate, source);
        }

        /// <summary>
        /// Only the ID and the post date reach the service; the posting itself happens there.
        /// </summary>
        public void PostJournalBatch(int batchID, DateTime postDate)
        {
            Channel.PostJournalBatch(batchID, postDate);
        }

        public void DeleteJournalBatch(int batchID)
        {
            Channel.DeleteJournalBatch(batchID);
        }

        public DOFinAccountGL GetTotalingAccount(DOFinAccountGL groupAccount)
        {
            return Channel.GetTotalingAccount(groupAccount);
        }

        public List<int> GetAllAccountBudgetYears()
        {
            return Channel.GetAllAccountBudgetYears();
        }

        public List<DOFinAccountBudget> GetAllAccountBudgets(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch)
        {
            return Channel.GetAllAccountBudgets(financialYear, budgetType, branch);
        }

        public List<DOFinAccountBudget> GetEmptyAccountBudgets(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch)
        {
            return Channel.GetEmptyAccountBudgets(financialYear, budgetType, branch);
        }

        public void SaveAccountBudget(DOFinAccountBudget budget)
        {
            Channel.SaveAccountBudget(budget);
        }

        /// <summary>
        /// The whole list goes in one call, so all budgets travel in a single message instead of
        /// one call per budget through SaveAccountBudget.
        /// </summary>
        public void SaveAllAccountBudgets(List<DOFinAccountBudget> budgets)
        {
            Channel.SaveAllAccountBudgets(budgets);
        }

        public DOFinAccountBudget CreateAccountBudget(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch, DOFinAccountGL account)
        {
            return Channel.CreateAccountBudget(financialYear, budgetType, branch, account);
        }

        public bool ValidateGLAccount(DOFinAccountGL account)
        {
            return Channel.ValidateGLAccount(account);
        }

        public List<DOFinTaxRate> GetTaxRates(bool includeInactive)
        {
            return Channel.GetTaxRates(includeInactive);
        }

        /// <summary>
        /// The tax amount is computed entirely by the service from these five values; nothing is
        /// calculated locally, so the result depends on the rates the service holds for
        /// transactionDate.
        /// </summary>
        public decimal CalculateTaxAmount(int taxGroupID, int taxRegionID, decimal totalAmount, DateTime transactionDate, TaxModeType taxModeType)
        {
            return Channel.CalculateTaxAmount(taxGroupID, taxRegionID, totalAmount, transactionDate, taxModeType);
        }

        public DOFinTaxRate CreateTaxRate()
        {
            return Channel.CreateTaxRate();
        }

        public void DeleteTaxRate(DOFinTaxRate taxRate)
        {
            Channel.DeleteTaxRate(taxRate);
        }

        public void SaveTaxRate(DOFinTaxRate taxRate)
        {
            Channel.SaveTaxRate(taxRate);
        }

        public List<DOFinAccountGL> GetAllBankAccounts()
        {
            return Channel.GetAllBankAccounts();
        }

        /// <summary>
        /// newSortNumber is a double, the same type that GetNewSortNumber returns.
        /// </summary>
        public void UpdateSortNumber(int accountID, double newSortNumber, int parentID)
        {
            Channel.UpdateSortNumber(accountID, newSortNumber, parentID);
        }

        public DOFinBankStatementTran CreateBankStatementTran(DOFinAccountGL bankAccount)
        {
            return Channel.CreateBankStatementTran(bankAccount);
        }

        /// <summary>
        /// Saves the list in one call; the caller's transaction objects are not updated with
        /// anything the service assigns.
        /// </summary>
        public void SaveBankStatementTrans(List<DOFinBankStatementTran> statementTransactions)
        {
            Channel.SaveBankStatementTrans(statementTransactions);
        }

        /// <summary>
        /// Posting takes the same list shape as saving. The caller's objects do not change, so
        /// reload statements to see their posted state.
        /// </summary>
        public void PostBankStatementTrans(List<DOFinBankStatementTran> statementTransactions)
        {
            Channel.PostBankStatementTrans(statementTransactions);
        }

        public List<DOFinBankStatementTran> GetBankStatementCurrent(DOFinAccountGL bankAccount)
        {
            return Channel.GetBankStatementCurrent(bankAccount);
        }

        public List<DOFinBankStatementTran> GetBankStatementCurrentByTransactionDateTo(DOFinAccountGL bankAccount, DateTime dateTo)
        {
            return Channel.GetBankStatementCurrentByTransactionDateTo(bankAccount, dateTo);
        }

        public List<DOFinBankStatementTran> GetBankStatementByDateRange(DOFinAccountGL bankAccount, DateTime filterDateFrom, DateTime filterDateTo)
        {
            return Channel.GetBankStatementByDateRange(bankAccount, filterDateFrom, filterDateTo);
        }

        /// <summary>
        /// The accounts list is serialized whole; any reordering or renumbering the service does is
        /// not visible in the caller's list.
        /// </summary>
        public void ReSortChartOfAccounts(List<DOFinAccountGL> accounts)
        {
            Channel.ReSortChartOfAccounts(accounts);
        }

        public DOFinAccountBank CreateBankAccount()
        {
            return Channel.CreateBankAccount();
        }

        public DOFinAccountBudget GetAccountBudget(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch, int accountID)
        {
            return Channel.GetAccountBudget(financialYear, budgetType, branch, accountID);
        }

        public bool GetChartCheckExceptions()
        {
            return Channel.GetChartCheckExceptions();
        }

        /// <summary>
        /// recAuditNum is set from the service's out value when the call returns normally. If the
        /// channel throws, the caller never reaches a point where it could read it.
        /// </summary>
        public bool CloseOffBankRec(List<DOFinBankStatementTran> statementLines, DateTime closedDate, out int recAuditNum, string bankStatementReference)
        {
            return Channel.CloseOffBankRec(statementLines, closedDate, out recAuditNum, bankStatementReference);
        }

        /// <summary>
        /// As with SaveGLAccount, the returned bank account is the one to keep; the argument is
        /// left as it was.
        /// </summary>
        public DOFinAccountBank SaveBankAccount(DOFinAccountBank account)
        {
            return Channel.SaveBankAccount(account);
        }

        public DOFinTaxRegion CreateTaxRegion()
        {
            return Channel.CreateTaxRegion();
        }

        public void SaveTaxRegion(DOFinTaxRegion taxRegion)
        {
            Channel.SaveTaxRegion(taxRegion);
        }

        public List<DOFinTaxRegion> GetTaxRegions()
        {
            return Channel.GetTaxRegions();
        }

        public void DeleteTaxRegion(DOFinTaxRegion taxRegion)
        {
            Channel.DeleteTaxRegion(taxRegion);
        }

        public List<DOFinTaxGroup> GetTaxGroups(bool includeInactive)
        {
            return Channel.GetTaxGroups(includeInactive);
        }

        public bool ValidateBankAccountNumber(string bankAccountNumber, int countryID)
        {
            return Channel.ValidateBankAccountNumber(bankAccountNumber, countryID);
        }

        public DOFinTaxGroup CreateTaxGroup()
        {
            return Channel.CreateTaxGroup();
        }

        public void DeleteTaxGroup(DOFinTaxGroup taxGroup)
        {
            Channel.DeleteTaxGroup(taxGroup);
        }

        /// <summary>
        /// The int comes back from the service; taxGroup itself is not updated, so any value the
        /// caller needs from the save must be taken from this result.
        /// </summary>
        public int SaveTaxGroup(DOFinTaxGroup taxGroup)
        {
            return Channel.SaveTaxGroup(taxGroup);
        }

        public List<DOFinJournal> GetAccountTransactionsByDatePosted(int accountID, DateTime startDate, DateTime endDate, bool includeUnposted)
        {
            return Channel.GetAccountTransactionsByDatePosted(accountID, startDate, endDate, includeUnposted);
        }

        public List<DOFinJournal> GetJournalsByAccountForDatesInclusive(int accountID, DateTime startDate, DateTime endDate, bool includeUnposted, int branchID)
        {
            return Channel.GetJournalsByAccountForDatesInclusive(accountID, startDate, endDate, includeUnposted, branchID);
        }

        public List<DOFinAccountGLResult> GetOpeningBalanceFinancialAccounts(DateTime startDate, int branchID)
        {
            return Channel.GetOpeningBalanceFinancialAccounts(startDate, branchID);
        }

        /// <summary>
        /// Both the returned list and showControlLinkWarning come from the service. The journals
        /// argument is serialized, so the caller's list is not altered and the returned list is the
        /// one to use.
        /// </summary>
        public List<DOFinJournal> CreateOpenConversionJournals(DOFinAccountGLResult finAccountGLResult, DateTime conversionDate, List<DOFinJournal> journals, out bool showControlLinkWarning, int branchID)
        {
            showControlLinkWarning = false;
            return Channel.CreateOpenConversionJournals(finAccountGLResult, conversionDate, journals, out showControlLinkWarning, branchID);
        }

        /// <summary>
        /// Same pattern as the conversion version: the warning flag and the journal list come back
        /// from the service, and the journals passed in stay as they were on the caller's side.
        /// </summary>
        public List<DOFinJournal> CreateOpenBalanceJournal(DOFinAccountGLResult finAccountGLResult, DateTime financialYearStart, DateTime financialYearEnd, List<DOFinJournal> journals, out bool showControlLinkWarning, int branchID)
        {
            showControlLinkWarning = false;
            return Channel.CreateOpenBalanceJournal(finAccountGLResult, financialYearStart, financialYearEnd, journals, out showControlLinkWarning, branchID);
        }

        public List<DOFinAccountGLResult> GetGLChartAccountsResult(int viewDefID, bool includeActive, bool includeInactive)
        {
            return Channel.GetGLChartAccountsResult(viewDefID, includeActive, includeInactive);
        }

        /// <summary>
        /// Takes the same three arguments as GetGLChartAccountsResult, plus one flag, all passed on
        /// unchanged.
        /// </summary>
        public List<DOFinAccountGLResult> GetGLChartAccountsResultWithForeignAccToggle(int viewDefID, bool includeActive, bool includeInactive, bool includeForeignCurrencyBankAccPairs)
        {
            return Channel.GetGLChartAccountsResultWithForeignAccToggle(viewDefID, includeActive, includeInactive, includeForeignCurrencyBankAccPairs);
        }

        /// <summary>
        /// Returns a double of the same kind that UpdateSortNumber accepts for newSortNumber.
        /// </summary>
        public double GetNewSortNumber(int selectedAccountID, int nearestAccountID)
        {
            return Channel.GetNewSortNumber(selectedAccountID, nearestAccountID);
        }

        public DOFinAccountConsolidation CreateConsolidationAccountItem(string accountCode)
        {
            return Channel.CreateConsolidationAccountItem(accountCode);
        }

        public DOFinAccountConsolidation CreateAndValidateConsolidationItem(string conAccItemCode, DOFinAccountGL account)
        {
            return Channel.CreateAndValidateConsolidationItem(conAccItemCode, account);
        }

        public DOFinAccountGL GetHiddenTotalingAccount(int groupAccountID)
        {
            return Channel.GetHiddenTotalingAccount(groupAccountID);
        }

        /// <summary>
        /// All three arguments share one type and are matched by position, so swapping them still
        /// compiles; keep the order the contract declares.
        /// </summary>
        public void MoveGLAccount(DOFinAccountGLResult droppedAtAccount, DOFinAccountGLResult nearestAccount, DOFinAccountGLResult droppedAccount)
        {
            Channel.MoveGLAccount(droppedAtAccount, nearestAccount, droppedAccount);
        }

        public string GetGLAccountCode(int accountID)
        {
            return Channel.GetGLAccountCode(accountID);
        }

        public bool IsGLAccountCodeUnique(DOFinAccountGL account)
        {
            return Channel.IsGLAccountCodeUnique(account);
        }

        public bool UpdateGLAccountsCurrencies(int currencyID)
        {
            return Channel.UpdateGLAccountsCurrencies(currencyID);
        }

        /// <summary>
        /// Sends only the new date; whatever the service changes in response is not reflected in
        /// any object the caller already holds.
        /// </summary>
        public void ChangeFinancialYear(DateTime newFinYear)
        {
            Channel.ChangeFinancialYear(newFinYear);
        }

        public void UpdateForChangeOfFinancialYearMonthStart(DateTime newFinYear)
        {
            Channel.UpdateForChangeOfFinancialYearMonthStart(newFinYear);
        }

        public DOFinBankStatementImport CreateBankStatementImport(DOFinAccountGL bankAccount)
        {
            return Channel.CreateBankStatementImport(bankAccount);
        }

        public void SaveBankStatementImport(DOFinBankStatementImport importLine)
        {
            Channel.SaveBankStatementImport(importLine);
        }

        /// <summary>
        /// Both flags are passed as given, and the filtering they drive happens on the service.
        /// </summary>
        public List<DOFinBankStatementImport> GetBankStatementImports(int bankAccountID, bool isActive, bool isProcessed)
        {
            return Channel.GetBankStatementImports(bankAccountID, isActive, isProcessed);
        }

        public bool BankStatementImportExists(DOFinBankStatementImport importLine)
        {
            return Channel.BankStatementImportExists(importLine);
        }

        public void DeleteStatementImport(int importLineID)
        {
            Channel.DeleteStatementImport(importLineID);
        }

        public DOFinBankStatementImportRule CreateBankStatementImportRule()
        {
            return Channel.CreateBankStatementImportRule();
        }

        public int SaveBankStatementImportRule(DOFinBankStatementImportRule importRule)
        {
            return Channel.SaveBankStatementImportRule(importRule);
        }

        /// <summary>
        /// recursive is passed on unchanged, so whether child rules are included is decided by the
        /// service.
        /// </summary>
        public List<DOFinBankStatementImportRule> GetBankStatementImportRulesByParentRuleID(int parentRuleID, bool recursive)
        {
            return Channel.GetBankStatementImportRulesByParentRuleID(parentRuleID, recursive);
        }

        public List<DOFinBankStatementImportRule> GetBankStatementImportRulesByParentRuleIDAndBankAccountID(int parentRuleID, int bankAccountID, bool includeAll)
        {
            return Channel.GetBankStatementImportRulesByParentRuleIDAndBankAccountID(parentRuleID, bankAccountID, includeAll);
        }

        public bool CloseOffTax(DateTime closeDate)
        {
            return Channel.CloseOffTax(closeDate);
        }

        public string GetBankWebsite(string bankAccountNumber)
        {
            return Channel.GetBankWebsite(bankAccountNumber);
        }

        /// <summary>
        /// Sends the whole rule list for one bank account in a single call; the caller's rule
        /// objects are not updated.
        /// </summary>
        public void SaveBankStatementImportRules(List<DOFinBankStatementImportRule> importRules, int bankAccountID)
        {
            Channel.SaveBankStatementImportRules(importRules, bankAccountID);
        }

        public bool ValidateStatementChildImportRule(DOFinBankStatementImportRule importRule)
        {
            return Channel.ValidateStatementChildImportRule(importRule);
        }

        public List<DOFinBankStatementTran> GetBankStatementReversableTransactions(DOFinAccountGL bankAccount, DateTime filterDateFrom, DateTime filterDateTo)
        {
            return Channel.GetBankStatementReversableTransactions(bankAccount, filterDateFrom, filterDateTo);
        }

        public DOFinAccountBalance GetAccountBalanceByYear(int accountID, int branchID, DateTime balanceForYear)
        {
            return Channel.GetAccountBalanceByYear(accountID, branchID, balanceForYear);
        }

        public List<DOFinReprintReport> GetReprintReports()
        {
            return Channel.GetReprintReports();
        }

        public DOFinReprintReport CreateReprintReport()
        {
            return Channel.CreateReprintReport();
        }

        public void SaveReprintReport(DOFinReprintReport report)
        {
            Channel.SaveReprintReport(report);
        }

        public List<DOFinTaxGroupRate> GetTaxGroupRates(int taxGroupID)
        {
            return Channel.GetTaxGroupRates(taxGroupID);
        }

        public bool IsTaxRegionContainedWithin(int taxRegionID, DOFinTaxRegion parentRegion)
        {
            return Channel.IsTaxRegionContainedWithin(taxRegionID, parentRegion);
        }

        /// <summary>
        /// Takes the same list shape as SaveBankStatementTrans and PostBankStatementTrans, but
        /// sends it to a separate operation.
        /// </summary>
        public void FundsTransfer(List<DOFinBankStatementTran> statementLines)
        {
            Channel.FundsTransfer(statementLines);
        }

        public void ReverseTransaction(DOFinBankStatementTran original)
        {
            Channel.ReverseTransaction(original);
        }

        public List<DOFinTaxDetail> GetTaxDetails(DateTime endDate)
        {
            return Channel.GetTaxDetails(endDate);
        }

        public DOFinAccountGL GetGLForeignCurrencyAdjustAccount(int accountID)
        {
            return Channel.GetGLForeignCurrencyAdjustAccount(accountID);
        }

        public DOFinTaxRate GetTaxRateByTaxGroupID(int taxGroupID, DateTime transactionDate)
        {
            return Channel.GetTaxRateByTaxGroupID(taxGroupID, transactionDate);
        }

        public DOFinTaxRate GetTaxRateByTaxGroupIDAndTaxRegionID(int taxGroupID, DateTime transactionDate, int regionID)
        {
            return Channel.GetTaxRateByTaxGroupIDAndTaxRegionID(taxGroupID, transactionDate, regionID);
        }

        /// <summary>
        /// Twelve values, several of them adjacent strings, are passed by position. Their order
        /// must match the contract, because swapping reference and notes, for example, would still
        /// compile.
        /// </summary>
        public DOFinDailyBanking CreateDailyBanking(DateTime transactionDate, int bankAccountID, int paymentMethodID, int paymentGroupID, int auditNumber, decimal amount, string description, string reference, string notes, string bankRef, string bankBranchRef, string details2)
        {
            return Channel.CreateDailyBanking(transactionDate, bankAccountID, paymentMethodID, paymentGroupID, auditNumber, amount, description, reference, notes, bankRef, bankBranchRef, details2);
        }

        public List<DOFinDailyBanking> GetDailyBankings(int bankAccountID, int paymentGroupID)
        {
            return Channel.GetDailyBankings(bankAccountID, paymentGroupID);
        }

        public void SaveDailyBankings(List<DOFinDailyBanking> dbs)
        {
            Channel.SaveDailyBankings(dbs);
        }

        /// <summary>
        /// The bankings list is serialized, so the caller's entries do not change; the reprint
        /// report comes back as the result.
        /// </summary>
        public DOFinReprintReport CloseDailyBankings(DateTime closeDate, string bankRef, List<DOFinDailyBanking> bankings, DOFinAccountGL bankAccount)
        {
            return Channel.CloseDailyBankings(closeDate, bankRef, bankings, bankAccount);
        }

        public DOFinPaymentReceiptPayee CreatePaymentReceiptPayee(bool isPayment, int bankAccountID)
        {
            return Channel.CreatePaymentReceiptPayee(isPayment, bankAccountID);
        }

        public List<DOFinPaymentReceiptPayee> GetPaymentReceiptPayees(bool includePayments, bool includeReceipts)
        {
            return Channel.GetPaymentReceiptPayees(includePayments, includeReceipts);
        }

        public DOFinPaymentReceiptPayee SavePaymentReceiptPayee(DOFinPaymentReceiptPayee payee)
        {
            return Channel.SavePaymentReceiptPayee(payee);
        }

        /// <summary>
        /// The payee and the transactions travel together in one message, and neither caller object
        /// is updated by the post.
        /// </summary>
        public void PostCashbookPaymentReceipt(List<DOFinBankStatementTran> transactions, DOFinPaymentReceiptPayee payee)
        {
            Channel.PostCashbookPaymentReceipt(transactions, payee);
        }

        public DOLookupExternal GetDefaultBranch()
        {
            return Channel.GetDefaultBranch();
        }

        /// <summary>
        /// suppressExceptions is only passed on. Whether a blocked delete comes back as false or as
        /// an exception is decided by the service.
        /// </summary>
        public bool CanDeleteGLAccount(bool suppressExceptions, int accountID)
        {
            return Channel.CanDeleteGLAccount(suppressExceptions, accountID);
        }

        public void DeleteGLAccount(int accountID)
        {
            Channel.DeleteGLAccount(accountID);
        }

        /// <summary>
        /// Takes the same seven arguments as PostFundsTransfer. fromAmount and toAmount are
        /// separate decimals, so nothing here ties one to the other.
        /// </summary>
        public void SaveFundsTransfer(DateTime transactionDate, int sourceAccountID, int targetAccountID, decimal fromAmount, decimal toAmount, string reference, string notes)
        {
            Channel.SaveFundsTransfer(transactionDate, sourceAccountID, targetAccountID, fromAmount, toAmount, reference, notes);
        }

        public void PostFundsTransfer(DateTime transactionDate, int sourceAccountID, int targetAccountID, decimal fromAmount, decimal toAmount, string reference, string notes)
        {
            Channel.PostFundsTransfer(transactionDate, sourceAccountID, targetAccountID, fromAmount, toAmount, reference, notes);
        }

        /// <summary>
        /// Returns nothing; the revaluation runs entirely on the service for revaluationDate.
        /// </summary>
        public void PerformForeignCurrencyRevaluations(DateTime revaluationDate)
        {
            Channel.PerformForeignCurrencyRevaluations(revaluationDate);
        }

        public DOReportDto CheckGLIntegrity()
        {
            return Channel.CheckGLIntegrity();
        }

        public List<DOFinReprintReportTransactionAudit> GetReprintReportTransactionsByReprintReportID(int reprintReportID)
        {
            return Channel.GetReprintReportTransactionsByReprintReportID(reprintReportID);
        }

        /// <summary>
        /// All journals go in one call, and the caller's list and items are left as they were.
        /// </summary>
        public void SaveFinJournalsWithValidate(List<DOFinJournal> journals)
        {
            Channel.SaveFinJournalsWithValidate(journals);
        }

        #endregion
    }
}
