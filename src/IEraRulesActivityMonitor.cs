/*
 * Read-only progress view over a list of ERA transaction sets, giving the current set, its index,
 * a cpi index against cpiTotal, and elapsed time.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Interface for the ERA rules activity monitor.
    /// </summary>
    public interface IEraRulesActivityMonitor
    {
        IEntityObjectList<ERATransactionSet> TransactionSetList { get; }

        ERATransactionSet CurrentTransactionSet { get; }

        int Index { get; }

        int cpiIndex { get; }
        int cpiTotal { get; }
        System.TimeSpan elapsed { get; }
    }
}
