/*
 * Connects a main window to Team Foundation Server actions. InitializeView subscribes to the
 * view's two click events. A server-management click connects through ServerManager, then enables
 * querying and shows the server and user name once TFSContext reports an authenticated server. A
 * query click builds a ChangesetHistory from the view's inputs and gives its changeset list to the
 * view, turning not-found and not-mapped failures into error messages.
 */
using System;
using Microsoft.TeamFoundation.VersionControl.Client;
using CodePlex.Vertigo.TeamFoundation;
using CodePlex.Vertigo.TeamFoundation.Client;
using CodePlex.Vertigo.TeamFoundation.VersionControl;

namespace CodePlex.Vertigo.UI
{
	public class MainFormPresenter : Presenter
	{
		#region Public Constants

		/// <summary>
		/// {0} takes the server name or "Not Connected"; {1} takes the " as user" suffix or an
		/// empty string.
		/// </summary>
		public const string CONNECTEDTO = "Currently Connected to: {0}{1}";

		#endregion

		#region Private Fields

		private IMain view;

		#endregion

		#region Constructors

#pragma warning disable 628
		/// <summary>
		/// Blocks creation without a view; every instance must be built with an IMain.
		/// </summary>
		private MainFormPresenter()
		{
			throw new InvalidOperationException("This presenter must be initialized with a IMain instance.");
		}
#pragma warning restore 628

		public MainFormPresenter(IMain view)
		{
			this.view = view;
		}

		#endregion

		#region Public Properties

		public IMain View
		{
			get { return view; }
			set { view = value; }
		}

		#endregion

		protected override void InitializeViewCore(bool isFirstTime)
		{
			// Each call adds the handlers again, so initializing twice makes each click run its
			// handler twice.
			view.QueryItemClick += view_QueryItemClick;
			view.ServerManagementClick += view_ServerManagementClick;

			if(isFirstTime)
			{
				View.IsQueryItemEnabled = false;
			}
		}

		private void view_ServerManagementClick(object sender, EventArgs e)
		{
			ConnectToTeamFoundationServer();

			// Querying stays disabled unless connecting left an authenticated server.
			if(TFSContext.TFSServer != null && TFSContext.TFSServer.HasAuthenticated)
			{
				View.IsQueryItemEnabled = true;

				UpdateConnectedServerName();
			}
		}

		private void view_QueryItemClick( object sender, EventArgs e )
		{
			QueryItem();
		}
		#region Private / Protected Methods

		private void UpdateConnectedServerName()
		{
			if(TFSContext.TFSServer != null && TFSContext.TFSServer.HasAuthenticated)
			{
				View.ConnectedTo = string.Format(CONNECTEDTO, TFSContext.TFSServer.Name, " as " + TFSContext.TFSServer.AuthenticatedUserName);
			}
			else
			{
				View.ConnectedTo = string.Format(CONNECTEDTO, "Not Connected", string.Empty);
			}
		}

		#endregion

		public void ConnectToTeamFoundationServer()
		{
			ServerManager.ConnectToServer();
			View.DoEvents();
		}

		private void QueryItem()
		{
			// A null or empty item shows a message instead of running a query.
			if (!string.IsNullOrEmpty(View.ItemToQuery))
			{
				string itemToQuery = View.ItemToQuery;

				ChangesetHistory history = new ChangesetHistory(itemToQuery);
				history.User = View.ItemToQueryUser;
				history.From = View.ItemToQueryFrom;
				history.To = View.ItemToQueryTo;

				try
				{
					// Failures while building or reading the list are caught below, and the
					// diagram is not updated.
					ChangesetHistoryList list = history.ChangesetList;

					View.SetCurrentDiagramItem(list);
				}
				catch (ItemNotFoundException)
				{
					view.GenericErrorMessage("This item was not found in the source repository");
				}
				catch (ItemNotMappedException)
				{
					view.GenericErrorMessage("This item is not in a mapped workspace");
				}
			}
			else
			{
				View.ShowEmptyItemToQueryMessage();
			}
		}
	}
}
