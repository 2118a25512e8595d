/*
 * Adds whole-batch detail generation and a summary preview to the handler contract, each
 * cancellable through a token.
 */
using cyviRix.Prm.BusinessObject;
using System;
using System.Threading;

namespace ApplicationServer.Interfaces
{
  public interface IGenerateBatchProcessDetailHandlers : IBatchProcessHandlers
  {
    void GenerateBatchProcessDetail(BatchProcess batchProcess, Guid userUid, CancellationToken ct);

    /// <summary>
    /// Works from a batch process type and XML parameters instead of an existing BatchProcess.
    /// </summary>
    IBatchProcessPreviewSummaryResult PreviewGenerateSummary(ListBatchProcessType batchProcessType,
                                                             string parametersAsXml, Guid userUid, CancellationToken ct);
  }
}
