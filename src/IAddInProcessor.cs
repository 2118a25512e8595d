using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Interface for AddIn certification
    /// </summary>
    public interface IAddInProcessor
    {
        /// <summary>
        /// This method will be called when the client wants to certify the add-ins.
        /// </summary>
        /// <param name="addIn">Add-in</param>
        /// <param name="dbContext">Database</param>
        /// <param name="tableName">Table</param>
        /// <param name="uid">Id</param>
        object Process(ListAddIn addIn, IDBContext dbContext, string tableName, System.Guid uid);
    }
}
