/*
 * WCF contract for a session-based chat service. The client enters, queries users, sends messages
 * and status updates, and leaves. The server pushes messages and user-list changes back through
 * the IMessageReceiver callback. Two Peer operations take a dbFilter string instead of a user.
 */
using System.ServiceModel;
using System.Collections.Generic;

namespace ApplicationServer.Interfaces
{
    [ServiceContract(
         SessionMode = SessionMode.Required,
         CallbackContract = typeof(IMessageReceiver))]
    public interface IChatServer
    {
        [OperationContract]
        List<IPerson> GetUserList(IPerson user);

        [OperationContract]
        void EnterChatRoom(IPerson user, string dbConnString);

        /// <summary>
        /// One-way: the caller does not wait and gets no fault back.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void LeaveChatRoom(IPerson user);

        [OperationContract(IsOneWay = true)]
        void SendMessage(IPerson sendToUser, IPerson sendFromUser, string message);

        [OperationContract(IsOneWay = true)]
        void UpdateStatus(IPerson user);

        [OperationContract]
        List<IPerson> PeerGetUserList(string dbFilter);

        [OperationContract(IsOneWay = true)]
        void PeerSendMessage(IPerson sendToUser, IPerson sendFromUser,
            string message);

        [OperationContract(IsOneWay = true)]
        void PeerUpdateStatus(IPerson user, UserChangeType op, string dbFilter);
    }
}
