/*
 * Contract to sign a request with a certificate and to verify signed data; both methods take an
 * fOAEP flag.
 */
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface IPrescriptionService
    {
        string SignData(string request, string certificate, bool fOAEP);
        string VerifyData(string request, string signedData, string certificate, bool fOAEP);
    }
}
