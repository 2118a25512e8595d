/*
 * Exposes a report parameter's name, prompt and data type as read-only strings.
 */
namespace ApplicationServer.Interfaces
{
    public interface IReportParameter
    {
        string Name { get; }

        string Prompt { get; }

        string DataType { get; }
    }
}
