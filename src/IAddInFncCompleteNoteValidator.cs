/*
 * Contract returning an ActionResult that says whether a visit's note may be completed, given the
 * context, patient, person and add-in uid.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;

namespace ApplicationServer.Interfaces
{
    public interface IAddInFncCompleteNoteValidator
    {
        ActionResult CanCompletNote(
            ObjectContext objectContext,
            Visit visit,
            Patient patient,
            Person person,
            Guid addInUid);
    }
}
