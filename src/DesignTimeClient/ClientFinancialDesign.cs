using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;

using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Financials;

using Mellelix.BFProxy;
using Mellelix.BFClient.Interfaces;
using DOLookupExternal = Mellelix.DataObjects.DOLookupExternal;
using Mellelix.DataObjects.Reporting;

namespace Mellelix.BFClient.DesignTimeClient
{
    public partial class ClientFinancialDesign : IClientFinancial, IBFFinancial
    {
        #region IClientFinancial Members

        /// <summary>
        /// Nothing is saved or validated, and the list is never read. A null or invalid list
        /// therefore completes the same way as a good one.
        /// </summary>
        public void SaveFinJournalsWithValidate(List<DOFinJournal> journals)
        {
            return;
        }

        /// <summary>
        /// The revaluation date is ignored, and no rates or balances change.
        /// </summary>
        public void PerformForeignCurrencyRevaluations(System.DateTime revaluationDate)
        {
            return;
        }
    
        /// <summary>
        /// This and SaveFundsTransfer discard all seven arguments. Equal source and target
        /// accounts, or different from and to amounts, are not checked.
        /// </summary>
        public void PostFundsTransfer(DateTime transactionDate, int sourceAccountID, int targetAccountID, decimal fromAmount, decimal toAmount, string reference, string notes)
        {
            return;
        }

        public void SaveFundsTransfer(DateTime transactionDate, int sourceAccountID, int targetAccountID, decimal fromAmount, decimal toAmount, string reference, string notes)
        {
            return;
        }

        /// <summary>
        /// The currency and date do not select anything. The fields of the result are whatever
        /// DOCurrencyRate's parameterless construction leaves.
        /// </summary>
        public DOCurrencyRate GetCurrencyRateLatestAvailable(int currencyID, DateTime date)
        {
            return new DOCurrencyRate();
        }

        /// <summary>
        /// This returns true for any account ID, whether or not suppressExceptions is set. A caller
        /// that checks before calling DeleteGLAccount will go ahead, and that delete does nothing.
        /// </summary>
        public Boolean CanDeleteGLAccount(bool suppressExceptions, int accountID)
        {
            return true;
        }

        public void DeleteGLAccount(int accountID)
        {
            return;
        }

        public DOLookupExternal GetDefaultBranch()
        {
            return new DOLookupExternal();
        }

        public void PostCashbookPaymentReceipt(List<DOFinBankStatementTran> transactions, DOFinPaymentReceiptPayee payee)
        {
            return;
        }

        /// <summary>
        /// All twelve parameters, including amount and audit number, are ignored. None of them are
        /// copied into the returned banking.
        /// </summary>
        public DOFinDailyBanking CreateDailyBanking(DateTime transactionDate, int bankAccountID, int paymentMethodID, int paymentGroupID, int auditNumber, decimal amount,
                                                    string description, string reference, string notes, string bankRef, string bankBranchRef, string details2)
        {
            return new DOFinDailyBanking();
        }

        /// <summary>
        /// This is the only factory here that uses its inputs. IsPayment and GLBankAccountID come
        /// from the arguments, IDs and Amount are zero, and text fields are empty strings. For
        /// example, CreatePaymentReceiptPayee(false, 5) gives a receipt payee tied to bank account
        /// 5 with no name.
        /// </summary>
        public DOFinPaymentReceiptPayee CreatePaymentReceiptPayee(bool isPayment, int bankAccountID)
        {
            return new DOFinPaymentReceiptPayee
            {
                PaymentReceiptPayeeID = 0, PayeeName = string.Empty, Notes = string.Empty, Bank = string.Empty, Branch = string.Empty, Amount = 0, PaymentMethodLookupID = 0, 
                Reference = string.Empty, IsPayment = isPayment, GLBankAccountID = bankAccountID
            };
        }

        public List<DOFinPaymentReceiptPayee> GetPaymentReceiptPayees(bool includePayments, bool includeReceipts)
        {
            return new List<DOFinPaymentReceiptPayee>();
        }
        /// <summary>
        /// The date range and account do not filter anything, because the result is an empty list.
        /// </summary>
        public List<DOFinBankStatementTran> GetBankStatementReversableTransactions(DOFinAccountGL bankAccount, DateTime filterDateFrom, DateTime filterDateTo)
        {
            return new List<DOFinBankStatementTran>();
        }

        public DOFinReprintReport CreateReprintReport()
        {
            return new DOFinReprintReport();
        }
        
        public List<DOFinBankStatementImportRule> GetBankStatementImportRulesByParentRuleIDAndBankAccountID(int parentRuleID, int bankAccountID, bool includeAll)
        {
            return new List<DOFinBankStatementImportRule>();
        }
        
        public void DeleteStatementImport(int importLineID)
        {
            return;
        }
        
        public void PostBankStatementTrans(List<DOFinBankStatementTran> statementTransactions)
        {
            return;
        }
        
        /// <summary>
        /// The passed bankings are not marked closed or changed. A new default report is returned
        /// whatever the close date or bank reference.
        /// </summary>
        public DOFinReprintReport CloseDailyBankings(DateTime closeDate, string bankRef, List<DOFinDailyBanking> bankings, DOFinAccountGL bankAccount)
        {
            return new DOFinReprintReport();
        }

        public void SaveDailyBankings(List<DOFinDailyBanking> dbs)
        {
            return;
        }

        public List<DOFinDailyBanking> GetDailyBankings(int bankAccountID, int paymentGroupID)
        {
            return new List<DOFinDailyBanking>();
        }

        public DOFinTaxRate GetTaxRateByTaxGroupID(int taxGroupID, DateTime transactionDate)
        {
            return new DOFinTaxRate();
        }

        public DOFinTaxRate GetTaxRateByTaxGroupIDAndTaxRegionID(int taxGroupID, DateTime transactionDate, int regionID)
        {
            return new DOFinTaxRate();
        }

        public List<DOFinTaxRate> GetTaxRates(bool includeInactive)
        {
            return new List<DOFinTaxRate>();
        }

        /// <summary>
        /// This returns a single hard-coded account with a bank account number and a name.
        /// GetAllBankAccounts is one of the few queries here that returns an entry.
        /// </summary>
        public List<DOFinAccountGL> GetAllBankAccounts()
        {
            return new List<DOFinAccountGL>
            {
                new DOFinAccountGL{BankAccount = new DOFinAccountBank{BankAccountNumber="12-3456-7890123-00"}, Name= "Bank Account 1"}
            };
        }

        /// <summary>
        /// This returns one default transaction, as does the date-range version below. Statement
        /// grids therefore get a single blank row rather than none.
        /// </summary>
        public List<DOFinBankStatementTran> GetBankStatementCurrent(DOFinAccountGL bankAccount)
        {
            return new List<DOFinBankStatementTran>{new DOFinBankStatementTran()};
        }

        public List<DOFinBankStatementTran> GetBankStatementByDateRange(DOFinAccountGL bankAccount, DateTime filterDateFrom, DateTime filterDateTo)
        {
            return new List<DOFinBankStatementTran> { new DOFinBankStatementTran() };
        }

        public List<DOFinJournal> GetAccountTransactionsByDatePosted(int accountID, DateTime startDate, DateTime endDate, Boolean includeUnposted)
        {
            return new List<DOFinJournal>();
        }

        /// <summary>
        /// C# requires the out flag to be set before returning, and false means no control link
        /// warning. The incoming journals are not copied into the result, so the result is empty.
        /// </summary>
        public List<DOFinJournal> CreateOpenBalanceJournal(
            DOFinAccountGLResult finAccountGLResult, DateTime financialYearStart, DateTime financialYearEnd, List<DOFinJournal> journals, out bool showControlLinkWarning, int branchID)
        {
            showControlLinkWarning = false;
            return new List<DOFinJournal>();
        }

        public List<DOFinAccountGLResult> GetGLChartAccountsResult(int viewDefID, Boolean includeActive, Boolean includeInactive)
        {
            return new List<DOFinAccountGLResult>();
        }

        /// <summary>
        /// includeForeignCurrencyBankAccPairs has no effect here. The result is empty, the same as
        /// GetGLChartAccountsResult.
        /// </summary>
        public List<DOFinAccountGLResult> GetGLChartAccountsResultWithForeignAccToggle(int viewDefID, Boolean includeActive, Boolean includeInactive, Boolean includeForeignCurrencyBankAccPairs)
        {
            return new List<DOFinAccountGLResult>();
        }

        public List<DOFinTaxGroup> GetTaxGroups(bool includeInactive)
        {
            return new List<DOFinTaxGroup>();
        }

        public DOFinBankStatementImport CreateBankStatementImport(DOFinAccountGL bankAccount) { return new DOFinBankStatementImport(); }

        public List<DOFinBankStatementImport> GetBankStatementImports(int bankAccountID, bool isActive, bool isProcessed) { return new List<DOFinBankStatementImport>(); }

        public DOFinBankStatementImportRule CreateBankStatementImportRule() { return new DOFinBankStatementImportRule(); }

        /// <summary>
        /// This returns an empty string for any account number, including null.
        /// </summary>
        public string GetBankWebsite(string bankAccountNumber) { return String.Empty; }

        public void SaveBankStatementImportRules(List<DOFinBankStatementImportRule> importRules, int bankAccountID) { }

        /// <summary>
        /// Every rule passes validation, including a null rule.
        /// </summary>
        public bool ValidateStatementChildImportRule(DOFinBankStatementImportRule importRule) { return true; }

        /// <summary>
        /// Unlike the current and date-range statement queries, this returns an empty list.
        /// </summary>
        public List<DOFinBankStatementTran> GetBankStatementClosedOffByDate(DOFinAccountGL bankAccount, DateTime filterDateFrom, DateTime filterDateTo)
        { return new List<DOFinBankStatementTran>(); }

        /// <summary>
        /// This returns a fresh default payee rather than the argument. Values set on the passed
        /// payee, such as PayeeName, do not appear in the result.
        /// </summary>
        public DOFinPaymentReceiptPayee SavePaymentReceiptPayee(DOFinPaymentReceiptPayee payee)
        {
            return new DOFinPaymentReceiptPayee();
        }

        /// <summary>
        /// This returns a new DOReportDto without running any integrity check.
        /// </summary>
        public DOReportDto CheckGLIntegrity()
        {
            return new DOReportDto();
        }

        public List<DOFinReprintReportTransactionAudit> GetReprintReportTransactionsByReprintReportID(int reprintReportID)
        {
            return new List<DOFinReprintReportTransactionAudit>();
        }

        /// <summary>
        /// The dateTo cutoff is ignored, and the result is an empty list.
        /// </summary>
        public List<DOFinBankStatementTran> GetBankStatementCurrentByTransactionDateTo(DOFinAccountGL bankAccount, DateTime dateTo) { return new List<DOFinBankStatementTran>(); }
    
        #endregion
    }
}
