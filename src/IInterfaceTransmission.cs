/*
 * Declares a contract that processes a transmission and reports a message status.
 */
using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces
{
    public interface IInterfaceTransmission
    {
        /// <summary>
        /// Implementations receive both objects and return the resulting status.
        /// </summary>
        HL7MessageStatus ProcessTransmission(MessageTransmission messageTransmission, MessagesToSend message);

    }
}
