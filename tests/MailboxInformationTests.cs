/*
 * Checks that CorepointNewMailboxInformation reads ClientID, Username, Password and
 * DralanoVaultURL from the Mailbox, UserName, Password and DralanoVaultURL children of
 * DataExchangeSettings, and gives an empty string for any child that is absent.
 */
using Xunit;

namespace ApplicationServer.Interfaces.Tests
{
    public class MailboxInformationTests
    {
        [Fact]
        public void ReadsAllFourSettings()
        {
            CorepointNewMailboxInformation info = new CorepointNewMailboxInformation(
                "<DataExchangeSettings><Mailbox>MB-0042</Mailbox><UserName>clinic</UserName>" +
                "<Password>s3cret</Password><DralanoVaultURL>https://vault.test/partner</DralanoVaultURL></DataExchangeSettings>");

            Assert.Equal("MB-0042", info.ClientID);
            Assert.Equal("clinic", info.Username);
            Assert.Equal("s3cret", info.Password);
            Assert.Equal("https://vault.test/partner", info.DralanoVaultURL);
        }

        [Fact]
        public void MissingNodeLeavesItsFieldEmpty()
        {
            // Nesting DataExchangeSettings under another root checks that it is found below the
            // document root, not only as the root.
            CorepointNewMailboxInformation info = new CorepointNewMailboxInformation(
                "<Settings><DataExchangeSettings><Mailbox>MB-0042</Mailbox><Password>s3cret</Password></DataExchangeSettings></Settings>");

            Assert.Equal("MB-0042", info.ClientID);
            // An absent UserName gives an empty string, not null.
            Assert.Equal("", info.Username);
            Assert.Equal("s3cret", info.Password);
            Assert.Equal("", info.DralanoVaultURL);
        }
    }
}
