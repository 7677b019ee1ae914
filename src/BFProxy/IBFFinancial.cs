/*
 * Declares the Financial operations: currencies and rates, general-ledger accounts and the chart
 * tree, journals and batches, budgets, tax rates, groups and regions, bank statements, import
 * rules, daily banking, cashbook payments, funds transfers and revaluation. Arguments travel as
 * serialized copies, so results reach the caller only through return values and out parameters,
 * never through changes to the objects passed in. Several operations return two values, a list
 * plus an out flag or an out audit number, which WCF returns together in one reply. No callback
 * contract is declared.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.Reporting;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the Financial service, as its client ClientFinancial calls it.
    /// </summary>
    [ServiceContract]
    public interface IBFFinancial
    {
        [OperationContract]
        void Ping();

        /// <summary>
        /// includeObselete is spelled this way in the contract, and the name is part of the
        /// message, so renaming it changes what the service receives.
        /// </summary>
        [OperationContract]
        List<DOCurrency> GetAllCurrencies(bool includeObselete);

        /// <summary>
        /// A void request-reply call, so the caller learns the outcome only from whether the call
        /// faults.
        /// </summary>
        [OperationContract]
        void DoLockOutDateCheck(DOFinBankStatementTran line);

        [OperationContract]
        List<DOCurrency> GetMajorCurrencies();

        [OperationContract]
        DOCurrency GetCurrencyByID(int currencyID);

        /// <summary>
        /// The example program calls this and prints the Count of the returned list, which throws
        /// NullReferenceException if the reply holds null.
        /// </summary>
        [OperationContract]
        List<DOFinAccountGL> GetGLAccounts();

        [OperationContract]
        DOFinAccountGL GetGLAccount(int accountID);

        /// <summary>
        /// Each Get variant is a separate operation; the contract does not say which one may return
        /// older data.
        /// </summary>
        [OperationContract]
        DOFinAccountGL GetGLAccountCached(int accountID);

        [OperationContract]
        DOFinAccountGL GetGLAccountCachedLite(int accountID);

        [OperationContract]
        DOFinAccountGL GetGLAccountByCode(string accountCode);

        [OperationContract]
        List<DOFinAccountGLResult> GetChartOfAccountsTree(bool getActive);

        [OperationContract]
        List<DOCurrency> GetCurrencies(bool getActive);

        [OperationContract]
        DOCurrency GetBaseCurrency();

        /// <summary>
        /// Returns void, so nothing the service changes on currency while saving is visible to the
        /// caller.
        /// </summary>
        [OperationContract]
        void SaveCurrency(DOCurrency currency);

        [OperationContract]
        void SaveCurrencyRate(DOCurrencyRate rate);

        /// <summary>
        /// exRate is a double, unlike the decimal amounts used elsewhere, so it carries binary
        /// floating-point precision.
        /// </summary>
        [OperationContract]
        DOCurrencyRate CreateCurrencyRate(DOCurrency currency, DateTime rateDate, double exRate);

        /// <summary>
        /// Takes two DateTime arguments, and both keep their Kind on the wire.
        /// </summary>
        [OperationContract]
        List<DOCurrency> GetCurrenciesWithRates(DateTime date, DateTime todaysDate);

        [OperationContract]
        DOCurrencyRate GetCurrencyRateLatestAvailable(int currencyID, DateTime date);

        /// <summary>
        /// Use the returned account after saving; the argument crosses as a copy and is not updated
        /// in place.
        /// </summary>
        [OperationContract]
        DOFinAccountGL SaveGLAccount(DOFinAccountGL account);

        [OperationContract]
        DOFinAccountGL CreateGLAccount();

        [OperationContract]
        List<DOFinJournalBatch> GetJournalBatches();

        [OperationContract]
        DOFinJournalBatch CreateJournalBatch();

        [OperationContract]
        void SaveJournalBatch(DOFinJournalBatch journalBatch);

        [OperationContract]
        DOFinJournalBatch GetJournalBatchByID(int batchID);

        [OperationContract]
        bool IsJournalBatchCodeUnique(string batchCode);

        [OperationContract]
        DOFinJournal CreateFinJournal(DateTime enteredDate, FinJournalSource source);

        /// <summary>
        /// Identifies the batch by ID only, so the caller's DOFinJournalBatch copy is not refreshed
        /// by posting.
        /// </summary>
        [OperationContract]
        void PostJournalBatch(int batchID, DateTime postDate);

        [OperationContract]
        void DeleteJournalBatch(int batchID);

        [OperationContract]
        DOFinAccountGL GetTotalingAccount(DOFinAccountGL groupAccount);

        [OperationContract]
        List<int> GetAllAccountBudgetYears();

        [OperationContract]
        List<DOFinAccountBudget> GetAllAccountBudgets(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch);

        [OperationContract]
        List<DOFinAccountBudget> GetEmptyAccountBudgets(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch);

        [OperationContract]
        void SaveAccountBudget(DOFinAccountBudget budget);

        /// <summary>
        /// The whole list of budgets goes in one request, bounded by the binding's message size
        /// quota.
        /// </summary>
        [OperationContract]
        void SaveAllAccountBudgets(List<DOFinAccountBudget> budgets);

        [OperationContract]
        DOFinAccountBudget CreateAccountBudget(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch, DOFinAccountGL account);

        [OperationContract]
        bool ValidateGLAccount(DOFinAccountGL account);

        [OperationContract]
        List<DOFinTaxRate> GetTaxRates(bool includeInactive);

        /// <summary>
        /// Returns a decimal from integer tax group and region IDs, an amount, a date and a mode,
        /// so the caller needs no tax objects of its own.
        /// </summary>
        [OperationContract]
        decimal CalculateTaxAmount(int taxGroupID, int taxRegionID, decimal totalAmount, DateTime transactionDate, TaxModeType taxModeType);

        [OperationContract]
        DOFinTaxRate CreateTaxRate();

        [OperationContract]
        void DeleteTaxRate(DOFinTaxRate taxRate);

        [OperationContract]
        void SaveTaxRate(DOFinTaxRate taxRate);

        [OperationContract]
        List<DOFinAccountGL> GetAllBankAccounts();

        /// <summary>
        /// newSortNumber and GetNewSortNumber's result are doubles; a value from GetNewSortNumber
        /// can be passed here directly.
        /// </summary>
        [OperationContract]
        void UpdateSortNumber(int accountID, double newSortNumber, int parentID);

        [OperationContract]
        DOFinBankStatementTran CreateBankStatementTran(DOFinAccountGL bankAccount);

        [OperationContract]
        void SaveBankStatementTrans(List<DOFinBankStatementTran> statementTransactions);

        [OperationContract]
        void PostBankStatementTrans(List<DOFinBankStatementTran> statementTransactions);

        [OperationContract]
        List<DOFinBankStatementTran> GetBankStatementCurrent(DOFinAccountGL bankAccount);

        [OperationContract]
        List<DOFinBankStatementTran> GetBankStatementCurrentByTransactionDateTo(DOFinAccountGL bankAccount, DateTime dateTo);

        [OperationContract]
        List<DOFinBankStatementTran> GetBankStatementByDateRange(DOFinAccountGL bankAccount, DateTime filterDateFrom, DateTime filterDateTo);

        [OperationContract]
        void ReSortChartOfAccounts(List<DOFinAccountGL> accounts);

        [OperationContract]
        DOFinAccountBank CreateBankAccount();

        [OperationContract]
        DOFinAccountBudget GetAccountBudget(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch, int accountID);

        [OperationContract]
        bool GetChartCheckExceptions();

        /// <summary>
        /// recAuditNum is an out parameter returned with the bool result in one reply.
        /// </summary>
        [OperationContract]
        bool CloseOffBankRec(List<DOFinBankStatementTran> statementLines, DateTime closedDate, out int recAuditNum, string bankStatementReference);

        [OperationContract]
        DOFinAccountBank SaveBankAccount(DOFinAccountBank account);

        [OperationContract]
        DOFinTaxRegion CreateTaxRegion();

        [OperationContract]
        void SaveTaxRegion(DOFinTaxRegion taxRegion);

        [OperationContract]
        List<DOFinTaxRegion> GetTaxRegions();

        [OperationContract]
        void DeleteTaxRegion(DOFinTaxRegion taxRegion);

        [OperationContract]
        List<DOFinTaxGroup> GetTaxGroups(bool includeInactive);

        [OperationContract]
        bool ValidateBankAccountNumber(string bankAccountNumber, int countryID);

        [OperationContract]
        DOFinTaxGroup CreateTaxGroup();

        [OperationContract]
        void DeleteTaxGroup(DOFinTaxGroup taxGroup);

        /// <summary>
        /// Returns an int, unlike the void saves for tax rates and regions, so the caller gets a
        /// value back from the save.
        /// </summary>
        [OperationContract]
        int SaveTaxGroup(DOFinTaxGroup taxGroup);

        [OperationContract]
        List<DOFinJournal> GetAccountTransactionsByDatePosted(int accountID, DateTime startDate, DateTime endDate, bool includeUnposted);

        [OperationContract]
        List<DOFinJournal> GetJournalsByAccountForDatesInclusive(int accountID, DateTime startDate, DateTime endDate, bool includeUnposted, int branchID);

        [OperationContract]
        List<DOFinAccountGLResult> GetOpeningBalanceFinancialAccounts(DateTime startDate, int branchID);

        /// <summary>
        /// journals is sent as a copy; any journals the service adds reach the caller only through
        /// the returned list, and showControlLinkWarning comes back in the same reply.
        /// </summary>
        [OperationContract]
        List<DOFinJournal> CreateOpenConversionJournals(DOFinAccountGLResult finAccountGLResult, DateTime conversionDate, List<DOFinJournal> journals, out bool showControlLinkWarning, int branchID);

        /// <summary>
        /// Same in-and-out journal list pattern as CreateOpenConversionJournals, with the financial
        /// year given as start and end dates.
        /// </summary>
        [OperationContract]
        List<DOFinJournal> CreateOpenBalanceJournal(DOFinAccountGLResult finAccountGLResult, DateTime financialYearStart, DateTime financialYearEnd, List<DOFinJournal> journals, out bool showControlLinkWarning, int branchID);

        [OperationContract]
        List<DOFinAccountGLResult> GetGLChartAccountsResult(int viewDefID, bool includeActive, bool includeInactive);

        [OperationContract]
        List<DOFinAccountGLResult> GetGLChartAccountsResultWithForeignAccToggle(int viewDefID, bool includeActive, bool includeInactive, bool includeForeignCurrencyBankAccPairs);

        /// <summary>
        /// Returns a double sort number from two account IDs, for use with UpdateSortNumber.
        /// </summary>
        [OperationContract]
        double GetNewSortNumber(int selectedAccountID, int nearestAccountID);

        [OperationContract]
        DOFinAccountConsolidation CreateConsolidationAccountItem(string accountCode);

        [OperationContract]
        DOFinAccountConsolidation CreateAndValidateConsolidationItem(string conAccItemCode, DOFinAccountGL account);

        [OperationContract]
        DOFinAccountGL GetHiddenTotalingAccount(int groupAccountID);

        /// <summary>
        /// Takes three DOFinAccountGLResult copies and returns nothing, so the caller's tree rows
        /// are not updated by the move.
        /// </summary>
        [OperationContract]
        void MoveGLAccount(DOFinAccountGLResult droppedAtAccount, DOFinAccountGLResult nearestAccount, DOFinAccountGLResult droppedAccount);

        [OperationContract]
        string GetGLAccountCode(int accountID);

        [OperationContract]
        bool IsGLAccountCodeUnique(DOFinAccountGL account);

        [OperationContract]
        bool UpdateGLAccountsCurrencies(int currencyID);

        [OperationContract]
        void ChangeFinancialYear(DateTime newFinYear);

        [OperationContract]
        void UpdateForChangeOfFinancialYearMonthStart(DateTime newFinYear);

        [OperationContract]
        DOFinBankStatementImport CreateBankStatementImport(DOFinAccountGL bankAccount);

        [OperationContract]
        void SaveBankStatementImport(DOFinBankStatementImport importLine);

        [OperationContract]
        List<DOFinBankStatementImport> GetBankStatementImports(int bankAccountID, bool isActive, bool isProcessed);

        [OperationContract]
        bool BankStatementImportExists(DOFinBankStatementImport importLine);

        [OperationContract]
        void DeleteStatementImport(int importLineID);

        [OperationContract]
        DOFinBankStatementImportRule CreateBankStatementImportRule();

        /// <summary>
        /// Returns an int, while the list overload SaveBankStatementImportRules returns void.
        /// </summary>
        [OperationContract]
        int SaveBankStatementImportRule(DOFinBankStatementImportRule importRule);

        [OperationContract]
        List<DOFinBankStatementImportRule> GetBankStatementImportRulesByParentRuleID(int parentRuleID, bool recursive);

        [OperationContract]
        List<DOFinBankStatementImportRule> GetBankStatementImportRulesByParentRuleIDAndBankAccountID(int parentRuleID, int bankAccountID, bool includeAll);

        [OperationContract]
        bool CloseOffTax(DateTime closeDate);

        [OperationContract]
        string GetBankWebsite(string bankAccountNumber);

        [OperationContract]
        void SaveBankStatementImportRules(List<DOFinBankStatementImportRule> importRules, int bankAccountID);

        [OperationContract]
        bool ValidateStatementChildImportRule(DOFinBankStatementImportRule importRule);

        [OperationContract]
        List<DOFinBankStatementTran> GetBankStatementReversableTransactions(DOFinAccountGL bankAccount, DateTime filterDateFrom, DateTime filterDateTo);

        [OperationContract]
        DOFinAccountBalance GetAccountBalanceByYear(int accountID, int branchID, DateTime balanceForYear);

        [OperationContract]
        List<DOFinReprintReport> GetReprintReports();

        [OperationContract]
        DOFinReprintReport CreateReprintReport();

        [OperationContract]
        void SaveReprintReport(DOFinReprintReport report);

        [OperationContract]
        List<DOFinTaxGroupRate> GetTaxGroupRates(int taxGroupID);

        [OperationContract]
        bool IsTaxRegionContainedWithin(int taxRegionID, DOFinTaxRegion parentRegion);

        [OperationContract]
        void FundsTransfer(List<DOFinBankStatementTran> statementLines);

        [OperationContract]
        void ReverseTransaction(DOFinBankStatementTran original);

        [OperationContract]
        List<DOFinTaxDetail> GetTaxDetails(DateTime endDate);

        [OperationContract]
        DOFinAccountGL GetGLForeignCurrencyAdjustAccount(int accountID);

        [OperationContract]
        DOFinTaxRate GetTaxRateByTaxGroupID(int taxGroupID, DateTime transactionDate);

        [OperationContract]
        DOFinTaxRate GetTaxRateByTaxGroupIDAndTaxRegionID(int taxGroupID, DateTime transactionDate, int regionID);

        /// <summary>
        /// Takes twelve separate values rather than one object; the order of these parameters
        /// defines the message, so inserting or reordering them breaks callers built against the
        /// old contract.
        /// </summary>
        [OperationContract]
        DOFinDailyBanking CreateDailyBanking(DateTime transactionDate, int bankAccountID, int paymentMethodID, int paymentGroupID, int auditNumber, decimal amount, string description, string reference, string notes, string bankRef, string bankBranchRef, string details2);

        [OperationContract]
        List<DOFinDailyBanking> GetDailyBankings(int bankAccountID, int paymentGroupID);

        [OperationContract]
        void SaveDailyBankings(List<DOFinDailyBanking> dbs);

        /// <summary>
        /// The banking list goes as copies; the result comes back as a returned DOFinReprintReport.
        /// </summary>
        [OperationContract]
        DOFinReprintReport CloseDailyBankings(DateTime closeDate, string bankRef, List<DOFinDailyBanking> bankings, DOFinAccountGL bankAccount);

        [OperationContract]
        DOFinPaymentReceiptPayee CreatePaymentReceiptPayee(bool isPayment, int bankAccountID);

        [OperationContract]
        List<DOFinPaymentReceiptPayee> GetPaymentReceiptPayees(bool includePayments, bool includeReceipts);

        [OperationContract]
        DOFinPaymentReceiptPayee SavePaymentReceiptPayee(DOFinPaymentReceiptPayee payee);

        [OperationContract]
        void PostCashbookPaymentReceipt(List<DOFinBankStatementTran> transactions, DOFinPaymentReceiptPayee payee);

        [OperationContract]
        DOLookupExternal GetDefaultBranch();

        /// <summary>
        /// suppressExceptions comes first here, unlike other operations where such a flag comes
        /// last.
        /// </summary>
        [OperationContract]
        bool CanDeleteGLAccount(bool suppressExceptions, int accountID);

        [OperationContract]
        void DeleteGLAccount(int accountID);

        /// <summary>
        /// Has the same parameters as PostFundsTransfer, so the two differ only by the operation
        /// called.
        /// </summary>
        [OperationContract]
        void SaveFundsTransfer(DateTime transactionDate, int sourceAccountID, int targetAccountID, decimal fromAmount, decimal toAmount, string reference, string notes);

        [OperationContract]
        void PostFundsTransfer(DateTime transactionDate, int sourceAccountID, int targetAccountID, decimal fromAmount, decimal toAmount, string reference, string notes);

        [OperationContract]
        void PerformForeignCurrencyRevaluations(DateTime revaluationDate);

        /// <summary>
        /// Returns a DOReportDto rather than a bool or a list.
        /// </summary>
        [OperationContract]
        DOReportDto CheckGLIntegrity();

        [OperationContract]
        List<DOFinReprintReportTransactionAudit> GetReprintReportTransactionsByReprintReportID(int reprintReportID);

        /// <summary>
        /// The list of journals is sent whole in one request; the call returns void, so the caller
        /// learns of a rejected journal only through a fault.
        /// </summary>
        [OperationContract]
        void SaveFinJournalsWithValidate(List<DOFinJournal> journals);
    }
}
