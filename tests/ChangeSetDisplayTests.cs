/*
 * Tests the changeset display control and the presenter base against the test server. One test
 * loads changeset 2 into the display and reads back its owner box and the tables behind its source
 * file and work item grids; the other checks that the base presenter refuses InitializeView.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CodePlex.Vertigo.TeamFoundation.VersionControl;
using CodePlex.Vertigo.UI;
using CodePlex.Vertigo.UI.UserControls;
using Xunit;

namespace CodePlex.Vertigo.Tests
{
    public class ChangeSetDisplayTests
    {
        [Fact]
        public void LoadingFillsTheGeneralInformationSourceFilesAndWorkItems()
        {
            TestServer.Connect();
            using (ChangeSetDisplay display = new ChangeSetDisplay())
            {
                // Loading before a changeset is set is refused, so ChangeSet has to be assigned
                // before LoadChangeSetData is called.
                Assert.Throws<InvalidOperationException>(() => display.LoadChangeSetData());

                display.ChangeSet = VersionControlHelper.GetChangeset(2, true, false);
                display.LoadChangeSetData();

                Assert.Equal("ben", display.Controls.Find("txtOwner", true)[0].Text);
                DataTable changes = Table(display, "dtgSourceFiles");
                Assert.Equal(new object[] { "App.cs", "Edit", "$/Proj/Src" }, changes.Rows.Cast<DataRow>().Single().ItemArray);
                DataTable workItems = Table(display, "dtgWorkItems");
                Assert.Equal(new object[] { 7, 8 }, workItems.Rows.Cast<DataRow>().Select(r => r["Id"]).OrderBy(id => id));
            }
        }

        /// <summary>
        /// The grid is bound to a DataSet with DataMember naming a table, so the rows it shows are
        /// read from that table rather than from the grid's cells.
        /// </summary>
        private static DataTable Table(Control display, string grid)
        {
            DataGridView view = (DataGridView)display.Controls.Find(grid, true)[0];
            return ((DataSet)view.DataSource).Tables[view.DataMember];
        }

        [Fact]
        public void ThePresenterBaseMustBeOverridden()
        {
            NotSupportedException e = Assert.Throws<NotSupportedException>(() => new Presenter().InitializeView(true));
            Assert.Equal("This method is meant to be overriden by inherited classes.", e.Message);
        }
    }
}
