namespace CodePlex.Vertigo.TeamFoundation.VersionControl
{
    using System.Collections.Generic;
    using Microsoft.TeamFoundation.VersionControl.Client;

    /// <summary>
    /// Version control calls made against the server that TFSContext is connected to.
    /// </summary>
    public static class VersionControlHelper
    {
        public static VersionControlServer CurrentVersionControlServer
        {
            get { return (VersionControlServer)TFSContext.TFSServer.GetService(typeof(VersionControlServer)); }
        }

        /// <summary>
        /// The labels that hold the item, oldest LastModifiedDate first.
        /// </summary>
        public static List<VersionControlLabel> GetLabelsInAFile(string path)
        {
            List<VersionControlLabel> labels = new List<VersionControlLabel>(CurrentVersionControlServer.QueryLabels(path));
            labels.Sort(delegate(VersionControlLabel x, VersionControlLabel y) { return x.LastModifiedDate.CompareTo(y.LastModifiedDate); });
            return labels;
        }

        public static Changeset GetChangeset(int changesetId, bool includeChanges, bool includeDownloadInfo)
        {
            return CurrentVersionControlServer.GetChangeset(changesetId, includeChanges, includeDownloadInfo);
        }

        /// <summary>
        /// Gets the item as it was at the changeset into the workspace that maps it.
        /// </summary>
        public static void GetSpecificVersion(int changesetId, string path)
        {
            VersionControlServer server = CurrentVersionControlServer;
            server.GetWorkspace(path).Get(path, VersionSpec.ParseSingleSpec("C" + changesetId, TFSContext.TFSServer.AuthenticatedUserName));
        }
    }
}
