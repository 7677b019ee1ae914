// Example: what a front-end program does with Mellelix.BFClient.
// Usage: Mellelix.Example.exe <backup folder>, with the service stand-in of stubs/ listening on
// the port of App.config (run.sh starts both).
using System;
using System.Threading;
using Mellelix.BFClient;
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.ConfigSections;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Transient;

namespace Mellelix.Example
{
    public static class Program
    {
        /// <summary>
        /// The steps run in a fixed order. Services are read first, then the callback handlers are
        /// attached, a database is picked, login happens, and the calls follow.
        /// </summary>
        public static void Main(string[] args)
        {
            ClientHelper helper = null;
            // This helper, built with 0 and an empty Guid, is used only to list the configured
            // services.
            foreach (ConfigService service in new ClientHelper(0, Guid.Empty).GetConfigServices())
            {
                Console.WriteLine("Service {0}: {1}://{2}:{3}", service.Name, service.Protocol, service.Server, service.Port);
                // Replaced on every pass, so only the helper for the last listed service is kept.
                // At least one service must be configured, or helper stays null.
                helper = new ClientHelper(service.Name.GetHashCode(), Guid.NewGuid());
            }
            Console.WriteLine("Auth token: {0}", helper.AuthToken);

            // One signal per handler call. Two pushes let the wait below end early, and a third
            // Signal at zero would throw InvalidOperationException.
            CountdownEvent pushes = new CountdownEvent(2);
            // Handlers are attached before any call that can cause a push, so no push is missed.
            // ClientCallBack must be a CallbackClientInternal, or the cast throws.
            ClientCallBack callBack = ((CallbackClientInternal)helper.ClientCallBack).ClientCallBack;
            callBack.CallBackMessageReceived += (sender, e) => { Console.WriteLine("Pushed message: {0}", e.Message); pushes.Signal(); };
            callBack.ProgressUpdate += (sender, e) => { Console.WriteLine("Progress update: {0}", e.Message); pushes.Signal(); };

            DODatabase database = null;
            foreach (DODatabase db in helper.GetDatabases())
            {
                Console.WriteLine("Database {0}: key {1}, service version {2}", db.Name, db.CompoundKey, db.ServiceVersion);
                // Keeps the first database listed, and the rest are only printed. With none,
                // database stays null when the login reads its CompoundKey.
                database = database ?? db;
            }

            Console.WriteLine("Security.Login: {0}", helper.ClientSecurity.Login(new DOEnvironment(), default(ApplicationType), database.CompoundKey, "admin", "secret"));
            Console.WriteLine("Staff.GetStaffMember: {0}", helper.ClientStaff.GetStaffMember(7));
            Console.WriteLine("CustomField.GetCustomField: {0}", helper.ClientCustomField.GetCustomField(3));
            Console.WriteLine("Lookup.GetCountries: {0} countries", helper.ClientLookup.GetCountries().Count);
            Console.WriteLine("Audit.GetAllEventLogs: {0} event logs", helper.ClientAudit.GetAllEventLogs().Count);
            Console.WriteLine("FixedAsset.GetFixedAssetGroups: {0} groups", helper.ClientFixedAsset.GetFixedAssetGroups().Count);
            Console.WriteLine("Admin.GetCurrentDatabaseName: '{0}'", helper.ClientAdmin.GetCurrentDatabaseName());
            Console.WriteLine("Upgrade.CheckDatabaseUpgradeRequired: {0}", helper.ClientUpgrade.CheckDatabaseUpgradeRequired(true));
            Console.WriteLine("Financial.GetGLAccounts: {0} accounts", helper.ClientFinancial.GetGLAccounts().Count);
            Console.WriteLine("Products.GetProductByProductCode: {0}", helper.ClientProducts.GetProductByProductCode("P-100"));
            Console.WriteLine("Common.GetFileLength: {0}", helper.ClientCommon.GetFileLength("report.rpt"));
            Console.WriteLine("Customers.GetCustomerByCustomerIDNatural: {0}", helper.ClientCustomers.GetCustomerByCustomerIDNatural("C-100"));

            // Both this call and the backup come after the handlers are attached, so any push they
            // cause reaches the counter.
            helper.ClientSecurity.BroadcastMessage("Hello from the example");
            Console.WriteLine("Admin.DatabaseBackup: {0}", helper.ClientAdmin.DatabaseBackup());
            // Waits at most ten seconds. The result is ignored, so the program goes on even if
            // fewer than two pushes arrived.
            pushes.Wait(TimeSpan.FromSeconds(10));

            // Without an argument the current directory is listed.
            string folder = args.Length > 0 ? args[0] : Environment.CurrentDirectory;
            Console.WriteLine("Backup files in {0}: {1}", folder, string.Join(", ", helper.GetBackupFilesClientSide(folder)));

            // Comes last because every call above needs the channels open.
            helper.DisposeChannels();
        }
    }
}
