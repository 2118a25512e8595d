/*
 * callParseMsg returns nothing, so the parsed XmlDocument is exposed through msgXML.
 */
using System.Xml;

namespace ApplicationServer.Interfaces
{
    public interface Iparser
    {
        void callParseMsg(string sHL7Msg, string sHL7MsgType);

        XmlDocument msgXML { get; }
    }
}
