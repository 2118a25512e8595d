/*
 * Add-in hook returning two string arrays per visit: services performed and services ordered.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces
{
    public interface IServerAddInVisitProcedure
    {
        string[] GetServicesPerformed(ObjectContext objectContext, Visit visit, Guid addInUid);

        string[] GetServicesOrdered(ObjectContext objectContext, Visit visit, Guid addInUid);
    }
}
