/*
 * Builds an XML eligibility request string for one request Guid using a database context.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface IXMLEligibilityCreator
    {
        string GenerateXMLRequest(IDBContext dbContext, Guid eligibilityRequestUid);
    }
}
