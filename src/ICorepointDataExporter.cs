/*
 * Contract that builds export text for one outbound transmission, reporting through saveDone.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface ICorepointDataExporter
    {
        string GenerateExport(IDBContext dbContext,
            Guid transmissionOutboundUid, out bool saveDone);
    }
}
