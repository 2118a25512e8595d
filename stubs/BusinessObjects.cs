// Stand-in for the maker's business objects (cyviRix.Prm.BusinessObject), which cannot be had here.
// It holds only the types that src/ names; src/ calls none of their members, so they have none.
// The transmission records that src/ reads are in Transmission.cs.
namespace cyviRix.Prm.BusinessObject
{
    public class ListAddIn
    {
    }

    public class Visit
    {
    }

    public class Patient
    {
    }

    public class Person
    {
    }

    public class Appointment
    {
    }

    public class BatchProcess
    {
    }

    public class BatchProcessDetail
    {
    }

    public class ListBatchProcessType
    {
    }

    public class JobHistory
    {
    }

    public class HL7Partner
    {
    }

    public class MessageTransmission
    {
    }

    public class MessagesToSend
    {
    }

    public class HL7MessageStatus
    {
    }

    public class ERATransactionSet
    {
    }

    public class ListCacheMachineBase
    {
        public enum ReplicationModes
        {
        }
    }

    public enum ReplicationQueueStatus
    {
    }

    public enum ReplicationQueueAction
    {
    }
}
