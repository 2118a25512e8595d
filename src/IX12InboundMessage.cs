/*
 * Inbound X12 message contract that builds XML responses, with or without a supplied X12 response
 * string, and converts a document to a given version. It also reports the request type, message
 * type, source UID and error text.
 */
using System.Xml;

namespace ApplicationServer.Interfaces
{
    public interface IX12InboundMessage
    {
        XmlDocument reponseMsg(string relatesToMessageID, string orderNumber, string requestDate);

        XmlDocument reponseMsg(string responseX12, string relatesToMessageID, string orderNumber, string requestDate);

        void ConvertTo(string version, XmlDocument responseDocument);

        string getRequestType();

        string getMessageType();

        string getSourceUID();

        string getErrorMessage();
    }

    public enum UserChangeType { Online, Update, Offline }
}
