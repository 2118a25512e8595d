/*
 * Adds staging to the detail-generation handler contract, with one call that stages from a request
 * in a database context and one that sets statuses afterwards.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Threading;

namespace ApplicationServer.Interfaces
{
  public interface IGenerateBatchProcessDetailStagingHandler : IGenerateBatchProcessDetailHandlers
  {
    ActionResult StagingBatchProcessDetail(IDBContext dbContext, BatchProcessStagingRequest batchProcessStagingRequest, CancellationToken ct);

    /// <summary>
    /// Takes the stage action as a string plus the Guids of the affected details.
    /// </summary>
    void SetStatusAfterStaging(BatchProcess batchProcess, string stageAction, ICollection<Guid> batchProcessDetailUids);
  }
}
