/*
 * The factory builds a processor from an aqn string, and the processor handles one downloaded
 * transmission-data record by uid.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface ICorepointDownloadProcessorFactory
    {
        ICorepointDownloadProcessor Create(string aqn);
    }

    public interface ICorepointDownloadProcessor
    {
        void ProcessDownload(IDBContext dbContext, Guid transmissionDataUid);
    }
}
