using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Interface for AddIn saving 
    /// </summary>
    public interface IAddInSave
    {
        /// <summary>
        ///  This method will be called when the client wants to save the add-ins to the DB.
        /// </summary>
        /// <returns>true/false</returns>
        bool Save(ListAddIn addIn, ObjectContext objectContext, Neo.Core.Util.ObjectId objectId);
    }
}
