/*
 * Tests the team foundation layer against the test server that the constructor connects. The tests
 * cover changeset history with its filters and errors, the history list's refusal of a repeated
 * id, how TFSContext keeps or replaces its server, and the lookup of work items linked to a
 * changeset.
 */
using System;
using System.Linq;
using CodePlex.Vertigo.TeamFoundation;
using CodePlex.Vertigo.TeamFoundation.VersionControl;
using CodePlex.Vertigo.TeamFoundation.WorkItems;
using Microsoft.TeamFoundation;
using Microsoft.TeamFoundation.Client;
using Microsoft.TeamFoundation.VersionControl.Client;
using Xunit;

namespace CodePlex.Vertigo.Tests
{
    public class TeamFoundationTests
    {
        public TeamFoundationTests()
        {
            TestServer.Connect();
        }

        [Fact]
        public void HistoryIsOrderedByIdAndFilteredByUserAndWholeDays()
        {
            // Keys come back in id order, and 4 is not among them.
            Assert.Equal(new[] { 1, 2, 3, 5 }, new ChangesetHistory(TestServer.Item).ChangesetList.Keys);

            ChangesetHistory byUser = new ChangesetHistory(TestServer.Item);
            // Filtering by one user keeps only that user's changeset 2.
            byUser.User = "ben";
            Assert.Equal(new[] { 2 }, byUser.ChangesetList.Keys);

            ChangesetHistory byDates = new ChangesetHistory(TestServer.Item);
            // From is given a time of 18:00, yet the result matches the 2 and 3 that the graph
            // test gets with plain dates, since only the day counts.
            byDates.From = new DateTime(2026, 1, 6, 18, 0, 0);
            byDates.To = new DateTime(2026, 1, 7);
            Assert.Equal(new[] { 2, 3 }, byDates.ChangesetList.Keys);
        }

        [Fact]
        public void HistoryNeedsAPathAServerAndAnItemThatExists()
        {
            InvalidOperationException noPath = Assert.Throws<InvalidOperationException>(() => new ChangesetHistory(string.Empty).ChangesetList);
            Assert.Equal("The path of the item to query cannot be empty.", noPath.Message);

            // A failed query is not kept as an empty history, so the next read asks again.
            ChangesetHistory missing = new ChangesetHistory("$/Proj/Missing.cs");
            Assert.Throws<ItemNotFoundException>(() => missing.ChangesetList);
            Assert.Throws<ItemNotFoundException>(() => missing.ChangesetList);

            // TFSContext is connected for good in this process, so a fresh domain stands for a
            // program that has not connected yet.
            AppDomain unconnected = AppDomain.CreateDomain("unconnected", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // DoCallBack runs QueryWithoutServer in the new domain; the exception comes back
                // across the domain boundary and is checked here.
                InvalidOperationException noServer = Assert.Throws<InvalidOperationException>(() => unconnected.DoCallBack(QueryWithoutServer));
                Assert.Equal("There is no connection to a Team Foundation Server.", noServer.Message);
            }
            finally
            {
                // Unloaded in finally, so a failed assert does not leave the domain behind.
                AppDomain.Unload(unconnected);
            }
        }

        /// <summary>
        /// Static, so that the callback carries no test instance into the other domain; the assert
        /// is reached only if no exception is thrown.
        /// </summary>
        private static void QueryWithoutServer()
        {
            Assert.NotNull(new ChangesetHistory(TestServer.Item).ChangesetList);
        }

        [Fact]
        public void HistoryListRefusesARepeatedId()
        {
            ChangesetHistoryList list = new ChangesetHistoryList();
            list.Add(VersionControlHelper.GetChangeset(2, false, false));
            // The same id 2 added twice gives ArgumentException, even though the two changesets
            // come from separate GetChangeset calls.
            Assert.Throws<ArgumentException>(() => list.Add(VersionControlHelper.GetChangeset(2, false, false)));
        }

        [Fact]
        public void AFailedConnectionKeepsTheServerAndASetServerReplacesIt()
        {
            TeamFoundationServer first = TFSContext.TFSServer;
            // The failed connection leaves the earlier server as current, as the very same
            // instance.
            Assert.Throws<TeamFoundationInvalidServerNameException>(() => TFSContext.SetTFSServer("NoSuchServer"));
            Assert.Same(first, TFSContext.TFSServer);

            // A server made directly is kept as given, and its name becomes TFSServerName.
            TeamFoundationServer other = new TeamFoundationServer("OtherServer", null);
            Assert.Same(other, TFSContext.SetTFSServer(other));
            Assert.Equal("OtherServer", TFSContext.TFSServerName);
        }

        [Fact]
        public void OnlyTheWorkItemsLinkedToTheChangesetComeBack()
        {
            // Changeset 2 is linked to work items 7 and 8 and changeset 5 only to 8; the ids of 2
            // are sorted because their order is not relied on.
            Assert.Equal(new[] { 7, 8 }, WorkItemHelper.GetWorkItemsForChangeSet(VersionControlHelper.GetChangeset(2, false, false)).Select(w => w.Id).OrderBy(id => id));
            Assert.Equal(new[] { 8 }, WorkItemHelper.GetWorkItemsForChangeSet(VersionControlHelper.GetChangeset(5, false, false)).Select(w => w.Id));
        }
    }
}
