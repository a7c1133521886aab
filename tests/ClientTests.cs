using System;
using System.Linq;
using System.Windows.Forms;
using CodePlex.Vertigo.Client;
using CodePlex.Vertigo.UI;
using Microsoft.TeamFoundation.Proxy;
using Netron.Lithium;
using Xunit;

namespace CodePlex.Vertigo.Tests
{
    public class ClientTests
    {
        [Fact]
        public void ManageServersConnectsToTheServerPickedAndEnablesTheQuery()
        {
            Environment.SetEnvironmentVariable("TFS_SERVERS", TestServer.Folder);
            using (MainForm form = new MainForm())
            {
                form.Show();
                ToolStrip toolbar = (ToolStrip)form.Controls["tlbMenu"];
                Assert.False(toolbar.Items["btnBuildTree"].Enabled);
                Assert.Equal("Currently Connected to: Not Connected", form.ConnectedTo);

                // The picker is shown modally, so it is answered from its own message loop.
                EventHandler answer = null;
                answer = delegate
                {
                    DomainProjectPicker picker = Application.OpenForms.OfType<DomainProjectPicker>().FirstOrDefault();
                    if (picker != null)
                    {
                        Application.Idle -= answer;
                        ((ListBox)picker.Controls["lstServers"]).SelectedItem = "TestServer";
                        ((Button)picker.Controls["btnOK"]).PerformClick();
                    }
                };
                Application.Idle += answer;
                toolbar.Items["btnManageServers"].PerformClick();

                Assert.Equal("Currently Connected to: TestServer as " + Environment.UserName, form.ConnectedTo);
                Assert.True(toolbar.Items["btnBuildTree"].Enabled);
                Assert.True(toolbar.Items["txtItemToQuery"].Enabled);
            }
        }

        [Fact]
        public void BuildTreeDrawsThePathAndItsChangesetIdsOldestFirst()
        {
            TestServer.Connect();
            using (MainForm form = new MainForm())
            {
                form.Show();
                ((IMain)form).ItemToQuery = TestServer.Item;
                form.IsQueryItemEnabled = true;

                ((ToolStrip)form.Controls["tlbMenu"]).Items["btnBuildTree"].PerformClick();

                LithiumControl diagram = (LithiumControl)form.Controls.Find("diagramControl", true)[0];
                Assert.Equal(TestServer.Item, diagram.Root.Text);
                Assert.Equal(new[] { "1", "2", "3", "5" }, GraphViewTests.Chain(diagram));
            }
        }
    }
}
