/*
 * Creates a job instance from a job Type.
 */
using System;

namespace ApplicationServer.Interfaces.Jobs
{
    public interface IJobFactory
    {
        IJobInstance CreateJob(Type jobType);
    }
}
