/*
 * Exposes eight read-only strings, one for each named HL7 message kind such as ADT, SIU and ORU,
 * plus one for Vitros.
 */
namespace ApplicationServer.Interfaces
{
    public interface IHL7MessageStructures
    {
        string ADTXmlStructure { get; }
        string SIUXmlStructure { get; }
        string ORUXmlStructure { get; }
        string VitrosXmlStructure { get; }
        string MDMXmlStructure { get; }
        string PITXmlStructure { get; }
        string DFTXmlStructure { get; }
        string MFNXmlStructure { get; }
    }
}
