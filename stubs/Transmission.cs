// Stand-in for the maker's transmission records and their factories (cyviRix.Prm.BusinessObject),
// which cannot be had here. Each record reads its row in a Neo.Core.ObjectContext (see Neo.cs) and
// has only the properties that src/ reads, each returning the column of the same name.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The transmission settings columns that a configuration and an outbound message's view both hold.
    /// </summary>
    public abstract class TransmissionSettingsRecord : EntityObject
    {
        protected TransmissionSettingsRecord(DataRow row, ObjectContext context) : base(row, context)
        {
        }

        public string CorepointClientID { get { return GetString("CorepointClientID"); } }
        public string CorepointMachineID { get { return GetString("CorepointMachineID"); } }
        public string CorepointInboundConnectionID { get { return GetString("CorepointInboundConnectionID"); } }
        public string CorepointOutboundConnectionID { get { return GetString("CorepointOutboundConnectionID"); } }
        public string CorepointUsername { get { return GetString("CorepointUsername"); } }
        public string CorepointPassword { get { return GetString("CorepointPassword"); } }
        public string DralanoVaultURL { get { return GetString("DralanoVaultURL"); } }
        public string OverrideDralanoVaultURL { get { return GetString("OverrideDralanoVaultURL"); } }
        public string DralanoVaultSubmissionURL { get { return GetString("DralanoVaultSubmissionURL"); } }
        public string TransmissionAQN { get { return GetString("TransmissionAQN"); } }
    }

    public class TransmissionConfiguration : TransmissionSettingsRecord
    {
        public TransmissionConfiguration(DataRow row, ObjectContext context) : base(row, context)
        {
        }

        public Guid TransmissionConfigurationUid { get { return GetGuid("TransmissionConfigurationUid"); } }
    }

    public class TransmissionOutbound : EntityObject
    {
        public TransmissionOutbound(DataRow row, ObjectContext context) : base(row, context)
        {
        }

        public string TransmissionType { get { return GetString("TransmissionType"); } }
    }

    /// <summary>
    /// An outbound message joined with the settings of its transmission.
    /// </summary>
    public class ViewTransmissionOutbound : TransmissionSettingsRecord
    {
        public ViewTransmissionOutbound(DataRow row, ObjectContext context) : base(row, context)
        {
        }

        public Guid TransmissionOutboundUid { get { return GetGuid("TransmissionOutboundUid"); } }
        public string RequestID { get { return GetString("RequestID"); } }
    }

    public class TransmissionConfigurationFactory : EntityObjectFactory<TransmissionConfiguration>
    {
        public TransmissionConfigurationFactory(ObjectContext context) : base(context)
        {
        }

        protected override TransmissionConfiguration CreateObject(DataRow row, ObjectContext context)
        {
            return new TransmissionConfiguration(row, context);
        }
    }

    public class TransmissionOutboundFactory : EntityObjectFactory<TransmissionOutbound>
    {
        public TransmissionOutboundFactory(ObjectContext context) : base(context)
        {
        }

        protected override TransmissionOutbound CreateObject(DataRow row, ObjectContext context)
        {
            return new TransmissionOutbound(row, context);
        }
    }
}
