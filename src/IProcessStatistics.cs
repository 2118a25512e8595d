namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Defines the interface for retrieving operational statistics 
    /// a process
    /// </summary>
    public interface IProcessStatistics
    {
        /// <summary>
        /// Retrieves the operational statistics for this process
        /// </summary>
        /// <returns>An XML document containing the operational statistics.</returns>
        System.Xml.XmlDocument GetStats();
    }
}
