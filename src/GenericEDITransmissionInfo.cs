namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Defines data needed for sending various generic EDI transmissions.
    /// </summary>
    public static class GenericEDITransmissionInfo
    {
        /// <summary>Enumerates various types of transmissions.</summary>
        public enum TransmissionType { Eligibility, Claims, Unknown, DataExchange,  RegistrationRequest, HL7 };
    }
}
