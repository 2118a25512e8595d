/*
 * Contract building one named segment's message text for an action-type uid.
 */
using System;
using Neo.Core;

namespace ApplicationServer.Interfaces
{
    public interface IInterfaceSegment
    {
        string GenerateMessage(ObjectContext objectContext, Guid HL7ActionTypeObjectUid);
        string SegmentName { get; }
    }
}
