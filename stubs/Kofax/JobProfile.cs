// Stand-in for Kofax.Eclipse.EclipseStorage.Metadata.JobProfile of the Kofax Express 3.3 SDK:
// the job profile that the connector reads through the job's "Profile" property.
namespace Kofax.Eclipse.EclipseStorage.Metadata
{
    /// <summary>
    /// Profile of a job.
    /// </summary>
    public class JobProfile
    {
        /// <summary> Whether the first page of each document is left out of the export </summary>
        public bool DeleteFirstPageWhenReleasing { get; set; }
    }
}
