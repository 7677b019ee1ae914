/*
 * Checks that ClientHelperDesignTime works without a live service: it finds configured services by
 * the hash of their name, offers one placeholder database, and each client object it hands out
 * answers with an inert value. The class joins the StandIn xUnit collection, so it shares that
 * fixture and does not run in parallel with the other classes of the collection. The theory takes
 * its delegates from DesignClients through MemberData, one call per client, and checks only the
 * value each call returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Mellelix.BFClient.Interfaces;
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.ConfigSections;
using Xunit;

namespace Mellelix.BFClient.Tests
{
    [Collection("StandIn")]
    public class ClientHelperDesignTimeTests
    {
        private readonly StandIn _standIn;
        /// <summary>
        /// Key 0 and an empty Guid; no test that uses this field checks either of them.
        /// </summary>
        private readonly ClientHelperDesignTime _helper = new ClientHelperDesignTime(0, Guid.Empty);

        public ClientHelperDesignTimeTests(StandIn standIn)
        {
            _standIn = standIn;
        }

        [Fact]
        public void GetConfigServiceThroughIClientHelperFindsTheServiceByTheHashOfItsName()
        {
            // The expected values below are fixed, port 8523 included, rather than taken from
            // _standIn.Port as ClientHelperTests does after UseServices.
            _standIn.UseAppConfig();
            // The key is the hash of the name computed in this process, and
            // GetConfigService(helper.ServiceKey) must give back the entry named Local.
            IClientHelper helper = new ClientHelperDesignTime("Local".GetHashCode(), Guid.Empty);

            ConfigService local = helper.GetConfigService(helper.ServiceKey);
            Assert.Equal(new object[] { "Local", "localhost", "net.tcp", 8523 }, new object[] { local.Name, local.Server, local.Protocol, local.Port });
        }

        [Fact]
        public void GetDatabasesGivesThePlaceholderDatabaseThatGetDatabaseFindsByItsKey()
        {
            // Assert.Single fails on an empty list as well as on a longer one; with key 0 the
            // placeholder's CompoundKey is 23422.
            Assert.Equal(23422, Assert.Single(_helper.GetDatabases()).CompoundKey);
            Assert.Equal(23422, _helper.GetDatabase(23422).CompoundKey);
            // A key other than the placeholder's gives null, not an exception.
            Assert.Null(_helper.GetDatabase(1));
        }

        /// <summary>
        /// The arguments are arbitrary because only the results are checked. LogException returns
        /// nothing, so its lambda returns null, which the theory lets pass.
        /// </summary>
        public static IEnumerable<object[]> DesignClients()
        {
            yield return Answer(helper => helper.ClientSecurity.GetDatabaseVersion());
            yield return Answer(helper => helper.ClientStaff.GetStaffMemberByUserIDLite(1));
            yield return Answer(helper => helper.ClientCustomField.GetCustomFieldsDisplayable(default(MellelixEntity)));
            yield return Answer(helper => helper.ClientLookup.GetLookupExternalByID(1, true));
            yield return Answer(helper => { helper.ClientAudit.LogException(new Exception(), EventCategory.Exceptions); return null; });
            yield return Answer(helper => helper.ClientFixedAsset.ValidateAssetSaleAccountCodes(true, null));
            yield return Answer(helper => helper.ClientAdmin.DatabaseBackupFileName("x.bak"));
            yield return Answer(helper => helper.ClientFinancial.CalculateTaxAmount(1, 1, 10m, DateTime.Today, default(TaxModeType)));
            yield return Answer(helper => helper.ClientProducts.GetProductTransactionLineByLineID(1));
            yield return Answer(helper => helper.ClientCommon.GetEmailMessage(default(EmailLinkTypes)));
            yield return Answer(helper => helper.ClientCustomers.GetCustomerBudget(DateTime.Today, 1));
        }

        /// <summary>
        /// Wraps the delegate in the one-element argument array that MemberData needs for each
        /// case.
        /// </summary>
        private static object[] Answer(Func<IClientHelper, object> call)
        {
            return new object[] { call };
        }

        [Theory]
        [MemberData(nameof(DesignClients))]
        public void EachDesignClientAnswersAnInertValue(Func<IClientHelper, object> call)
        {
            object answer = call(_helper);

            // Only collections, strings and decimals are checked: a collection must be empty, and
            // a string or decimal must equal string.Empty or 0m. Null, bool and other objects pass
            // unchecked.
            if (answer is ICollection)
            {
                Assert.Empty((ICollection)answer);
            }
            else if (answer is string || answer is decimal)
            {
                // Decimal equality ignores scale, so 0.00m passes as well as 0m.
                Assert.Contains(answer, new object[] { string.Empty, 0m });
            }
        }
    }
}
