/*
 * Defines what a presenter needs from the main window: two click events to subscribe to, query and
 * connection text, the query enable state, and callbacks for showing results, messages and pending
 * UI events.
 */
using System;
using CodePlex.Vertigo.TeamFoundation.VersionControl;

namespace CodePlex.Vertigo.UI
{
	public interface IMain
	{
		event EventHandler<EventArgs> ServerManagementClick;
		event EventHandler<EventArgs> QueryItemClick;
		
		string ItemToQuery { get; set; }
		string ConnectedTo { get; set; }

		bool IsQueryItemEnabled { get; set; }
		void ShowEmptyItemToQueryMessage();
		void SetCurrentDiagramItem(ChangesetHistoryList list);
		void GenericErrorMessage(string errorMsg);
		void DoEvents();
	}
}
