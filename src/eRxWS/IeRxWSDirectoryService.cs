/*
 * Writes a data file path and a format XML path back through ref parameters, given an application
 * directory and a data file suffix.
 */
namespace ApplicationServer.Interfaces.eRxWS
{
    public interface IeRxWSDirectoryService
    {
        void FormatDirectoryPath( string p_sApplicationDirectory,
                                  string p_sDataFilePathSuffix,
                                  ref string p_sDataFilePath,
                                  ref string p_sFormatXMLFilePath
                                );
    }
}
