using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using Mellelix.BFClient.Interfaces;
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.ConfigSections;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Transient;
using Xunit;

namespace Mellelix.BFClient.Tests
{
    /// <summary>
    /// The jobs of ClientHelper, against the service stand-in. Mono holds each opened duplex
    /// channel for a minute when it is closed, so a test that lists databases takes two minutes
    /// for each service it reaches.
    /// </summary>
    [Collection("StandIn")]
    public class ClientHelperTests
    {
        private readonly StandIn _standIn;

        public ClientHelperTests(StandIn standIn)
        {
            _standIn = standIn;
        }

        private static ClientHelper Helper(string service = "Local")
        {
            // A fresh Guid for each helper; a name that is not configured gives a key that finds
            // no service.
            return new ClientHelper(service.GetHashCode(), Guid.NewGuid());
        }

        private static string[] Names(ConfigServices services)
        {
            // Cast turns the section's entries into ConfigService; the section's order is kept,
            // and the array asserts depend on it.
            return services.Cast<ConfigService>().Select(service => service.Name).ToArray();
        }

        [Fact]
        public void GetConfigServicesReadsTheSectionAndGetConfigServiceFindsAServiceByTheHashOfItsName()
        {
            _standIn.UseServices("Local", "Second");
            ClientHelper helper = Helper();

            Assert.Equal(new[] { "Local", "Second" }, Names(helper.GetConfigServices()));
            ConfigService second = helper.GetConfigService("Second".GetHashCode());
            Assert.Equal(new object[] { "localhost", "net.tcp", _standIn.Port }, new object[] { second.Server, second.Protocol, second.Port });
            // A name that is not configured gives null rather than an exception.
            Assert.Null(helper.GetConfigService("Elsewhere".GetHashCode()));
        }

        [Fact]
        public void AHostIsAvailableWhenItAnswersThePingOrElseTheProbeOnPort15555()
        {
            Assert.True(Helper().CheckHostAvailabilityAll("localhost"));
            // As root the ping to localhost always answers here, so the probe that follows a
            // failed ping is called directly.
            Assert.True(Probe(Helper(), "localhost"));
            Assert.True(Probe(new ClientHelperDesignTime(0, Guid.Empty), "localhost"));
        }

        [Fact]
        public void AHostIsNotAvailableWhenItsNameDoesNotResolveOrItNeverAnswersTheProbe()
        {
            // Names under the reserved .invalid top-level domain never resolve, so both helpers
            // must answer false.
            Assert.False(Helper().CheckHostAvailabilityAll("nowhere.invalid"));
            Assert.False(new ClientHelperDesignTime(0, Guid.Empty).CheckHostAvailabilityAll("nowhere.invalid"));

            // The stand-in answers one probe at a time, so while a connection that sends nothing
            // is open, the probes behind it get no answer.
            using (TcpClient silent = new TcpClient())
            {
                silent.Connect(IPAddress.Loopback, 15555);
                // || skips the second probe if the first succeeds; the result is false only if
                // both fail.
                Task<bool> probes = Task.Run(() => Probe(Helper(), "localhost") || Probe(new ClientHelperDesignTime(0, Guid.Empty), "localhost"));
                // Wait must return true: each probe has to give up on its own within ten seconds
                // rather than hang, and only then is its result checked.
                Assert.True(probes.Wait(TimeSpan.FromSeconds(10)));
                Assert.False(probes.Result);
            }
        }

        private static bool Probe(IClientHelper helper, string host)
        {
            // The probe is non-public, so reflection looks it up on the helper's runtime type;
            // Invoke returns the boxed bool.
            return (bool)helper.GetType().GetMethod("CheckHostAvailabilityTCP", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(helper, new object[] { host });
        }

        [Fact]
        public void GetDatabasesLocalAndGetDatabaseGiveTheDatabasesOfTheServiceStampedWithItsVersionAndKey()
        {
            _standIn.UseServices("Local");
            ClientHelper helper = Helper();

            List<DODatabase> databases = helper.GetDatabasesLocal();
            Assert.Equal(new[] { "Alpha", "Beta" }, databases.Select(database => database.Name));
            Assert.All(databases, database =>
            {
                Assert.Null(database.ServiceName);
                Assert.Equal(ServiceStandIn.Program.Version, database.ServiceVersion);
                Assert.Equal("Local".GetHashCode(), database.ServiceKey);
            });
            // The compound key taken from the list leads GetDatabase back to the same database.
            Assert.Equal("Beta", helper.GetDatabase(databases[1].CompoundKey).Name);
        }

        [Fact]
        public void GetDatabasesDropsAServiceThatDoesNotAnswerAndStampsTheNameOfTheOneThatDoes()
        {
            _standIn.UseServices("Local", "Dead");
            ClientHelper helper = Helper();

            // Dead is configured but answers nothing; the call still returns, with only the
            // answering service's databases.
            List<DODatabase> databases = helper.GetDatabases();

            Assert.Equal(new[] { "Alpha", "Beta" }, databases.Select(database => database.Name));
            Assert.All(databases, database => Assert.Equal("Local", database.ServiceName));
            // The service that did not answer is also gone from the helper's list of services
            // afterwards.
            Assert.Equal(new[] { "Local" }, Names(helper.GetConfigServices()));
        }

        [Fact]
        public void GetBackupFilesClientSideGivesTheBareNamesOfTheBackupFiles()
        {
            // A fresh folder under the temp path keeps the listing to the three files written
            // here.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "a.bak", "b.zip", "c.txt" })
            {
                File.WriteAllText(Path.Combine(folder, name), name);
            }
            try
            {
                // Sorted because the file system gives no fixed order. ClientHelper keeps the .bak
                // and .zip files and drops c.txt, while the design-time helper keeps only a.bak.
                Assert.Equal(new[] { "a.bak", "b.zip" }, Helper().GetBackupFilesClientSide(folder).OrderBy(name => name));
                Assert.Equal(new[] { "a.bak" }, new ClientHelperDesignTime(0, Guid.Empty).GetBackupFilesClientSide(folder));
            }
            finally
            {
                // The recursive delete in finally removes the files even when an assert fails.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AMissingBackupFolderGivesNoFilesAndItsExceptionReachesTheServerAuditLog()
        {
            _standIn.UseServices("Local");
            ClientHelper helper = Helper();

            // The folder is named by a fresh Guid, so it does not exist; the call must still
            // return an empty list rather than throw.
            Assert.Empty(helper.GetBackupFilesClientSide(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())));
            Assert.NotNull(_standIn.WaitForLine(line => line.StartsWith("Audit.LogException token=" + helper.AuthToken) && line.Contains("System.IO.DirectoryNotFoundException")));
        }

        public static IEnumerable<object[]> Clients()
        {
            yield return Call("Security", "GetSecurityGroups", helper => helper.ClientSecurity.GetSecurityGroups());
            yield return Call("Staff", "GetStaffMember", helper => helper.ClientStaff.GetStaffMember(7));
            yield return Call("CustomField", "GetCustomField", helper => helper.ClientCustomField.GetCustomField(3));
            yield return Call("Lookup", "GetCountries", helper => helper.ClientLookup.GetCountries());
            yield return Call("Audit", "GetAllEventLogs", helper => helper.ClientAudit.GetAllEventLogs());
            yield return Call("FixedAsset", "GetFixedAssetGroups", helper => helper.ClientFixedAsset.GetFixedAssetGroups());
            yield return Call("Admin", "GetCurrentDatabaseName", helper => helper.ClientAdmin.GetCurrentDatabaseName());
            yield return Call("Upgrade", "CheckDatabaseUpgradeRequired", helper => helper.ClientUpgrade.CheckDatabaseUpgradeRequired(true));
            yield return Call("Financial", "GetGLAccounts", helper => helper.ClientFinancial.GetGLAccounts());
            yield return Call("Products", "GetProductByProductCode", helper => helper.ClientProducts.GetProductByProductCode("P-100"));
            yield return Call("Common", "GetFileLength", helper => helper.ClientCommon.GetFileLength("report.rpt"));
            yield return Call("Customers", "GetCustomerByCustomerIDNatural", helper => helper.ClientCustomers.GetCustomerByCustomerIDNatural("C-100"));
        }

        /// <summary>
        /// An Action suffices because the theory ignores results.
        /// </summary>
        private static object[] Call(string service, string operation, Action<IClientHelper> call)
        {
            return new object[] { service, operation, call };
        }

        [Theory]
        [MemberData(nameof(Clients))]
        public void EachClientReachesItsOwnEndpointWithTheHelpersToken(string service, string operation, Action<IClientHelper> call)
        {
            _standIn.UseServices("Local");
            ClientHelper helper = Helper();

            call(helper);

            // The prefix names the contract that received the call, so a client property wired to
            // another service's endpoint fails here.
            Assert.NotNull(_standIn.WaitForLine(line => line.StartsWith(service + "." + operation + " token=" + helper.AuthToken)));
        }

        [Fact]
        public void ABroadcastAndAProgressUpdateRaiseTheClientCallBackEvents()
        {
            _standIn.UseServices("Local");
            ClientHelper helper = Helper();
            // The event source is reached by casting the helper's ClientCallBack to
            // CallbackClientInternal. The test fails with an InvalidCastException if the helper
            // hands out another type.
            ClientCallBack callBack = ((CallbackClientInternal)helper.ClientCallBack).ClientCallBack;
            // The callbacks run on threads other than the test's, so BlockingCollection carries
            // them to the test thread, which waits with TryTake.
            BlockingCollection<string> messages = new BlockingCollection<string>();
            BlockingCollection<string> progress = new BlockingCollection<string>();
            callBack.CallBackMessageReceived += (sender, e) => messages.Add(e.Message);
            callBack.ProgressUpdate += (sender, e) => progress.Add(e.Message);
            string message = "Hello " + helper.AuthToken;
            string received;

            helper.ClientSecurity.BroadcastMessage(message);
            helper.ClientAdmin.DatabaseBackup();

            Assert.True(messages.TryTake(out received, TimeSpan.FromSeconds(10)));
            Assert.Equal(message, received);
            // Only the arrival of a progress message is checked, not its text.
            Assert.True(progress.TryTake(out received, TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void DisposeChannelsClosesTheChannelsAndTheNextAccessConnectsAgain()
        {
            _standIn.UseServices("Local");
            ClientHelper helper = Helper();
            // Keeping the old proxy lets the test check its state after disposal.
            IClientStaff staff = helper.ClientStaff;

            helper.DisposeChannels();

            // The proxy is cast to ICommunicationObject, which WCF channel proxies implement.
            Assert.Equal(CommunicationState.Closed, ((ICommunicationObject)staff).State);
            Assert.NotSame(staff, helper.ClientStaff);
            helper.ClientStaff.GetStaffMember(9);
            Assert.NotNull(_standIn.WaitForLine(line => line.StartsWith("Staff.GetStaffMember token=" + helper.AuthToken)));
        }

        [Fact]
        public void AFaultOfTheServiceReachesTheCallerWithTheServersMessage()
        {
            _standIn.UseServices("Local");

            FaultException fault = Assert.ThrowsAny<FaultException>(() => Helper().ClientSecurity.Login(new DOEnvironment(), ApplicationType.None, 1, string.Empty, "secret"));

            // Contains only requires the server's text to appear somewhere in the message.
            Assert.Contains("The user name must not be empty.", fault.Message);
        }

        [Fact]
        public void AHelperWhoseServiceKeyIsInNoConfigFailsWithTheArgumentExceptionOfGetBinding()
        {
            _standIn.UseServices("Local");

            // Elsewhere is not configured, so the endpoint address is built from the path alone,
            // and merely reading ClientStaff throws.
            ArgumentException error = Assert.Throws<ArgumentException>(() => Helper("Elsewhere").ClientStaff);

            Assert.Equal("The endpoint uri '/MellelixService/Staff' must start with one of: 'http', 'net.tcp'.", error.Message);
        }
    }
}
