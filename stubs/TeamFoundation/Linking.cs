// Stand-in for the Team Foundation Server's exceptions and its linking service, which tells
// what links to an artifact named by a vstfs:///<Tool>/<ArtifactType>/<ToolSpecificId> URI.
namespace Microsoft.TeamFoundation
{
    using System;
    using System.Collections.Generic;
    using Microsoft.TeamFoundation.Client;
    using Microsoft.TeamFoundation.WorkItemTracking.Client;

    public class TeamFoundationServerUnauthorizedException : Exception
    {
        public TeamFoundationServerUnauthorizedException(string message) : base(message)
        {
        }
    }

    public class TeamFoundationInvalidServerNameException : Exception
    {
        public TeamFoundationInvalidServerNameException(string message) : base(message)
        {
        }
    }

    public class ArtifactId
    {
        public string Tool { get; set; }
        public string ArtifactType { get; set; }
        public string ToolSpecificId { get; set; }
    }

    public class Artifact
    {
        public string Uri { get; set; }
    }

    public interface ILinking
    {
        Artifact[] GetReferencingArtifacts(string[] artifactUris);
    }

    public static class LinkingUtilities
    {
        private const string Scheme = "vstfs:///";

        public static string EncodeUri(ArtifactId artifactId)
        {
            return Scheme + artifactId.Tool + "/" + artifactId.ArtifactType + "/" + artifactId.ToolSpecificId;
        }

        public static ArtifactId DecodeUri(string uri)
        {
            string[] parts = uri.Substring(Scheme.Length).Split(new char[] { '/' }, 3);
            ArtifactId artifactId = new ArtifactId();
            artifactId.Tool = parts[0];
            artifactId.ArtifactType = parts[1];
            artifactId.ToolSpecificId = parts[2];
            return artifactId;
        }
    }

    /// <summary>
    /// Answers for changesets: the work items that link to them.
    /// </summary>
    internal sealed class Linking : ILinking
    {
        private readonly ServerFile file;

        internal Linking(ServerFile file)
        {
            this.file = file;
        }

        public Artifact[] GetReferencingArtifacts(string[] artifactUris)
        {
            List<Artifact> artifacts = new List<Artifact>();
            foreach (string uri in artifactUris)
            {
                ArtifactId target = LinkingUtilities.DecodeUri(uri);
                if (target.Tool != "VersionControl" || target.ArtifactType != "ChangeSet")
                {
                    continue;
                }
                foreach (WorkItem workItem in file.WorkItems.Values)
                {
                    if (workItem.LinkedChangesets.Contains(int.Parse(target.ToolSpecificId)))
                    {
                        ArtifactId source = new ArtifactId();
                        source.Tool = "WorkItemTracking";
                        source.ArtifactType = "WorkItem";
                        source.ToolSpecificId = workItem.Id.ToString();
                        Artifact artifact = new Artifact();
                        artifact.Uri = LinkingUtilities.EncodeUri(source);
                        artifacts.Add(artifact);
                    }
                }
            }
            return artifacts.ToArray();
        }
    }
}
