/*
 * Checks the WCF metadata of four service interfaces through ContractDescription.GetContract. It
 * also checks the chat contract's session, callback and one-way settings. Finally, it checks that
 * IPerson survives a DataContractSerializer round trip.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Runtime.Serialization;
using Xunit;

namespace ApplicationServer.Interfaces.Tests
{
    public class ServiceContractTests
    {
        [Theory]
        [InlineData(typeof(IChatServer))]
        [InlineData(typeof(IClientCacheManager))]
        [InlineData(typeof(IPrmImageUtilities))]
        [InlineData(typeof(IReplicationUtilities))]
        public void ServiceContractLoads(Type contractType)
        {
            // GetContract throws when the type is not a valid service contract, so this line alone
            // fails the test for a broken interface.
            ContractDescription contract = ContractDescription.GetContract(contractType);

            Assert.Equal(contractType.Name, contract.Name);
            // Each public method must map to an operation found by the method's own name, so a
            // method left out of the contract fails here.
            Assert.All(contractType.GetMethods(), method => Assert.NotNull(contract.Operations.Find(method.Name)));
        }

        [Fact]
        public void ChatServerNeedsSessionAndCallsBackThroughMessageReceiverOneWay()
        {
            ContractDescription contract = ContractDescription.GetContract(typeof(IChatServer));
            // The session mode is read straight from the ServiceContract attribute on the
            // interface.
            ServiceContractAttribute attribute = (ServiceContractAttribute)Attribute.GetCustomAttribute(typeof(IChatServer), typeof(ServiceContractAttribute));

            Assert.Equal(SessionMode.Required, attribute.SessionMode);
            Assert.Equal(typeof(IMessageReceiver), contract.CallbackContractType);
            // SendMessage is one-way, while GetUserList waits for a reply.
            Assert.True(contract.Operations.Find("SendMessage").IsOneWay);
            Assert.False(contract.Operations.Find("GetUserList").IsOneWay);
            // The contract description's operations include those of its callback contract, which
            // is why ReceiveMessage is found here.
            Assert.True(contract.Operations.Find("ReceiveMessage").IsOneWay);
        }

        [Fact]
        public void PersonRoundTripsThroughDataContractSerializer()
        {
            IPerson person = new IPerson();
            person.userUid = Guid.NewGuid();
            person.name = "Ann Lee";
            person.status = "Online";
            person.address = "ann@clinic.test";
            DataContractSerializer serializer = new DataContractSerializer(typeof(IPerson));
            MemoryStream stream = new MemoryStream();

            serializer.WriteObject(stream, person);
            // The stream must be rewound after writing, or ReadObject starts at its end.
            stream.Position = 0;
            IPerson copy = (IPerson)serializer.ReadObject(stream);

            Assert.Equal(person.userUid, copy.userUid);
            Assert.Equal(person.name, copy.name);
            Assert.Equal(person.status, copy.status);
            Assert.Equal(person.address, copy.address);
        }
    }
}
