/*
 * The factory builds a sender from an aqn string. The sender sends one outbound transmission, and
 * related objects are then updated for success, or for failure with the exception passed in.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface ICorepointSenderFactory
    {
        ICorepointSender Create(string aqn);
    }
    
    public interface ICorepointSender
    {
        void Send(IDBContext dbContext, Guid transmissionOutboundUid);
        void UpdateForeignObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid);
        void UpdateForeignObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception);
    }
}
