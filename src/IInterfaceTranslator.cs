/*
 * Translator contract. Encode turns partner input into a message struct and reports parse problems
 * through its ref string. Decode renders a queued message with a control id, and GenerateAck
 * builds an acknowledgement from the input, an error flag and message, and header and footer
 * bytes.
 */
using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Interface for future implementation of a generic translator
    /// </summary>
    public struct IInterfaceTranslator_TranslatorMessage
    {
        public string MessageType;
        public string MessageEvent;
        public string Input;
        public string Output;
    }

    public interface IInterfaceTranslator
    {
        IInterfaceTranslator_TranslatorMessage Encode(HL7Partner partner, string input, ref string parseError);
        string Decode(MessageTransmission messageTransmission, MessagesToSend message, int messageControlId);
        string GenerateAck(string input, bool error, string errorMessage, byte[] header, byte[] footer);
    }
}
