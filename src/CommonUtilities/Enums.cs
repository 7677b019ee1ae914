/*
 * Declares the enums shared by the client code and the data contracts. Most have no named members,
 * so the only value they can hold without a cast is the default 0. EventCategory,
 * EventLogEntryTypeMellelix and ApplicationType are the only ones with named values.
 */
namespace Mellelix.CommonUtilities
{
    /// <summary>
    /// The category under which an event is logged.
    /// </summary>
    public enum EventCategory
    {
        /// <summary>
        /// WindowsLogHelper writes the numeric value of a category as the event-log category, here
        /// 0, 1 and 2 in declaration order. Reordering these members, or inserting one before the
        /// last, changes what is logged for existing categories.
        /// </summary>
        CriticalEvents,
        CriticalConfiguration,
        Exceptions
    }

    /// <summary>
    /// The level of an event written to the audit log.
    /// </summary>
    public enum EventLogEntryTypeMellelix
    {
        Error
    }

    /// <summary>
    /// The front-end program that logs in.
    /// </summary>
    public enum ApplicationType
    {
        None
    }

    public enum AssociatedContactType
    {
    }

    public enum AuditChangeEntityKey
    {
    }

    public enum AuditNumType
    {
    }

    public enum CashbookCSVBank
    {
    }

    public enum DataConverterType
    {
    }

    public enum EmailLinkTypes
    {
    }

    public enum FinJournalSource
    {
    }

    public enum FixedAssetGridViewDef
    {
    }

    public enum ImportExportFileType
    {
    }

    public enum ImportExportType
    {
    }

    public enum InvoiceStatusType
    {
    }

    public enum JournalExportTypes
    {
    }

    public enum LookupExternal
    {
    }

    public enum LookupGridType
    {
    }

    public enum LookupInternal
    {
    }

    public enum MellelixEntity
    {
    }

    public enum PeriodicChargeEntityType
    {
    }

    public enum ProductGridViewDef
    {
    }

    public enum ProductPricingLevelType
    {
    }

    public enum ProductTransactionType
    {
    }

    public enum ReportParameterDisplayType
    {
    }

    public enum ReportType
    {
    }

    public enum ResourceType
    {
    }

    public enum TaxModeType
    {
    }

    public enum TemplateTypes
    {
    }
}

namespace Mellelix.CommonUtilities.Text
{
}
