using System;
using CodePlex.Vertigo.TeamFoundation.VersionControl;

namespace CodePlex.Vertigo.UI
{
    /// <summary>
    /// Defines the main window's view: events for managing servers and querying an item, the query
    /// inputs it exposes, and calls for showing results and errors.
    /// </summary>
    public interface IMain
    {
        event EventHandler<EventArgs> ServerManagementClick;
        event EventHandler<EventArgs> QueryItemClick;

        string ItemToQuery { get; set; }
        DateTime ItemToQueryFrom { get; }
        DateTime ItemToQueryTo { get; }
        string ItemToQueryUser { get; }

        string ConnectedTo { get; set; }
        bool IsQueryItemEnabled { get; set; }

        void ShowEmptyItemToQueryMessage();
        /// <summary>
        /// Receives changeset history whose entries are keyed and ordered by changeset id.
        /// </summary>
        void SetCurrentDiagramItem(ChangesetHistoryList list);
        void GenericErrorMessage(string errorMsg);
        void DoEvents();
    }
}
