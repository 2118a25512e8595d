/*
 * Declares a session-bound WCF service contract for replication work: start-up bookkeeping, job
 * loading and recording, change commits, status and progress logging, locks, patient purging, SQL
 * change tracking and compressed file download. Most operations take a database context, a machine
 * name and a cache machine Guid, and move structured data as XML strings or out parameters.
 * Several operations feed each other by matching signatures, such as setting loaders whose outputs
 * line up with SaveChanges parameters, and export, save, load and extract steps that pass a
 * compressed file name and data string between them.
 */
using System;
using System.Collections.Generic;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using System.ServiceModel;
namespace ApplicationServer.Interfaces
{
	/// <summary>
	/// SessionMode.Required makes WCF refuse any binding that cannot carry a session, so the
	/// endpoint must use a session-capable binding.
	/// </summary>
	[ServiceContract(SessionMode = SessionMode.Required)]
	public interface IReplicationUtilities
	{
        #region Data Return (xml)
        /// <summary>
        /// Both results return as out parameters in the reply. The dictionary maps string keys to
        /// 64-bit sync versions, the same width as the anchors in AddToFilter and SaveChanges.
        /// DeleteProcessStartUpInfo takes the same database context and machine name.
        /// </summary>
        [OperationContract, NetDataContract]
        void GetProcessStartUpInfo(IDBContext dbContext, string machineName, bool saveIfNotExist, out DateTime processStartUpDateTime, out Dictionary<string, Int64> processStartUpSyncVersions);
        /// <summary>
        /// Carries two contexts: the database context and a separate masterServer context. It also
        /// takes the patient Guid and an expiry date.
        /// </summary>
        [OperationContract, NetDataContract]
        void PatientImport(IDBContext dbContext, string machineName, Guid patientUid, DateTime expiredDate, IContext masterServer);
        /// <summary>
        /// Returns patients as a string, not typed objects. PurgePatient and GetPatientsToPurge
        /// also take patients as strings.
        /// </summary>
        [OperationContract, NetDataContract]
        string GetPatients(IDBContext dbContext, string machineName, Guid cacheMachineUid);
        /// <summary>
        /// Unlike most operations, this takes an array of contexts instead of a database context
        /// and machine name. It reports patients both in its return value and in
        /// patientsToPurgeXML.
        /// </summary>
        [OperationContract, NetDataContract]
        string PurgePatient(string patients, IContext[] contexts, out string patientsToPurgeXML);
        /// <summary>
        /// The configuration comes back as a string of the same type that
        /// ValidateCacheMachineConfig accepts as cacheMachineConfig.
        /// </summary>
        [OperationContract, NetDataContract]
        string LoadCacheMachineConfiguration(IDBContext dbContext, string machineName, Guid cacheMachineUid);
        /// <summary>
        /// errorMsg travels back as an out parameter beside the boolean result.
        /// </summary>
        [OperationContract, NetDataContract]
        bool ValidateCacheMachineConfig(IDBContext dbContext, string machineName, string cacheMachineConfig, out string errorMsg);
        #endregion

        #region Data Set
        /// <summary>
        /// UpgradeXML is ref, so WCF sends the caller's value and replaces it with the one the
        /// service returns. checkSCTEnabled is nullable, so null is a valid third state.
        /// </summary>
        [OperationContract, NetDataContract]
        void DoVersionCheck(IDBContext dbContext, string machineName, bool? checkSCTEnabled, string BusinessObjectVersion, string FrameworkVersion, string PRMDBVersion, ref string UpgradeXML);
        /// <summary>
        /// isUpload recurs in the lock, SaveChanges, RecordReplication and progress operations. The
        /// only result here is the response string.
        /// </summary>
        [OperationContract, NetDataContract]
        void InitReplicationQueue(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isUpload, out string response);
        /// <summary>
        /// dateToLog is nullable, so a status can be sent without a date.
        /// UpdateReplicationStatusFromXML takes the same status and statusType pair without the URL
        /// or date.
        /// </summary>
        [OperationContract, NetDataContract]
        string SetStatus(IDBContext dbContext, string machineName, Guid cacheMachineUid, string url, string status, DateTime? dateToLog, ReplicationStatusType statusType);
        [OperationContract, NetDataContract]
        void DeleteProcessStartUpInfo(IDBContext dbContext, string machineName);
        /// <summary>
        /// Like PurgePatient, this takes a context array rather than a database context and machine
        /// name.
        /// </summary>
        [OperationContract, NetDataContract]
        void UpdateInitialReplicationStatus(Guid cacheMachineUid, IContext[] context);
        [OperationContract, NetDataContract]
        void UpdateReplicationStatusFromXML(IDBContext dbContext, string machineName, Guid cacheMachineUid, string status, ReplicationStatusType statusType);
        /// <summary>
        /// Identifies one object by table name and Guid, with its sync date, expiry date and 64-bit
        /// sync version. DeletePatientFromFilter instead works per patient with a purge date and
        /// anchor.
        /// </summary>
        [OperationContract, NetDataContract]
        void AddToFilter(IDBContext dbContext, string machineName, Guid cacheMachineUid, string tableName, Guid objectUid, DateTime syncDate, DateTime expiredDate, Int64 syncVersion);
        [OperationContract, NetDataContract]
        void DeletePatientFromFilter(IDBContext dbContext, string machineName, Guid cacheMachineUid, Guid patientUid, DateTime purgeDate, Int64 purgeSyncReceivedAnchor);


        #endregion

        #region Data Check (bool)

        [OperationContract, NetDataContract]
        bool ValidateSTSCacheMachineConfig(IDBContext dbContext, string machineName, Guid cacheMachineUid);
       
        [OperationContract, NetDataContract]
        void DeleteSTSReconfigInfo(IDBContext dbContext, string machineName, Guid cacheMachineUid);
      
        /// <summary>
        /// Its boolean has the same meaning as the isGlobalReplicationComplete input of LoadJobs.
        /// MarkGlobalReplicationDone takes the same three identifying arguments.
        /// </summary>
        [OperationContract, NetDataContract]
        bool IsGlobalReplicationComplete(IDBContext dbContext, string machineName, Guid cacheMachineUid);
      
        [OperationContract, NetDataContract]
        bool IsCacheServer(IDBContext dbContext, string machineName, Guid cacheMachineUid);
       
        [OperationContract, NetDataContract]
        bool HasSTSReconfigInfo(IDBContext dbContext, string machineName, Guid cacheMachineUid);
      
        /// <summary>
        /// objectValue is typed object, so the key may be any type the serializer can carry.
        /// </summary>
        [OperationContract, NetDataContract]
        string LoadMergeItemXml(IDBContext dbContext, string machineName, Guid cacheMachineUid, string tableName, object objectValue);
      
        [OperationContract, NetDataContract]
        string LoadMigrationXml(IDBContext dbContext, string machineName, Guid cacheMachineUid);
      
        /// <summary>
        /// Takes exactly the arguments LoadMigrationXml takes.
        /// </summary>
        [OperationContract, NetDataContract]
        void DeleteMigrationXml(IDBContext dbContext, string machineName, Guid cacheMachineUid);
       
        [OperationContract, NetDataContract]
        bool IsReplicatedDB(IDBContext dbContext, string machineName);
      
        /// <summary>
        /// deletedQueueItems is neither ref nor out, so any changes the service makes to the list
        /// do not reach the caller. Commit failures return as XML in failedToCommitXML.
        /// </summary>
        [OperationContract, NetDataContract]
        void ApplyDeleteOrMerge(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isUpload, string deleteOrMergeXML, List<Guid> deletedQueueItems, out string failedToCommitXML);
      
        [OperationContract, NetDataContract]
        string GetReferencedKeyValue(IDBContext dbContext, string machineName, Guid cacheMachineUid, string tableName, string columnName, object objectValue, long lastSyncReceivedAnchor);
      
        [OperationContract, NetDataContract]
        string GetObjectXML(IDBContext dbContext, string machineName, Guid cacheMachineUid, string objectToRetrieveXML);
      
        /// <summary>
        /// GetObjectXML, this and GetCacheMachineReferenced share one shape: an XML request string
        /// in and a string out.
        /// </summary>
        [OperationContract, NetDataContract]
        string GetObjectByFilterXML(IDBContext dbContext, string machineName, Guid cacheMachineUid, string objectToRetrieveXML);
      
        [OperationContract, NetDataContract]
        string GetCacheMachineReferenced(IDBContext dbContext, string machineName, Guid cacheMachineUid, string objectToRetrieveXML);
      
        [OperationContract, NetDataContract]
        void EnableSqlChangeTracking(IDBContext dbContext, string machineName, bool onCacheMachine);
      
        [OperationContract, NetDataContract]
        void PurgeObject(IDBContext dbContext, string machineName, Guid cacheMachineUid, string objectToPurgeXML);
      
        [OperationContract, NetDataContract]
        void UnlockObject(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isUpload, string objectXML);
       
        /// <summary>
        /// Load, save, delete and unlock of the lock object are all keyed by cache machine and
        /// isUpload, and they exchange the lock as an XML string.
        /// </summary>
        [OperationContract, NetDataContract]
        string LoadLockObject(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isUpload);
       
        [OperationContract, NetDataContract]
        void SaveLockObject(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isUpload, string objectXML);
      
        [OperationContract, NetDataContract]
        void DeleteLockObject(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isUpload);
       
        [OperationContract, NetDataContract]
        int GetMaxProcessorElementToProcess(IDBContext dbContext, string machineName, Guid cacheMachineUid, string tableName);
     
        [OperationContract, NetDataContract]
        string MaxRowsToRetry(IDBContext dbContext, string machineName);
        
        /// <summary>
        /// The boolean result and the int replicationSchedulingTimer arrive together in the reply.
        /// </summary>
        [OperationContract, NetDataContract]
        bool GetReplicationInterval(IDBContext dbContext, string machineName, out int replicationSchedulingTimer);
       
        [OperationContract, NetDataContract]
        void MarkGlobalReplicationDone(IDBContext dbContext, string machineName, Guid cacheMachineUid);
    
        /// <summary>
        /// The out setting has the same type as the createConflictMessage input of SaveChanges.
        /// </summary>
        [OperationContract, NetDataContract]
        bool GetCreateConflictMessageSetting(IDBContext dbContext, string machineName, out bool setting);
      
        [OperationContract, NetDataContract]
        string GetServerContext(IDBContext dbContext, string machineName);
     
        [OperationContract, NetDataContract]
        bool IsReplicateEverything(IDBContext dbContext, string machineName);

        #endregion
        #region Parameter Get
        /// <summary>
        /// The nullable SqlQueryOptimize returned here has the same type as the queryOptimizeOption
        /// of SaveChanges, where null is also allowed.
        /// </summary>
        [OperationContract, NetDataContract]
        void LoadSqlQueryOptimizeOption(IDBContext dbContext, string machineName, out SqlQueryOptimize? option);
        #endregion

        #region Parameter Set
        /// <summary>
        /// Takes a batch of ICacheTableValues for one table and object, plus values other
        /// operations supply: the conflict flag, query option, override hint XML, lock info and
        /// delete-or-merge info. Besides the bool, results come back only as outs: tryAgain, an
        /// Exception object so a failure can travel as data, failed-commit XML, deleted item Guids
        /// and committed table names.
        /// </summary>
        [OperationContract, NetDataContract]
        bool SaveChanges(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isUpload, string tableName, Guid objectUid, bool isSyncInitialized, long lastSyncReceivedAnchor, string masterServerName, IContext masterServer, List<ICacheTableValues> ctvsToProcess, string deleteOrMergeInfo, string lockObjectInfo, bool createConflictMessage, SqlQueryOptimize? queryOptimizeOption, string overrideQueryHintXML, out bool tryAgain, out Exception exception, out string failedToCommitXML, out List<Guid> deletedItems, out List<string> commitedTables);
        /// <summary>
        /// Both override outputs are nullable. The queue Guid has the same type as the one
        /// DeleteOverrideProcessStateQueue takes.
        /// </summary>
        [OperationContract, NetDataContract]
        void GetReplicationMode(IDBContext dbContext, string machineName, out ListCacheMachineBase.ReplicationModes replicationMode, out ReplicationProcessState? overrideProcessState, out Guid? overrideProcessStateQueueUid);
        #endregion

        #region Other
        /// <summary>
        /// Takes a queue Guid and ReplicationQueueStatus like those LoadJobs returns. Deleted
        /// items, failed commits and filter updates come as strings, and the nullable arguments let
        /// a caller omit the external sync date, the last copied object details and the error flag.
        /// </summary>
        [OperationContract, NetDataContract]
        string RecordReplication(IDBContext dbContext, string machineName, bool isUpload, Guid replicationQueueUid, DateTime syncDate, Object lastCopiedObject, ReplicationQueueStatus status, string deletedItems, string failedToCommitXML, string updateFilters, string description, long syncReceivedAnchor, DateTime? externalSyncDate, long? lastCopiedObjectSyncReceivedAnchor, DateTime? lastCopiedObjectModifiedDate, bool? hasErrorDescription);        
      
        /// <summary>
        /// Returns a bool and describes one job through out parameters: queue Guid, action, status,
        /// table, last copied object with its anchor and modified date, sync dates and anchor, and
        /// detail and delete-or-merge XML.
        /// </summary>
        [OperationContract, NetDataContract]
        bool LoadJobs(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isGlobalReplicationComplete, out Guid replicationQueueUid, out ReplicationQueueAction jobAction, out ReplicationQueueStatus jobStatus, out string tableName, out object lastCopiedObject, out long? lastCopiedObjectSyncReceivedAnchor, out DateTime? lastCopiedObjectModifiedDate, out bool syncInitialized, out DateTime lastSyncDate, out DateTime lastExternalSyncDate, out long lastSyncReceivedAnchor, out string objectDetailXML, out string deleteOrMergeXML);

        [OperationContract, NetDataContract]
        bool IsSqlChangeTrackingEnabled(IDBContext dbContext, string machineName, bool onCacheMachine, out string errorMsg);
       
        /// <summary>
        /// Returns a Guid for the given URL, the identifier type most other operations take as
        /// cacheMachineUid.
        /// </summary>
        [OperationContract, NetDataContract]
        Guid GetCacheMachineUid(IDBContext dbContext, string machineName, string Url);
       
        /// <summary>
        /// ctvsToProcess is ref, so the list is serialized to the service and the caller's variable
        /// is replaced by the list sent back. externalIdXML returns separately.
        /// </summary>
        [OperationContract, NetDataContract]
        bool PopulateExternalIDs(IDBContext dbContext, string machineName, ref List<ICacheTableValues> ctvsToProcess, out string externalIdXML);
      
        [OperationContract, NetDataContract]
        string GetPatientsToPurge(IDBContext dbContext, string machineName, Guid cacheMachineUid, string patientsXML);
       
        [OperationContract, NetDataContract]
        void LoadSqlChangeTrackingSetting(IDBContext dbContext, string machineName, out int retentionPeriod, out string tableToDisableSqlChangeTrackingXML);
      
        [OperationContract, NetDataContract]
        void EnableSqlChangeTrackingWithOverrideSetting(IDBContext dbContext, string machineName, bool onCacheMachine, int retentionPeriod, string tableToDisableXML);
      
        [OperationContract, NetDataContract]
        void SaveCacheMachineXML(IDBContext dbContext, string machineName, bool isUpload, string cacheMachineXML);
      
        /// <summary>
        /// Unlike most operations, cacheMachineUid is an out here, returned together with the cache
        /// machine XML.
        /// </summary>
        [OperationContract, NetDataContract]
        void GetCacheMachineXML(IDBContext dbContext, string machineName, out Guid cacheMachineUid, out string cacheMachineXML);
       
        [OperationContract, NetDataContract]
        void ExecuteNonQuery(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isUpload, string sqlCommand);
     
        [OperationContract, NetDataContract]
        void LoadOverrideSetting(IDBContext dbContext, string machineName, out string overridequeryXML);
     
        [OperationContract, NetDataContract]
        void DeleteOverrideProcessStateQueue(IDBContext dbContext, string machineName, Guid ReplicationQueueUid);
     
        [OperationContract, NetDataContract]
        void ProcessorIReplicationProcessorObjectAQN(IDBContext dbContext, string machineName, List<string> tables, object value);
     
        [OperationContract, NetDataContract]
        bool IsDownloadEnabled(IDBContext dbContext, string machineName, Guid cacheMachineUid);
        
        [OperationContract, NetDataContract]
        void DeleteFile(IDBContext dbContext, string machineName, Guid cacheMachineUid, string tableToProcess);
      
        [OperationContract, NetDataContract]
        void LoadFile(IDBContext dbContext, string machineName, Guid cacheMachineUid, string compressedFileName, out string compressData);
     
        [OperationContract, NetDataContract]
        void LoadMaintenanceTaskStartTime(IDBContext dbContext, string machineName, Guid cacheMachineUid, out DateTime? DownloadStartAt);
      
        /// <summary>
        /// Its DefaultDownloadTableConfig output is an input to LoadDownloadSetting, so it must be
        /// obtained first. MaxCompressedFileSize comes back as a string.
        /// </summary>
        [OperationContract, NetDataContract]
        void LoadMaintenanceTaskSetting(IDBContext dbContext, string machineName, Guid cacheMachineUid, out string MaxCompressedFileSize, out string DownloadProcessor, out string DefaultDownloadTableConfig);
      
        [OperationContract, NetDataContract]
        void LoadDownloadSetting(IDBContext dbContext, string machineName, Guid cacheMachineUid, string DefaultDownloadTableConfig, out string DownloadTableConfig);
     
        [OperationContract, NetDataContract]
        void UpdateDownloadSetting(IDBContext dbContext, string machineName, Guid cacheMachineUid, string DownloadTableConfig);
     
        [OperationContract, NetDataContract]
        void SaveFile(IDBContext dbContext, string machineName, Guid cacheMachineUid, string compressedFileName, string compressData);
      
        /// <summary>
        /// The compressed file name and data return as strings, the same pair SaveFile takes and
        /// LoadFile looks up by name.
        /// </summary>
        [OperationContract, NetDataContract]
        void ExportData(IDBContext dbContext, string machineName, Guid cacheMachineUid, string tableToProcess, long zipFileSize, string processor, out string compressedFileName, out string compressData);
      
        [OperationContract, NetDataContract]
        void ImportData(IDBContext dbContext, string machineName, Guid cacheMachineUid, string processor, string tableToProcess);
      
        [OperationContract, NetDataContract]
        void DeleteDownloadFileInfo(IDBContext dbContext, string machineName, Guid cacheMachineUid);
      
        /// <summary>
        /// The DownloadFileInfo string returned here has the same form UpdateDownloadFileInfo and
        /// ExtractFile take. The start time is nullable.
        /// </summary>
        [OperationContract, NetDataContract]
        void LoadDownloadFileInfo(IDBContext dbContext, string machineName, Guid cacheMachineUid, out DateTime? DownloadStartDateTime, out string DownloadFileInfo);
      
        [OperationContract, NetDataContract]
        void UpdateDownloadFileInfo(IDBContext dbContext, string machineName, Guid cacheMachineUid, string DownloadFileInfo);
      
        [OperationContract, NetDataContract]
        void ExtractFile(IDBContext dbContext, string machineName, Guid cacheMachineUid, string processor, string DownloadFileInfo);
     
        /// <summary>
        /// records is a long count tagged with a ProgressRecordType of Retrieve or Commit.
        /// RecordProgressXML sends progress as a single XML string instead.
        /// </summary>
        [OperationContract, NetDataContract]
        string RecordProgress(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isUpload, string tableName, ProgressRecordType recordType, long records, string note);
      
        [OperationContract, NetDataContract]
        void RecordProgressXML(IDBContext dbContext, string machineName, Guid cacheMachineUid, bool isUpload, string progressXML);
        #endregion
    }
}
