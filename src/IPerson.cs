/*
 * Serializable chat user record; each of its four properties is a data member sent between chat
 * client and server.
 */
using System.Runtime.Serialization;
using System;

namespace ApplicationServer.Interfaces
{
    [DataContract]
    public class IPerson
    {
        [DataMember]
        public Guid userUid { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string status { get; set; }

        [DataMember]
        public string address { get; set; }
    }
}
