/*
 * Start-up task: Startup takes the server logger and any parameters, and both methods return bool.
 */
using log4net;

namespace ApplicationServer.Interfaces
{
    public interface IStartupTask
    {
        bool Startup(ILog appServerLogger, params object[] parameters);

        bool Stop();
    }


}
