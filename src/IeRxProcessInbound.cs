/*
 * Processes one inbound eRx message, returning a bool. It exposes the error text, the request
 * type, a ProcessingErrorType and a settable outbound entity object.
 */
using Neo.Core;

namespace ApplicationServer.Interfaces
{
    public interface IeRxProcessInbound
    {
        bool ProcessInboundMessage();

        string getErrorMessage();

        string getRequestType();

        ProcessingErrorType ErrorType { get; }
        IEntityObject eRxOutbound { get; set; }
    }

    public enum ProcessingErrorType
    {
        NoError,
        OtherException,
        PhysicianMapping
    }
}
