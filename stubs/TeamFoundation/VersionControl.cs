// Stand-in for the Team Foundation Server's version control client, answering from the
// server file: history, labels, changesets and getting an item into the workspace.
namespace Microsoft.TeamFoundation.VersionControl.Client
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using Microsoft.TeamFoundation.Client;

    public enum RecursionType
    {
        None,
        Full,
    }

    /// <summary>
    /// Only these five flags exist in this stub. The library's ChangeType has more, such as Branch
    /// and Merge, and its numbers differ, so code here can rely only on the names.
    /// </summary>
    [Flags]
    public enum ChangeType
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Encoding = 4,
        Rename = 8,
        Delete = 16,
    }

    public class ItemNotFoundException : Exception
    {
        public ItemNotFoundException(string message) : base(message)
        {
        }
    }

    public class ItemNotMappedException : Exception
    {
        public ItemNotMappedException(string message) : base(message)
        {
        }
    }

    public class Item
    {
        internal Item(string serverItem)
        {
            ServerItem = serverItem;
        }

        public string ServerItem { get; private set; }
    }

    public class Change
    {
        /// <summary>
        /// The item's text after the change.
        /// </summary>
        internal readonly string Text;

        internal Change(string serverItem, ChangeType changeType, string text)
        {
            Item = new Item(serverItem);
            ChangeType = changeType;
            Text = text;
        }

        public Item Item { get; private set; }
        public ChangeType ChangeType { get; private set; }
    }

    public class Changeset
    {
        internal Changeset(int changesetId, string owner, DateTime creationDate, string comment, Change[] changes)
        {
            ChangesetId = changesetId;
            Owner = owner;
            CreationDate = creationDate;
            Comment = comment;
            Changes = changes;
        }

        public int ChangesetId { get; private set; }
        public string Owner { get; private set; }
        public DateTime CreationDate { get; private set; }
        public string Comment { get; private set; }
        public Change[] Changes { get; private set; }

        internal Changeset Copy(bool includeChanges)
        {
            return new Changeset(ChangesetId, Owner, CreationDate, Comment, includeChanges ? Changes : new Change[0]);
        }
    }

    public class VersionControlLabel
    {
        internal readonly List<string> Items;

        internal VersionControlLabel(string name, DateTime lastModifiedDate, List<string> items)
        {
            Name = name;
            LastModifiedDate = lastModifiedDate;
            Items = items;
        }

        public string Name { get; private set; }
        public DateTime LastModifiedDate { get; private set; }
    }

    /// <summary>
    /// A version: a date (D), a changeset (C) or the latest (T).
    /// </summary>
    public abstract class VersionSpec
    {
        private static readonly VersionSpec latest = new LatestVersionSpec();

        public static VersionSpec Latest
        {
            get { return latest; }
        }

        /// <summary>
        /// Reads "D" with a date in the current culture, "C" with a changeset id, or "T".
        /// </summary>
        public static VersionSpec ParseSingleSpec(string versionSpec, string user)
        {
            string value = versionSpec.Substring(1);
            switch (char.ToUpperInvariant(versionSpec[0]))
            {
                case 'D':
                    return new DateVersionSpec(DateTime.Parse(value, CultureInfo.CurrentCulture));
                case 'C':
                    return new ChangesetVersionSpec(int.Parse(value, CultureInfo.InvariantCulture));
                case 'T':
                    return Latest;
                // Label (L) and workspace (W) specs throw here, although the library's parser
                // accepts them. The user argument, which the library uses for workspace specs, is
                // ignored.
                default:
                    throw new ArgumentException("Not a version spec: " + versionSpec);
            }
        }

        public abstract string DisplayString { get; }

        /// <summary>
        /// Whether the changeset lies at or after this version (lowerBound), else at or before it.
        /// </summary>
        internal abstract bool Admits(Changeset changeset, bool lowerBound);
    }

    public sealed class LatestVersionSpec : VersionSpec
    {
        public override string DisplayString
        {
            get { return "T"; }
        }

        internal override bool Admits(Changeset changeset, bool lowerBound)
        {
            return !lowerBound;
        }
    }

    public sealed class DateVersionSpec : VersionSpec
    {
        private readonly DateTime date;

        public DateVersionSpec(DateTime date)
        {
            this.date = date;
        }

        public override string DisplayString
        {
            get { return "D" + date; }
        }

        internal override bool Admits(Changeset changeset, bool lowerBound)
        {
            return lowerBound ? changeset.CreationDate >= date : changeset.CreationDate <= date;
        }
    }

    public sealed class ChangesetVersionSpec : VersionSpec
    {
        private readonly int changesetId;

        public ChangesetVersionSpec(int changesetId)
        {
            this.changesetId = changesetId;
        }

        public override string DisplayString
        {
            get { return "C" + changesetId; }
        }

        internal override bool Admits(Changeset changeset, bool lowerBound)
        {
            return lowerBound ? changeset.ChangesetId >= changesetId : changeset.ChangesetId <= changesetId;
        }
    }

    public class VersionControlServer
    {
        private readonly ServerFile file;

        internal VersionControlServer(ServerFile file)
        {
            this.file = file;
        }

        /// <summary>
        /// The changesets that touch the item (with RecursionType.Full also the items below it),
        /// newest first, at most maxCount.
        /// </summary>
        public IEnumerable QueryHistory(string path, VersionSpec version, int deletionId, RecursionType recursion, string user, VersionSpec versionFrom, VersionSpec versionTo, int maxCount, bool includeChanges, bool slotMode)
        {
            // This stub ignores deletionId, which in the library picks out a deleted item by its
            // deletion, and it also ignores slotMode.
            string serverItem = ServerItemOf(path);
            List<Changeset> history = new List<Changeset>();
            bool held = false;
            for (int i = file.Changesets.Count - 1; i >= 0; i--)
            {
                Changeset changeset = file.Changesets[i];
                if (!Touches(changeset, serverItem, recursion))
                {
                    continue;
                }
                held = true;
                if (history.Count < maxCount && version.Admits(changeset, false)
                    && (versionFrom == null || versionFrom.Admits(changeset, true))
                    && (versionTo == null || versionTo.Admits(changeset, false))
                    && (user == null || string.Equals(user, changeset.Owner, StringComparison.OrdinalIgnoreCase)))
                {
                    history.Add(changeset.Copy(includeChanges));
                }
            }
            if (!held)
            {
                throw new ItemNotFoundException("No item " + serverItem + " found on the server.");
            }
            return history;
        }

        public Changeset GetChangeset(int changesetId, bool includeChanges, bool includeDownloadInfo)
        {
            Changeset changeset = file.Changesets.Find(delegate(Changeset c) { return c.ChangesetId == changesetId; });
            if (changeset == null)
            {
                throw new ArgumentException("There is no changeset " + changesetId + ".");
            }
            return changeset.Copy(includeChanges);
        }

        /// <summary>
        /// The labels that hold the item.
        /// </summary>
        public VersionControlLabel[] QueryLabels(string path)
        {
            string serverItem = ServerItemOf(path);
            return file.Labels.FindAll(delegate(VersionControlLabel label)
            {
                return label.Items.Exists(delegate(string item) { return string.Equals(item, serverItem, StringComparison.OrdinalIgnoreCase); });
            }).ToArray();
        }

        public Workspace GetWorkspace(string path)
        {
            ServerItemOf(path);
            return new Workspace(this, file.WorkspaceFolder);
        }

        /// <summary>
        /// The server path of a server or local path; a local path outside the workspace's folder
        /// is not mapped.
        /// </summary>
        internal string ServerItemOf(string path)
        {
            if (path.StartsWith("$", StringComparison.Ordinal))
            {
                return path;
            }
            string local = Path.GetFullPath(path);
            string folder = file.WorkspaceFolder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!(local + Path.DirectorySeparatorChar).StartsWith(folder, StringComparison.OrdinalIgnoreCase))
            {
                throw new ItemNotMappedException("No workspace maps " + path + ".");
            }
            return "$/" + local.Substring(folder.Length).Replace(Path.DirectorySeparatorChar, '/');
        }

        /// <summary>
        /// The item's text as of the version, or null where the item is not there.
        /// </summary>
        internal string TextAt(string serverItem, VersionSpec version)
        {
            string text = null;
            foreach (Changeset changeset in file.Changesets)
            {
                if (!version.Admits(changeset, false))
                {
                    break;
                }
                foreach (Change change in changeset.Changes)
                {
                    if (string.Equals(change.Item.ServerItem, serverItem, StringComparison.OrdinalIgnoreCase))
                    {
                        text = (change.ChangeType & ChangeType.Delete) != 0 ? null : change.Text;
                    }
                }
            }
            return text;
        }

        private static bool Touches(Changeset changeset, string serverItem, RecursionType recursion)
        {
            string below = serverItem.TrimEnd('/') + "/";
            foreach (Change change in changeset.Changes)
            {
                if (string.Equals(change.Item.ServerItem, serverItem, StringComparison.OrdinalIgnoreCase)
                    || (recursion == RecursionType.Full && change.Item.ServerItem.StartsWith(below, StringComparison.OrdinalIgnoreCase)))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// The workspace, which maps "$/" to one local folder.
    /// </summary>
    public class Workspace
    {
        private readonly VersionControlServer server;
        private readonly string folder;

        internal Workspace(VersionControlServer server, string folder)
        {
            this.server = server;
            this.folder = folder;
        }

        /// <summary>
        /// Writes the item as it was at the version to its local file, or deletes the file where
        /// the item was not there.
        /// </summary>
        public void Get(string path, VersionSpec version)
        {
            string serverItem = server.ServerItemOf(path);
            string local = Path.Combine(folder, serverItem.Substring(2).Replace('/', Path.DirectorySeparatorChar));
            string text = server.TextAt(serverItem, version);
            if (text == null)
            {
                File.Delete(local);
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(local));
            File.WriteAllText(local, text);
        }
    }
}
