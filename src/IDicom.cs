/*
 * Contract to look up information text by accession number and to remove a user's share.
 */
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface IDicom
    {
        string GetInformation(IDBContext dbContext, string AccessionNumber);
        void RemoveShare(IDBContext dbContext, string User);
    }
}
