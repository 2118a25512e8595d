/*
 * Add-in hook returning an HTML string for an appointment and its visit.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces
{
    public interface IServerAddInSlider
    {
        string GetHtml(ObjectContext objectContext, Appointment appointment, Visit visit, Guid addInUid);
    }
}
