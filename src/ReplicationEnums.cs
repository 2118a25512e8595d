/*
 * Short-backed replication enums with explicit values. They cover progress record kinds for
 * RecordProgress, replication process states for override modes, the status fields SetStatus
 * takes, override query hint kinds, and query optimize options used by SaveChanges.
 */
namespace ApplicationServer.Interfaces
{
    public enum ProgressRecordType : short
    {
        Retrieve = 0,
        Commit = 1
    }

    public enum ReplicationProcessState : short
    {
        None = 0,
        Upload = 1,
        Download = 2,
        PatientPurge = 3
    }

    public enum ReplicationStatusType : short
    {
        InitialReplicationCompletedDate = 0,
        LogonAt = 1,
        ConnectionStatus = 2,
        UploadStartAt = 3,
        UploadStatus = 4,
        UploadCompleteAt = 5,
        DownloadStartAt = 6,
        DownloadStatus = 7,
        DownloadCompleteAt = 8
    }

    public enum SqlOverrideQueryHint : short
    {
        None = 0,
        InnerJoin = 1,
        WhereClause = 2
    }

    public enum SqlQueryOptimize : short
    {
        None = 0,
        OptimizeForParameter = 1,
        Recompile = 2,
        OptimizeForParameterWithHashJoin = 3,
        OptimizeForParameterWithMergJoin = 4
    }
}
