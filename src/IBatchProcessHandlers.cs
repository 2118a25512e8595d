/*
 * Declares the calls a batch process handler implements: summary and per-detail generation, status
 * updates after detail generation, and removal of type-specific data.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces
{
  public interface IBatchProcessHandlers
  {
    void GenerateSummaryInfo(BatchProcess batchProcess);
    bool GenerateDetailInfo(BatchProcessDetail batchProcessDetail);
    void CompletedDetailGeneration(BatchProcess batchProcess);
    void SetStatusAfterDetailGeneration(BatchProcess batchProcess);
    void DeleteBatchProcessTypeSpecificData(BatchProcess batchProces);

  }
}
