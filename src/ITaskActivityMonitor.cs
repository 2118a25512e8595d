/*
 * Exposes the URL of a task activity monitor as a read-only string.
 */
using System;

namespace ApplicationServer.Interfaces
{
    public interface ITaskActivityMonitor
    {
        String Url { get; }
    }
}
