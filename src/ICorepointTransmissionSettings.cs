/*
 * Holds connection settings for registering and exchanging transmissions.
 * CorepointNewMailboxInformation reads mailbox credentials out of an XML settings string.
 * CorepointTransmissionSettings is filled either from an outbound-message view, which also looks
 * up the matching transmission configuration, or straight from a TransmissionConfiguration. Both
 * fill paths copy ids and credentials as stored, and they keep a URL default unless the source
 * column is non-null and non-empty. HasOverrideInboundConnection then tells whether an override
 * URL and an AQN were both supplied.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using System.Xml;
using Neo.Core;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Plain field bag for a customer registration request and its result.
    /// </summary>
    public class RegistrationInfo
    {
        public string URL;
        public string CustomerName;
        public string CustomerNumber;
        public Guid CustomerUid;
        public string CustomerLicense; //license key given to the customer
        public string AuthenticationToken; //given back from server after registration
        public bool TestLicense;
        public int ReplicationMode;
        public string Instance;
    }

    /// <summary>
    /// Mailbox credentials parsed from a settings XML string; each field stays empty when its
    /// element is missing.
    /// </summary>
    public class CorepointNewMailboxInformation
    {
        public string ClientID          = "";
        public string Username           = "";
        public string Password           = "";
        public string DralanoVaultURL     = "";

        public CorepointNewMailboxInformation( string settings )
        {
            XmlDocument doc = new XmlDocument();
            // Malformed XML makes LoadXml throw an XmlException, so no field is filled.
            doc.LoadXml( settings );

            // The // path finds the first Mailbox under a DataExchangeSettings element at any
            // depth, and its text goes to ClientID rather than to a field named Mailbox.
            XmlNode mailbox = doc.SelectSingleNode( "//DataExchangeSettings/Mailbox" );

            if ( mailbox != null )
            {
                this.ClientID = mailbox.InnerText;
            }

            XmlNode username = doc.SelectSingleNode( "//DataExchangeSettings/UserName" );

            if ( username != null )
            {
                this.Username = username.InnerText;
            }

            XmlNode password = doc.SelectSingleNode( "//DataExchangeSettings/Password" );

            if ( password != null )
            {
                this.Password = password.InnerText;
            }

            XmlNode vaultURL = doc.SelectSingleNode( "//DataExchangeSettings/DralanoVaultURL" );

            if ( vaultURL != null )
            {
                this.DralanoVaultURL = vaultURL.InnerText;
            }
        }
    }

    /// <summary>
    /// Settings for one transmission connection; the parameterless constructor leaves every field
    /// at its default below.
    /// </summary>
    public class CorepointTransmissionSettings
    {
        public static string PRODUCTION_DRALANO_VAULT_URL { get { return "https://integration.vendor.example/communityexchange/partner/PartnerService"; } }
        public static string DEVELOPMENT_DRALANO_VAULT_URL { get { return "https://dev.vendor.example:40015/communityexchange/partner/PartnerService"; } }

        public static string PRODUCTION_OVERRIDE_DRALANO_VAULT_URL { get { return "https://service.vendor.example/InboundService/InboundMessage.asmx"; } }
        public static string DEVELOPMENT_OVERRIDE_DRALANO_VAULT_URL { get { return "https://dev.vendor.example:39020/InboundService/InboundMessage.asmx"; } }

        /// <summary>
        /// Null by default and not set by either constructor.
        /// </summary>
        public int? FetchLimit = null;

        public string ClientID               = "";
        public string MachineID              = "";
        public string InboundConnID          = "";
        public string OutboundConnID         = "";

        public string Username               = "";
        public string Password               = "";
        /// <summary>
        /// Starts at the production vault URL; the constructors replace it only with a non-null,
        /// non-empty stored value.
        /// </summary>
        public string DralanoURL              = PRODUCTION_DRALANO_VAULT_URL;
        public string DralanoSubmissionURL    = "";

        /// <summary>
        /// Stays Guid.Empty when the outbound-message constructor finds no outbound record or no
        /// configuration of its type.
        /// </summary>
        public Guid TransmissionConfigurationUid = Guid.Empty;

        public string TestMode               = "";

        public string FtpUsername            = "";
        public string FtpPassword            = "";

        /// <summary>
        /// Together with TransmissionAQN, this decides HasOverrideInboundConnection.
        /// </summary>
        public string OverrideDralanoURL      = string.Empty;
        public string TransmissionAQN        = string.Empty;
        public string RequestID              = string.Empty;
        
        public CorepointTransmissionSettings()
        {
        }

        /// <summary>
        /// Fills settings from an outbound-message view row. All connection data comes from the row
        /// itself, and records are looked up only to find the configuration uid.
        /// </summary>
        public CorepointTransmissionSettings( ViewTransmissionOutbound outboundMsg )
        {
            TransmissionOutbound transmissionOutbound = new TransmissionOutboundFactory( outboundMsg.Context ).FindObject(outboundMsg.TransmissionOutboundUid);
            if ( transmissionOutbound != null )
            {
                // FindFirst returns a single configuration for the outbound record's
                // TransmissionType, even when several share that type.
                TransmissionConfiguration transmissionConfiguration =
                    new TransmissionConfigurationFactory( outboundMsg.Context ).FindFirst( "TransmissionType = {0}", transmissionOutbound.TransmissionType );

                if ( transmissionConfiguration != null )
                {
                    TransmissionConfigurationUid = transmissionConfiguration.TransmissionConfigurationUid;
                }
            }

            // Ids and credentials are copied without checks, null or empty values included.
            this.ClientID = outboundMsg.CorepointClientID;
            this.MachineID = outboundMsg.CorepointMachineID;
            this.InboundConnID = outboundMsg.CorepointInboundConnectionID;
            this.OutboundConnID = outboundMsg.CorepointOutboundConnectionID;
            this.Username = outboundMsg.CorepointUsername;
            this.Password = outboundMsg.CorepointPassword;
            // Each optional column is checked for database null before its value is read, and an
            // empty string counts as absent, so the default stays.
            if ( !outboundMsg.IsDBNullValue("DralanoVaultURL") && !string.IsNullOrEmpty( outboundMsg.DralanoVaultURL ) )
            {
                this.DralanoURL = outboundMsg.DralanoVaultURL;
            }

            if ( !outboundMsg.IsDBNullValue("OverrideDralanoVaultURL") && !string.IsNullOrEmpty( outboundMsg.OverrideDralanoVaultURL ) )
            {
                OverrideDralanoURL = outboundMsg.OverrideDralanoVaultURL;
            }

            if ( !outboundMsg.IsDBNullValue("DralanoVaultSubmissionURL") && !string.IsNullOrEmpty( outboundMsg.DralanoVaultSubmissionURL ) )
            {
                this.DralanoSubmissionURL = outboundMsg.DralanoVaultSubmissionURL;
            }

            // RequestID is copied with no null check; the configuration constructor never sets it,
            // leaving string.Empty.
            RequestID = outboundMsg.RequestID;

            // The AQN is kept only alongside an override URL, so an AQN with no override URL stays
            // empty and HasOverrideInboundConnection cannot become true from the AQN alone.
            if ( !outboundMsg.IsDBNullValue("OverrideDralanoVaultURL") && !string.IsNullOrEmpty( outboundMsg.OverrideDralanoVaultURL ) &&
                 !outboundMsg.IsDBNullValue("TransmissionAQN") && !string.IsNullOrEmpty( outboundMsg.TransmissionAQN ) )
            {
                this.TransmissionAQN = outboundMsg.TransmissionAQN;
            }
        }

        /// <summary>
        /// Same mapping taken directly from a configuration row, so TransmissionConfigurationUid
        /// needs no lookup; a null transConfig throws on the first access.
        /// </summary>
        public CorepointTransmissionSettings( TransmissionConfiguration transConfig )
        {
            TransmissionConfigurationUid = transConfig.TransmissionConfigurationUid;
            this.ClientID = transConfig.CorepointClientID;
            this.MachineID = transConfig.CorepointMachineID;
            this.InboundConnID = transConfig.CorepointInboundConnectionID;
            this.OutboundConnID = transConfig.CorepointOutboundConnectionID;
            this.Username = transConfig.CorepointUsername;
            this.Password = transConfig.CorepointPassword;

            if ( !transConfig.IsDBNullValue("DralanoVaultURL") && !string.IsNullOrEmpty( transConfig.DralanoVaultURL ) )
            {
                this.DralanoURL = transConfig.DralanoVaultURL;
            }

            if ( !transConfig.IsDBNullValue("OverrideDralanoVaultURL") && !string.IsNullOrEmpty( transConfig.OverrideDralanoVaultURL ) )
            {
                OverrideDralanoURL = transConfig.OverrideDralanoVaultURL;
            }

            if ( !transConfig.IsDBNullValue("DralanoVaultSubmissionURL") && !string.IsNullOrEmpty( transConfig.DralanoVaultSubmissionURL ) )
            {
                this.DralanoSubmissionURL = transConfig.DralanoVaultSubmissionURL;
            }

            if ( !transConfig.IsDBNullValue("OverrideDralanoVaultURL") && !string.IsNullOrEmpty( transConfig.OverrideDralanoVaultURL ) &&
                 !transConfig.IsDBNullValue("TransmissionAQN") && !string.IsNullOrEmpty( transConfig.TransmissionAQN ) )
            {
                this.TransmissionAQN = transConfig.TransmissionAQN;
            }
        }

        /// <summary>
        /// True only when both OverrideDralanoURL and TransmissionAQN are non-empty; for example, a
        /// set override URL with an empty AQN gives false.
        /// </summary>
        public bool HasOverrideInboundConnection
        {
            get
            {
                return ( !string.IsNullOrEmpty(OverrideDralanoURL) && !string.IsNullOrEmpty(TransmissionAQN) );
            }
        }
    }
}
