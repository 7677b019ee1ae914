/*
 * Gives ClientFinancialDesign its financial members as fixed answers. Every method here ignores
 * its arguments, shares no fields with the others and keeps nothing between calls, so calls can
 * come in any order and a repeated call gives the same kind of result. Queries and factories build
 * a new instance or list on each call. Nothing a caller changes on one result shows up in the
 * next, and a Save followed by a Get returns an unrelated object. Every bool method answers false,
 * numeric results are 0, out parameters are set to 0 or false, and void members return at once.
 */
using System;
using System.Collections.Generic;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.Reporting;

namespace Mellelix.BFClient.DesignTimeClient
{
    /// <summary>
    /// The rest of IBFFinancial: each member answers a fresh empty object or list, 0, false or
    /// string.Empty, and reaches no server.
    /// </summary>
    public partial class ClientFinancialDesign
    {
        /// <summary>
        /// Reports no match for any import line, null included, so code that skips lines already
        /// imported treats every line as new.
        /// </summary>
        public bool BankStatementImportExists(DOFinBankStatementImport importLine)
        {
            return false;
        }

        /// <summary>
        /// Tax is 0 for every input. A totalAmount of 115.00 with any group, region, date and
        /// TaxModeType gives 0, so subtracting the result from 115.00 leaves 115.00.
        /// </summary>
        public decimal CalculateTaxAmount(int taxGroupID, int taxRegionID, decimal totalAmount, DateTime transactionDate, TaxModeType taxModeType)
        {
            return 0;
        }

        /// <summary>
        /// Returns without reading newFinYear, as UpdateForChangeOfFinancialYearMonthStart does
        /// further down; no year is stored for later calls to read.
        /// </summary>
        public void ChangeFinancialYear(DateTime newFinYear)
        {
        }

        /// <summary>
        /// C# requires an out parameter to be assigned on every return path, hence recAuditNum = 0
        /// before the false result. A caller reading recAuditNum after the call always sees 0.
        /// </summary>
        public bool CloseOffBankRec(List<DOFinBankStatementTran> statementLines, DateTime closedDate, out int recAuditNum, string bankStatementReference)
        {
            recAuditNum = 0;
            return false;
        }

        public bool CloseOffTax(DateTime closeDate)
        {
            return false;
        }

        /// <summary>
        /// None of the four arguments is copied onto the new budget, so its year, type, branch and
        /// account hold only what DOFinAccountBudget's constructor sets.
        /// </summary>
        public DOFinAccountBudget CreateAccountBudget(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch, DOFinAccountGL account)
        {
            return new DOFinAccountBudget();
        }

        public DOFinAccountConsolidation CreateAndValidateConsolidationItem(string conAccItemCode, DOFinAccountGL account)
        {
            return new DOFinAccountConsolidation();
        }

        public DOFinAccountBank CreateBankAccount()
        {
            return new DOFinAccountBank();
        }

        public DOFinBankStatementTran CreateBankStatementTran(DOFinAccountGL bankAccount)
        {
            return new DOFinBankStatementTran();
        }

        public DOFinAccountConsolidation CreateConsolidationAccountItem(string accountCode)
        {
            return new DOFinAccountConsolidation();
        }

        /// <summary>
        /// exRate is not stored. A rate of 1.25 for any currency and date yields a rate object
        /// holding constructor values only.
        /// </summary>
        public DOCurrencyRate CreateCurrencyRate(DOCurrency currency, DateTime rateDate, double exRate)
        {
            return new DOCurrencyRate();
        }

        public DOFinJournal CreateFinJournal(DateTime enteredDate, FinJournalSource source)
        {
            return new DOFinJournal();
        }

        public DOFinAccountGL CreateGLAccount()
        {
            return new DOFinAccountGL();
        }

        public DOFinJournalBatch CreateJournalBatch()
        {
            return new DOFinJournalBatch();
        }

        /// <summary>
        /// The journals list passed in is not read, changed or returned; the result is a separate
        /// empty list. showControlLinkWarning is assigned false because out requires it.
        /// </summary>
        public List<DOFinJournal> CreateOpenConversionJournals(DOFinAccountGLResult finAccountGLResult, DateTime conversionDate, List<DOFinJournal> journals, out bool showControlLinkWarning, int branchID)
        {
            showControlLinkWarning = false;
            return new List<DOFinJournal>();
        }

        public DOFinTaxGroup CreateTaxGroup()
        {
            return new DOFinTaxGroup();
        }

        public DOFinTaxRate CreateTaxRate()
        {
            return new DOFinTaxRate();
        }

        public DOFinTaxRegion CreateTaxRegion()
        {
            return new DOFinTaxRegion();
        }

        public void DeleteJournalBatch(int batchID)
        {
        }

        public void DeleteTaxGroup(DOFinTaxGroup taxGroup)
        {
        }

        public void DeleteTaxRate(DOFinTaxRate taxRate)
        {
        }

        public void DeleteTaxRegion(DOFinTaxRegion taxRegion)
        {
        }

        public void DoLockOutDateCheck(DOFinBankStatementTran line)
        {
        }

        public void FundsTransfer(List<DOFinBankStatementTran> statementLines)
        {
        }

        /// <summary>
        /// A balance object is returned for every account, branch and year, including ids that
        /// match nothing, so a missing balance cannot be detected by a null check.
        /// </summary>
        public DOFinAccountBalance GetAccountBalanceByYear(int accountID, int branchID, DateTime balanceForYear)
        {
            return new DOFinAccountBalance();
        }

        public DOFinAccountBudget GetAccountBudget(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch, int accountID)
        {
            return new DOFinAccountBudget();
        }

        public List<int> GetAllAccountBudgetYears()
        {
            return new List<int>();
        }

        public List<DOFinAccountBudget> GetAllAccountBudgets(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch)
        {
            return new List<DOFinAccountBudget>();
        }

        public List<DOCurrency> GetAllCurrencies(bool includeObselete)
        {
            return new List<DOCurrency>();
        }

        public List<DOFinBankStatementImportRule> GetBankStatementImportRulesByParentRuleID(int parentRuleID, bool recursive)
        {
            return new List<DOFinBankStatementImportRule>();
        }

        /// <summary>
        /// Each call gives a different DOCurrency instance, so comparing two base currencies by
        /// reference reports them unequal.
        /// </summary>
        public DOCurrency GetBaseCurrency()
        {
            return new DOCurrency();
        }

        public bool GetChartCheckExceptions()
        {
            return false;
        }

        public List<DOFinAccountGLResult> GetChartOfAccountsTree(bool getActive)
        {
            return new List<DOFinAccountGLResult>();
        }

        public List<DOCurrency> GetCurrencies(bool getActive)
        {
            return new List<DOCurrency>();
        }

        public List<DOCurrency> GetCurrenciesWithRates(DateTime date, DateTime todaysDate)
        {
            return new List<DOCurrency>();
        }

        public DOCurrency GetCurrencyByID(int currencyID)
        {
            return new DOCurrency();
        }

        public List<DOFinAccountBudget> GetEmptyAccountBudgets(DateTime financialYear, DOLookupExternal budgetType, DOLookupExternal branch)
        {
            return new List<DOFinAccountBudget>();
        }

        public DOFinAccountGL GetGLAccount(int accountID)
        {
            return new DOFinAccountGL();
        }

        public DOFinAccountGL GetGLAccountByCode(string accountCode)
        {
            return new DOFinAccountGL();
        }

        /// <summary>
        /// Each call, cached variant or not, builds a new account. Two calls with accountID 5
        /// return different instances, and a change made to one is not seen through the other.
        /// </summary>
        public DOFinAccountGL GetGLAccountCached(int accountID)
        {
            return new DOFinAccountGL();
        }

        public DOFinAccountGL GetGLAccountCachedLite(int accountID)
        {
            return new DOFinAccountGL();
        }

        /// <summary>
        /// Returns string.Empty rather than null, so callers can use Length or string methods on
        /// the result without a null check; Length is 0.
        /// </summary>
        public string GetGLAccountCode(int accountID)
        {
            return string.Empty;
        }

        public List<DOFinAccountGL> GetGLAccounts()
        {
            return new List<DOFinAccountGL>();
        }

        public DOFinAccountGL GetGLForeignCurrencyAdjustAccount(int accountID)
        {
            return new DOFinAccountGL();
        }

        public DOFinAccountGL GetHiddenTotalingAccount(int groupAccountID)
        {
            return new DOFinAccountGL();
        }

        public DOFinJournalBatch GetJournalBatchByID(int batchID)
        {
            return new DOFinJournalBatch();
        }

        public List<DOFinJournalBatch> GetJournalBatches()
        {
            return new List<DOFinJournalBatch>();
        }

        public List<DOFinJournal> GetJournalsByAccountForDatesInclusive(int accountID, DateTime startDate, DateTime endDate, bool includeUnposted, int branchID)
        {
            return new List<DOFinJournal>();
        }

        public List<DOCurrency> GetMajorCurrencies()
        {
            return new List<DOCurrency>();
        }

        /// <summary>
        /// The sort number is 0 for any pair. For example, selected account 5 and nearest account 9
        /// give 0, the same as every other pair.
        /// </summary>
        public double GetNewSortNumber(int selectedAccountID, int nearestAccountID)
        {
            return 0;
        }

        public List<DOFinAccountGLResult> GetOpeningBalanceFinancialAccounts(DateTime startDate, int branchID)
        {
            return new List<DOFinAccountGLResult>();
        }

        public List<DOFinReprintReport> GetReprintReports()
        {
            return new List<DOFinReprintReport>();
        }

        public List<DOFinTaxDetail> GetTaxDetails(DateTime endDate)
        {
            return new List<DOFinTaxDetail>();
        }

        public List<DOFinTaxGroupRate> GetTaxGroupRates(int taxGroupID)
        {
            return new List<DOFinTaxGroupRate>();
        }

        public List<DOFinTaxRegion> GetTaxRegions()
        {
            return new List<DOFinTaxRegion>();
        }

        public DOFinAccountGL GetTotalingAccount(DOFinAccountGL groupAccount)
        {
            return new DOFinAccountGL();
        }

        /// <summary>
        /// False for every account, so any save or check that requires a unique GL account code
        /// takes its duplicate path.
        /// </summary>
        public bool IsGLAccountCodeUnique(DOFinAccountGL account)
        {
            return false;
        }

        public bool IsJournalBatchCodeUnique(string batchCode)
        {
            return false;
        }

        public bool IsTaxRegionContainedWithin(int taxRegionID, DOFinTaxRegion parentRegion)
        {
            return false;
        }

        public void MoveGLAccount(DOFinAccountGLResult droppedAtAccount, DOFinAccountGLResult nearestAccount, DOFinAccountGLResult droppedAccount)
        {
        }

        /// <summary>
        /// Returns normally without doing anything, so a caller that treats a normal return as
        /// reachability gets that result on every call.
        /// </summary>
        public void Ping()
        {
        }

        public void PostJournalBatch(int batchID, DateTime postDate)
        {
        }

        public void ReSortChartOfAccounts(List<DOFinAccountGL> accounts)
        {
        }

        public void ReverseTransaction(DOFinBankStatementTran original)
        {
        }

        public void SaveAccountBudget(DOFinAccountBudget budget)
        {
        }

        public void SaveAllAccountBudgets(List<DOFinAccountBudget> budgets)
        {
        }

        /// <summary>
        /// Returns a new account, not the argument. A caller that replaces its reference with the
        /// result loses the values it entered.
        /// </summary>
        public DOFinAccountBank SaveBankAccount(DOFinAccountBank account)
        {
            return new DOFinAccountBank();
        }

        public void SaveBankStatementImport(DOFinBankStatementImport importLine)
        {
        }

        /// <summary>
        /// The new rule id is 0 for every rule; SaveTaxGroup below likewise returns 0 for every
        /// group.
        /// </summary>
        public int SaveBankStatementImportRule(DOFinBankStatementImportRule importRule)
        {
            return 0;
        }

        public void SaveBankStatementTrans(List<DOFinBankStatementTran> statementTransactions)
        {
        }

        public void SaveCurrency(DOCurrency currency)
        {
        }

        public void SaveCurrencyRate(DOCurrencyRate rate)
        {
        }

        public DOFinAccountGL SaveGLAccount(DOFinAccountGL account)
        {
            return new DOFinAccountGL();
        }

        public void SaveJournalBatch(DOFinJournalBatch journalBatch)
        {
        }

        public void SaveReprintReport(DOFinReprintReport report)
        {
        }

        public int SaveTaxGroup(DOFinTaxGroup taxGroup)
        {
            return 0;
        }

        public void SaveTaxRate(DOFinTaxRate taxRate)
        {
        }

        public void SaveTaxRegion(DOFinTaxRegion taxRegion)
        {
        }

        public void UpdateForChangeOfFinancialYearMonthStart(DateTime newFinYear)
        {
        }

        public bool UpdateGLAccountsCurrencies(int currencyID)
        {
            return false;
        }

        public void UpdateSortNumber(int accountID, double newSortNumber, int parentID)
        {
        }

        /// <summary>
        /// False for any number and country, whatever its format.
        /// </summary>
        public bool ValidateBankAccountNumber(string bankAccountNumber, int countryID)
        {
            return false;
        }

        public bool ValidateGLAccount(DOFinAccountGL account)
        {
            return false;
        }
    }
}
