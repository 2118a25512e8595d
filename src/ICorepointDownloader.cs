/*
 * Factory and downloader are both keyed by a transmission configuration uid, which Download takes
 * again alongside the database context.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface ICorepointDownloaderFactory
    {
        ICorepointDownloader Create(Guid transmissionConfigurationUid);
    }

    public interface ICorepointDownloader
    {
        void Download(IDBContext dbContext, Guid transmissionConfigurationUid);
    }
}
