/*
 * Contract to build outbound queues for one transmission configuration uid.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface IOutboundQueueGenerator
    {
        void GenerateOutboundQueues(IDBContext dbContext, System.Guid transmissionConfigurationUid);
    }
}
