// Stand-in for a Team Foundation Server: the server is one XML file per server name in the
// folder named by the setting TFS_SERVERS, else in the "servers" folder beside this assembly.
namespace Microsoft.TeamFoundation.Client
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Linq;
    using Microsoft.TeamFoundation.VersionControl.Client;
    using Microsoft.TeamFoundation.WorkItemTracking.Client;

    internal sealed class ServerFile
    {
        internal readonly List<Changeset> Changesets = new List<Changeset>();
        internal readonly List<VersionControlLabel> Labels = new List<VersionControlLabel>();
        internal readonly Dictionary<int, WorkItem> WorkItems = new Dictionary<int, WorkItem>();
        internal string WorkspaceFolder;

        internal static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("TFS_SERVERS");
                return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetDirectoryName(typeof(ServerFile).Assembly.Location), "servers") : folder;
            }
        }

        internal static string PathOf(string serverName)
        {
            return Path.Combine(Folder, serverName + ".xml");
        }

        /// <summary>
        /// Reads changesets (oldest first), labels, work items and the local folder that the
        /// workspace maps "$/" to, relative to the server file unless rooted.
        /// </summary>
        internal static ServerFile Load(string serverName)
        {
            string path = PathOf(serverName);
            XElement server = XDocument.Load(path).Root;
            ServerFile file = new ServerFile();
            file.WorkspaceFolder = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), (string)server.Attribute("workspace")));
            foreach (XElement changeset in server.Elements("changeset"))
            {
                List<Change> changes = new List<Change>();
                foreach (XElement change in changeset.Elements("change"))
                {
                    changes.Add(new Change((string)change.Attribute("item"), (ChangeType)Enum.Parse(typeof(ChangeType), (string)change.Attribute("type")), change.Value));
                }
                file.Changesets.Add(new Changeset((int)changeset.Attribute("id"), (string)changeset.Attribute("owner"), (DateTime)changeset.Attribute("date"), (string)changeset.Attribute("comment"), changes.ToArray()));
            }
            file.Changesets.Sort(delegate(Changeset x, Changeset y) { return x.ChangesetId.CompareTo(y.ChangesetId); });
            foreach (XElement label in server.Elements("label"))
            {
                List<string> items = new List<string>();
                foreach (XElement item in label.Elements("item"))
                {
                    items.Add(item.Value);
                }
                file.Labels.Add(new VersionControlLabel((string)label.Attribute("name"), (DateTime)label.Attribute("date"), items));
            }
            foreach (XElement workItem in server.Elements("workitem"))
            {
                List<int> changesets = new List<int>();
                foreach (string id in ((string)workItem.Attribute("changesets")).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    changesets.Add(int.Parse(id));
                }
                file.WorkItems.Add((int)workItem.Attribute("id"), new WorkItem((int)workItem.Attribute("id"), (string)workItem.Attribute("type"), (string)workItem.Attribute("title"), (string)workItem.Attribute("state"), changesets));
            }
            return file;
        }
    }
}
