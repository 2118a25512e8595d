/*
 * Reports a preview's outcome as success and cancellation flags plus message and result strings.
 */
namespace ApplicationServer.Interfaces
{
  public  interface IBatchProcessPreviewSummaryResult
  {
    bool IsSuccess { get; set; }
    bool IsCancelled { get; set; }
    string Message { get; set; }
    string Result { get; set; }
  }
}
