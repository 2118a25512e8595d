namespace ApplicationServer.Interfaces.Jobs
{
    using cyviRix.Prm.BusinessObject;

    /// <summary>
    /// Provides access to host resources for running job instances.
    /// </summary>
    public interface IJobHost
    {
        /// <summary>
        /// Gets the indicator that measures if the job is to be canceled.
        /// </summary>
        /// <remarks>
        /// This flag is set by the host and should be monitored periodically during job execution.
        /// </remarks>
        bool Cancel { get; set; }

        /// <summary>
        /// Gets the job history.
        /// </summary>
        JobHistory JobHistory { get; }

        /// <summary>
        /// Gets the job parameters.
        /// </summary>
        string JobParams { get; }

        /// <summary>
        /// Gets or sets the percentage of task completion.
        /// </summary>
        int StatusPercentComplete { get; set; }

        /// <summary>
        /// Gets or sets the task status.
        /// </summary>
        string StatusMessage { get; set; }
    }
}
