/*
 * eRx message processing contract for converting raw, encoded and response messages to XML,
 * reading node values from documents or elements, and generating error and RXHRES responses. It
 * also covers Base64 conversion and string-to-int parsing. Every XML-handling method takes a
 * database context.
 */
using System.Xml;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface IeRxProcessor
    {
        /// <summary>
        /// Returns an int and reports a description code and text through out parameters.
        /// </summary>
        int ProcessResponse(IDBContext dbContext, string response, out int descriptionCode, out string description);

        XmlDocument MessageToXML(IDBContext dbContext, string response, bool suppressSEGSegment);

        string extractRequestNodeValue(IDBContext dbContext, XmlDocument messageDocument, string sNodeName);

        string extractRequestNodeValueFromElement(IDBContext dbContext, XmlElement oXmlElement, string sNodeName);

        string extractRequestNodeValue(IDBContext dbContext, XmlElement oXmlElement, string sNodeName);

        XmlDocument ResponseToXML(IDBContext dbContext, string response);

        string GenerateErrorResponse(IDBContext dbContext, string messageXML, string statusCode, string rejectCode, string description);

        string GenerateErrorResponse_NCPDP(IDBContext dbContext, string messageID, string relatesToMessageID, string senderID, string senderIDCode, string receiverID, string receiverIDCode, string statusCode, string rejectCode, string description, bool wrapMessage);

        string GenerateRXHRES_FillData(IDBContext dbContext, string receiverID, string receiverIDCode, string responseNCPDP);

        string TranformRXHRES(IDBContext dbContext, string relatesToMessageID, string responseNCPDP);

        /// <summary>
        /// This overload returns messageID and originalPVDSegment, which have the same types as the
        /// relatesToMessageID and originalPVDSegment inputs of the second overload.
        /// </summary>
        bool ReorderPharmacyID(IDBContext dbContext, string requestXML, out string messageID, out string originalPVDSegment, out string messageXML);

        bool ReorderPharmacyID(IDBContext dbContext, string relatesToMessageID, string requestXML, string originalPVDSegment, out string messageXML);

        string RawMessageToXML(IDBContext dbContext, string messageEncoded, bool suppressSEGSegment);

        string FromBase64(string message);

        string ToBase64(string messageXML);

        int ToInt32(string sData);
    }
}
