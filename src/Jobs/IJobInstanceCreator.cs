/*
 * Creates a job instance from the string jobInstanceAqn.
 */
using System;
namespace ApplicationServer.Interfaces.Jobs
{
    public interface IJobInstanceCreator
    {
        IJobInstance CreateJobInstance(String jobInstanceAqn);
    }
}
