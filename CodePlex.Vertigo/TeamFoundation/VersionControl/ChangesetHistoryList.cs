/*
 * Holds changesets in a sorted list keyed by changeset id, so enumerating it yields them in
 * ascending id order.
 */
using System.Collections.Generic;

namespace CodePlex.Vertigo.TeamFoundation.VersionControl
{
    public sealed class ChangesetHistoryList : SortedList<int, Microsoft.TeamFoundation.VersionControl.Client.Changeset>
    {
        internal void Add(int key, Microsoft.TeamFoundation.VersionControl.Client.Changeset value)
        {
            base.Add(key, value);
        }

        /// <summary>
        /// Uses the changeset's own id as the key; adding a second changeset with an id already
        /// present throws, as SortedList.Add does for duplicate keys.
        /// </summary>
        internal void Add(Microsoft.TeamFoundation.VersionControl.Client.Changeset value)
        {
            this.Add(value.ChangesetId, value);
        }

        internal void Clear()
        {
            base.Clear();
        }

        internal bool Remove(int key)
        {
            return base.Remove(key);
        }

        internal void RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

    }
}
