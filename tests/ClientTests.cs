using System.Windows.Forms;
using CodePlex.Vertigo.Client;
using CodePlex.Vertigo.UI;
using Netron.Lithium;
using Xunit;

namespace CodePlex.Vertigo.Tests
{
    public class ClientTests
    {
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
