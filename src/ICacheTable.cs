/*
 * Interfaces for table caching and change transfer. ICacheTable carries a table's sync versions,
 * filter and join settings, and last-copied markers. ICacheTableValues groups one table's change
 * rows, and each IChangeValues holds one operation with its row values and change version.
 * IContentSourceFields adds field data to an XML element.
 */
using System;
using System.Collections.Generic;

namespace ApplicationServer.Interfaces
{
    public interface ICacheTable
    {
        string TableName { get; }
        /// <summary>
        /// Nullable, unlike Last_Sync_Version, so a table can report no current version at all.
        /// </summary>
        long? Sync_Version { get; }
        long Last_Sync_Version { get; }
        string FilterColumn { get; }
        string FilterName { get; }
        List<string> ChildTables { get; }
        bool Required { get; }
        List<string> ChangeContextToExclude { get; }
        List<string> ComputedColumns { get; }
        
        /// <summary>
        /// An SQL join that extends the base SQL select.
        /// </summary>
        string JoinContext { get; }
        bool HasComputedColumn { get; }
        bool HasChangeContextToExclude { get; }
        bool HasJoinContext { get; }
        object LastCopiedObject { get; }
        long? LastCopiedObjectSync_Version { get; }
        DateTime? LastCopiedObjectModifiedDate { get; }
        DateTime? LastSyncDate { get; }
        DateTime? LastSystemDataSyncDate { get; }
        SqlQueryOptimize? QueryOptimizeOption { get; }
    }
    /// <summary>
    /// Backed by short: Insert is 0, Update 1, Delete 2.
    /// </summary>
    public enum ChangeValueOperations : short { Insert, Update, Delete }

    public interface ICacheTableValues
    {
        string TableName { get; }
        List<IChangeValues> Values { get; }
        bool Complete { get; }
        bool FullSync { get; }
        bool Required { get; }
        bool HasCachedObjects { get; }
    }

    public interface IChangeValues
    {
        ChangeValueOperations Operation { get; }
        object[] Values { get; }
        string ChangeContext { get; }
        long? ChangeVersion { get; }
    }

    public interface IContentSourceFields
    {
        void AddFields(System.Xml.Linq.XElement fields, string controlName, string dataTag, string data);
    }

}
