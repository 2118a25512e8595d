/*
 * Builds ObjectContexts from inline XML and checks CorepointTransmissionSettings made from a
 * TransmissionConfiguration and from a ViewTransmissionOutbound. The tests cover the columns both
 * copy, the URL defaults and the rule for the override inbound connection. They also cover how a
 * view finds its configuration uid through the TransmissionOutbound of the same uid and that
 * message's TransmissionType.
 */
using System;
using System.Data;
using System.IO;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ApplicationServer.Interfaces.Tests
{
    public class TransmissionSettingsTests
    {
        /// <summary>
        /// Fixed values let assertions name the expected uid. EligibilityUid and ClaimsUid differ,
        /// so picking the wrong configuration fails.
        /// </summary>
        private static readonly Guid EligibilityUid = new Guid("5b0e7a52-1c1f-4f7a-9d7e-0a6c2f1b3e01");
        private static readonly Guid ClaimsUid = new Guid("5b0e7a52-1c1f-4f7a-9d7e-0a6c2f1b3e02");
        private static readonly Guid OutboundUid = new Guid("9c41d2aa-6e0b-4c59-8f3a-1d2e3f4a5b01");

        /// <summary>
        /// Every shared settings column is given a non-empty value. Both the override URL and the
        /// AQN are present, so HasOverrideInboundConnection is expected true.
        /// </summary>
        private const string Columns =
            "<CorepointClientID>CL-7</CorepointClientID><CorepointMachineID>M-2</CorepointMachineID>" +
            "<CorepointInboundConnectionID>IN-5</CorepointInboundConnectionID><CorepointOutboundConnectionID>OUT-6</CorepointOutboundConnectionID>" +
            "<CorepointUsername>clinic</CorepointUsername><CorepointPassword>s3cret</CorepointPassword>" +
            "<DralanoVaultURL>https://vault.test/partner</DralanoVaultURL><OverrideDralanoVaultURL>https://inbound.test/msg</OverrideDralanoVaultURL>" +
            "<DralanoVaultSubmissionURL>https://vault.test/submit</DralanoVaultSubmissionURL><TransmissionAQN>Inbound.Handler, Inbound</TransmissionAQN>";

        private static ObjectContext Load(string records)
        {
            ObjectContext context = new ObjectContext();
            // The Records root lets several record elements share one document. ReadXml makes one
            // table per element name, which is the name EntityObjectFactory and First look up, and
            // a column absent from a row reads as DBNull.
            context.DataSet.ReadXml(new StringReader("<Records>" + records + "</Records>"));
            return context;
        }

        private static T First<T>(ObjectContext context) where T : EntityObject
        {
            // A missing table throws a NullReferenceException here, and an empty one throws an
            // IndexOutOfRangeException, so each test must load at least one row of the class.
            DataRow row = context.DataSet.Tables[typeof(T).Name].Rows[0];
            // Every record class here has a public (DataRow, ObjectContext) constructor, which
            // Activator picks from the two arguments.
            return (T)Activator.CreateInstance(typeof(T), row, context);
        }

        /// <summary>
        /// The expected values match Columns one for one.
        /// </summary>
        private static void AssertCopiedColumns(CorepointTransmissionSettings settings)
        {
            Assert.Equal("CL-7", settings.ClientID);
            Assert.Equal("M-2", settings.MachineID);
            Assert.Equal("IN-5", settings.InboundConnID);
            Assert.Equal("OUT-6", settings.OutboundConnID);
            Assert.Equal("clinic", settings.Username);
            Assert.Equal("s3cret", settings.Password);
            Assert.Equal("https://vault.test/partner", settings.DralanoURL);
            Assert.Equal("https://inbound.test/msg", settings.OverrideDralanoURL);
            Assert.Equal("https://vault.test/submit", settings.DralanoSubmissionURL);
            Assert.Equal("Inbound.Handler, Inbound", settings.TransmissionAQN);
            Assert.True(settings.HasOverrideInboundConnection);
        }

        /// <summary>
        /// Builds the settings both ways from the same columns: from a configuration and from an outbound view.
        /// </summary>
        private static CorepointTransmissionSettings[] BothWays(string columns)
        {
            // Both records share one context and the same columns, so the two constructors can be
            // checked against the same expectation.
            ObjectContext context = Load("<TransmissionConfiguration>" + columns + "</TransmissionConfiguration>" +
                                         "<ViewTransmissionOutbound>" + columns + "</ViewTransmissionOutbound>");
            return new CorepointTransmissionSettings[]
            {
                new CorepointTransmissionSettings(First<TransmissionConfiguration>(context)),
                new CorepointTransmissionSettings(First<ViewTransmissionOutbound>(context))
            };
        }

        [Fact]
        public void SettingsFromConfiguration()
        {
            // Concatenating a Guid writes its hyphenated text, which GetGuid parses back.
            ObjectContext context = Load("<TransmissionConfiguration><TransmissionConfigurationUid>" + ClaimsUid +
                                         "</TransmissionConfigurationUid>" + Columns + "</TransmissionConfiguration>");

            CorepointTransmissionSettings settings = new CorepointTransmissionSettings(First<TransmissionConfiguration>(context));

            Assert.Equal(ClaimsUid, settings.TransmissionConfigurationUid);
            AssertCopiedColumns(settings);
        }

        [Fact]
        public void SettingsFromOutboundMessageFindTheConfigurationOfItsType()
        {
            // The view writes OutboundUid in braces and upper case while TransmissionOutbound
            // writes it hyphenated. GetGuid and the factory's Matches compare parsed Guids rather
            // than text, so the lookup still finds the message.
            ObjectContext context = Load(
                "<TransmissionConfiguration><TransmissionConfigurationUid>" + EligibilityUid + "</TransmissionConfigurationUid><TransmissionType>Eligibility</TransmissionType></TransmissionConfiguration>" +
                "<TransmissionConfiguration><TransmissionConfigurationUid>" + ClaimsUid + "</TransmissionConfigurationUid><TransmissionType>Claims</TransmissionType></TransmissionConfiguration>" +
                "<TransmissionOutbound><TransmissionOutboundUid>" + OutboundUid + "</TransmissionOutboundUid><TransmissionType>Claims</TransmissionType></TransmissionOutbound>" +
                "<ViewTransmissionOutbound><TransmissionOutboundUid>" + OutboundUid.ToString("B").ToUpperInvariant() +
                "</TransmissionOutboundUid><RequestID>REQ-31</RequestID>" + Columns + "</ViewTransmissionOutbound>");

            CorepointTransmissionSettings settings = new CorepointTransmissionSettings(First<ViewTransmissionOutbound>(context));

            // ClaimsUid is expected because the message's type is Claims. The Eligibility
            // configuration comes first, so taking the first row would fail.
            Assert.Equal(ClaimsUid, settings.TransmissionConfigurationUid);
            Assert.Equal("REQ-31", settings.RequestID);
            AssertCopiedColumns(settings);
        }

        /// <summary>
        /// The first case has no URL columns at all (null through IsDBNullValue), and the second
        /// has them empty. Both expect DralanoURL to fall back to PRODUCTION_DRALANO_VAULT_URL and
        /// the other two URLs to be empty.
        /// </summary>
        [Theory]
        [InlineData("<CorepointClientID>CL-7</CorepointClientID>")]
        [InlineData("<DralanoVaultURL></DralanoVaultURL><OverrideDralanoVaultURL></OverrideDralanoVaultURL><DralanoVaultSubmissionURL></DralanoVaultSubmissionURL>")]
        public void MissingOrEmptyUrlsKeepTheirDefaults(string columns)
        {
            // BothWays checks that the configuration and the view follow the same rule.
            foreach (CorepointTransmissionSettings settings in BothWays(columns))
            {
                Assert.Equal(CorepointTransmissionSettings.PRODUCTION_DRALANO_VAULT_URL, settings.DralanoURL);
                Assert.Equal("", settings.OverrideDralanoURL);
                Assert.Equal("", settings.DralanoSubmissionURL);
            }
        }

        /// <summary>
        /// The first case has an AQN without an override URL, and the second has a URL with an
        /// empty AQN. Either half alone gives an empty TransmissionAQN and no override connection.
        /// </summary>
        [Theory]
        [InlineData("<TransmissionAQN>Inbound.Handler, Inbound</TransmissionAQN>")]
        [InlineData("<OverrideDralanoVaultURL>https://inbound.test/msg</OverrideDralanoVaultURL><TransmissionAQN></TransmissionAQN>")]
        public void OverrideConnectionNeedsBothUrlAndAqn(string columns)
        {
            foreach (CorepointTransmissionSettings settings in BothWays(columns))
            {
                Assert.Equal("", settings.TransmissionAQN);
                Assert.False(settings.HasOverrideInboundConnection);
            }
        }

        /// <summary>
        /// The first case's message matches by uid but has type HL7, which no configuration has.
        /// The second has type Claims but a different uid, so the view's message is not found.
        /// </summary>
        [Theory]
        [InlineData("<TransmissionOutbound><TransmissionOutboundUid>9c41d2aa-6e0b-4c59-8f3a-1d2e3f4a5b01</TransmissionOutboundUid><TransmissionType>HL7</TransmissionType></TransmissionOutbound>")]
        [InlineData("<TransmissionOutbound><TransmissionOutboundUid>9c41d2aa-6e0b-4c59-8f3a-1d2e3f4a5b99</TransmissionOutboundUid><TransmissionType>Claims</TransmissionType></TransmissionOutbound>")]
        public void OutboundMessageWithoutConfigurationLeavesItsUidEmpty(string outbound)
        {
            ObjectContext context = Load(
                "<TransmissionConfiguration><TransmissionConfigurationUid>" + ClaimsUid + "</TransmissionConfigurationUid><TransmissionType>Claims</TransmissionType></TransmissionConfiguration>" +
                outbound +
                "<ViewTransmissionOutbound><TransmissionOutboundUid>" + OutboundUid + "</TransmissionOutboundUid><RequestID>REQ-31</RequestID></ViewTransmissionOutbound>");

            CorepointTransmissionSettings settings = new CorepointTransmissionSettings(First<ViewTransmissionOutbound>(context));

            Assert.Equal(Guid.Empty, settings.TransmissionConfigurationUid);
            // RequestID still comes from the view even when no configuration is found.
            Assert.Equal("REQ-31", settings.RequestID);
        }
    }
}
