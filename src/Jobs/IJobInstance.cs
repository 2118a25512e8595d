/*
 * A service task that can be started as a job with its JobHistory, a database context and a
 * parameter string.
 */
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces.Jobs
{
    public interface IJobInstance : cyviRix.Framework.Interfaces.IServiceTask
    {
        void StartJob(JobHistory eo, IDBContext dbContext, String sParams);
    }
}
