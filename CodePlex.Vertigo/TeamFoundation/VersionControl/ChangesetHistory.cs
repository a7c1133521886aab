/*
 * Gets the changeset history under a version-control path, optionally filtered by user and date
 * range, and keeps it once fetched. Reading ChangesetList calls HistoryListGetter, which requires
 * a path other than the empty string and fills the list through PopulateChangesetHistory only
 * while none is held. Later reads return the held list even if User, From or To have changed
 * since. Population needs TFSContext.TFSServer to be set beforehand.
 */
namespace CodePlex.Vertigo.TeamFoundation.VersionControl
{
    using System;
    using Microsoft.TeamFoundation.VersionControl.Client;
    using Microsoft.TeamFoundation.Client;
    using CodePlex.Vertigo.Common;

    public sealed class ChangesetHistory
    {
        private ChangesetHistoryList _historyList;
        private string _user;
        /// <summary>
        /// An empty path makes every ChangesetList read throw until Path is set.
        /// </summary>
        private string _path = string.Empty;
        /// <summary>
        /// MinValue here and MaxValue in _to mean no bound: the matching version spec stays null,
        /// so that end of the query is left open.
        /// </summary>
        private DateTime _from = DateTime.MinValue;
        private DateTime _to = DateTime.MaxValue;

        public ChangesetHistory(string path)
        {
            _path = path;
        }

        public ChangesetHistory()
        {
        }

        public string User
        {
            get { return _user; }
            set { _user = value; }
        }

        public DateTime From
        {
            get { return _from; }
            set { _from = value; }
        }

        public DateTime To
        {
            get { return _to; }
            set { _to = value; }
        }

        [RequiredProperty(typeof(string))]
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        public ChangesetHistoryList ChangesetList
        {
            get { return HistoryListGetter(_user, _from, _to); }
            // Assigning the held list here skips the query; assigning null makes the next read
            // query the server again.
            internal set { _historyList = value; }
        }

        public bool IsValid()
        {
            return true;
        }

        private ChangesetHistoryList HistoryListGetter(string user, DateTime from, DateTime to)
        {
            if (_path == string.Empty)
            {
                throw new System.InvalidOperationException(ResourceHandler.Instance.ResString("ChangesetHistory_Path"));
            }

            if (_historyList == null)
            {
                PopulateChangesetHistory(user, from, to);
            }

            return _historyList;
        }

        private void PopulateChangesetHistory(string user, DateTime from, DateTime to)
        {
            #region Exception Checking
            if (TFSContext.TFSServer == null)
            {
                throw new System.InvalidOperationException(ResourceHandler.Instance.ResString("ChangesetHistory_TFSServer"));
            }
            #endregion

            VersionSpec vsFrom = null;
            VersionSpec vsTo = null;

            if (!from.Equals(DateTime.MinValue))
            {
                // Only the date part is used, so the range starts at the beginning of the From
                // day.
                vsFrom = VersionSpec.ParseSingleSpec("D" + from.Date, user);
            }
            if (!to.Equals(DateTime.MaxValue))
            {
                // The end is pushed to 23:59:59 so the whole To day is included; a To of 14:00
                // still takes changesets made at 18:00 that day.
                vsTo = VersionSpec.ParseSingleSpec("D" + to.Date.ToShortDateString() + " 23:59:59", user);
            }

            // The list is created before the query; a failed query drops it again, so the error
            // reaches the caller and the next read retries.
            _historyList = new ChangesetHistoryList();

            try
            {
                VersionControlServer vcs = (VersionControlServer)TFSContext.TFSServer.GetService(typeof(VersionControlServer));
                // Searches recursively from the latest version, with changes included, and sets
                // Int32.MaxValue as the result limit.
                System.Collections.IEnumerable changesetEnumerable = vcs.QueryHistory(_path, VersionSpec.Latest, 0, RecursionType.Full, user, vsFrom, vsTo, Int32.MaxValue, true, false);

                foreach (Changeset changeset in changesetEnumerable)
                {
                    _historyList.Add(changeset);
                }
            }
            catch
            {
                _historyList = null;
                throw;
            }

        }
    }
}
