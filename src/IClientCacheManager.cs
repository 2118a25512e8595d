using System;
using System.ServiceModel;
using System.Collections.Generic;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// SessionMode.Required means every call must run over a session-capable binding, and all calls
    /// on one proxy share one service session. GetChanges returns current_sync_version through an
    /// out parameter. GetCacheTableData returns a flag with the list through out, so callers must
    /// check both the bool and the list.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IClientCacheManager
    {
        /// <summary>
        /// Return all the cached views the cache server knows about
        /// </summary>
        [OperationContract]
        [NetDataContract]
        Dictionary<string, string> GetViews(IDBContext context,
            string machineName, string[] views);

        /// <summary>
        /// Return all changes to the passed in cached tables
        /// </summary>   
        [OperationContract]
        [NetDataContract]
        IPrmDataSetSerializer GetChanges(IDBContext context,
            string machineName, ICacheTable[] cacheTables,
            Dictionary<string, List<object>> parentObjects,
            out long current_sync_version);

        /// <summary>
        /// Check whether get need to rebuildcache and returns a list
        /// of cached data.
        /// </summary>
        [OperationContract]
        [NetDataContract]
        bool GetCacheTableData(out List<ICacheTableValues> ctvs);

        /// <summary>
        /// Return all rows of the table that match the filter timestamp
        /// </summary>
        [OperationContract]
        [NetDataContract]
        IPrmDataSetSerializer GetFilterRows(IDBContext context,
            string machineName, ICacheTable[] tables, Guid filterUid);

        /// <summary>
        /// Validate that we are ready to offer this DB and get all the
        /// views that we need to sync this DB
        /// </summary>
        [OperationContract]
        [NetDataContract]
        long Initialize(IDBContext context, string machineName,
            ICacheTable[] cacheTables,
            Dictionary<string, List<object>> parentObjects);

        /// <summary>
        /// Configure the cache server as to how to handle fetching from
        /// the SQL database.
        /// </summary>
        /// <param name="maxRows">The largest number of rows to handle</param>
        /// <param name="maxRowToFetchFromSql">Threshold where we should
        /// use SQL to get all rows that changed instead of iterating a
        /// generic data set.</param>
        [OperationContract]
        [NetDataContract]
        void SetMaxRows(int maxRows, int maxRowToFetchFromSql);
    }
}
