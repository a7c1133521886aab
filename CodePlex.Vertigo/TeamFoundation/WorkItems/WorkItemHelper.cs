/*
 * Finds the work items linked to one changeset. It encodes the changeset as a version control
 * artifact URI, asks the linking service which artifacts reference it, and loads from the work
 * item store each one that belongs to work item tracking. A server must already be set on
 * TFSContext, since both services come from it.
 */
using System;
using System.Collections.Generic;

using Microsoft.TeamFoundation;
using Microsoft.TeamFoundation.VersionControl.Client;
using Microsoft.TeamFoundation.WorkItemTracking.Client;

namespace CodePlex.Vertigo.TeamFoundation.WorkItems
{
    public static class WorkItemHelper
    {
        public static List<WorkItem> GetWorkItemsForChangeSet(Changeset changeset)
        {
            var store = (WorkItemStore)TFSContext.TFSServer.GetService(typeof(WorkItemStore));
            var iLinking = (ILinking)TFSContext.TFSServer.GetService(typeof(ILinking));
            var artifactId = new ArtifactId();
            artifactId.Tool = "VersionControl";
            artifactId.ArtifactType = "ChangeSet";
            // The changeset id becomes the tool-specific id as text, so changeset 42 is encoded as
            // "42".
            artifactId.ToolSpecificId = changeset.ChangesetId.ToString();
            string artifactUri = LinkingUtilities.EncodeUri(artifactId);
            var artifacts = iLinking.GetReferencingArtifacts(new string[] { artifactUri });
            var workItems = new List<WorkItem>();
            foreach (var artifact in artifacts)
            {
                ArtifactId decodedArtifact = LinkingUtilities.DecodeUri(artifact.Uri);
                // Referencing artifacts from other tools are skipped; the tool name is matched
                // without regard to case.
                if (string.Equals(decodedArtifact.Tool, "WorkItemTracking", StringComparison.OrdinalIgnoreCase)) // Is a valid WI
                {
                    // For a work item artifact the tool-specific id is its numeric work item id,
                    // which is converted back to an int.
                    WorkItem workItem = store.GetWorkItem(Convert.ToInt32(decodedArtifact.ToolSpecificId));
                    workItems.Add(workItem);
                }
            }
            return workItems;
        }

    }
}
