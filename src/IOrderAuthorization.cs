using System;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Definition of the interface used by the OrderAuthorization hostable service.
    /// </summary>
    public interface IOrderAuthorization
    {
        /// <summary>
        /// referenceNumber is nullable, so a case can be opened without one, while CloseCase always
        /// needs caseNumber.
        /// </summary>
        string OpenCase(IDBContext dbContext, string inputXML, Int64? referenceNumber);
        Guid CloseCase(IDBContext dbContext, Guid visitUid, Guid patientUid, Int64 caseNumber, string fname );
    }
}
