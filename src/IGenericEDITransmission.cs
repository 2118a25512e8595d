using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Interface for transmissions to/from clearinghouses using CorePoint
    /// gateway.
    /// </summary>
    public interface IGenericEDITransmission
    {
        /// <summary>Sends a data file to the given Claims Clearinghouse.</summary>
        bool SendData(IDBContext dbContext, System.Guid claimsClearinghouseUid,
            string data, ref string error);

        /// <summary>
        /// Each download method returns a bool and may write a message into error, which is passed
        /// by ref so the caller's string changes.
        /// </summary>
        bool DownloadData(IDBContext dbContext, System.Guid claimsClearinghouseUid,
            ref string error);

        /// <summary>
        /// These variants share one signature, so callers choose the behaviour by method name
        /// alone.
        /// </summary>
        bool DownloadDataNoRetries(IDBContext dbContext, System.Guid claimsClearinghouseUid,
            ref string error);

        bool DownloadDataNoRetriesFast(IDBContext dbContext, System.Guid claimsClearinghouseUid,
            ref string error);

        void DownloadReports(IDBContext dbContext, System.Guid clearinghouseUid);

        /// <summary>
        /// Settings are held by the instance rather than passed per call, so one instance carries
        /// one configuration at a time.
        /// </summary>
        void SetTransmissionSettings(CorepointTransmissionSettings settings);

        void SetTestMode(bool isTestMode);

        /// <summary>Sends a data file to the given Claims Clearinghouse and then polls the clearinhouse for a response.</summary>
        string SyncSendData(IDBContext dbContext, TransmissionConfiguration transConfig, string data, ref string error);

        string SyncSendDataWithTimeout(IDBContext dbContext, TransmissionConfiguration transConfig,
            string data, ref string error, int timeout);

        bool ProcessClaimReports(IDBContext dbContext, System.Guid claimsClearinghouseUid,
            ref string error);
    }
}
