/*
 * Callback contract for the chat service; both operations are one-way, so the server does not wait
 * on the client.
 */
using System.ServiceModel;

namespace ApplicationServer.Interfaces
{
    public interface IMessageReceiver
    {
        [OperationContract(IsOneWay = true)]
        void ReceiveMessage(IPerson sendToUser, IPerson sendFromUser,
            string message);

        [OperationContract(IsOneWay = true)]
        void UserListChanged(IPerson user, UserChangeType op);
    }
}
