/*
 * Add-in hook returning appointment type ID strings for one appointment within an object context.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces
{
    public interface IServerAddInAppointmentTypeFilter
    {
        string[] GetAppointmentTypeIDs(ObjectContext objectContext, Appointment appointment, Guid addInUid);
    }
}
