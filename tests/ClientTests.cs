/*
 * Drives the stand-alone client's main form: picking servers through the Manage Servers dialog,
 * and building the changeset tree of the test item. A modal dialog blocks the click that opens it.
 * Answer therefore queues a handler on Application.Idle, which runs inside the dialog's own
 * message loop, finds the dialog by its caption and answers it. Connect sets up that answer before
 * it clicks, and a test can queue a second answer for an error dialog that follows.
 */
using System;
using System.IO;
using System.Linq;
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
        public void ManageServersConnectsToTheServerPickedAndEnablesTheQuery()
        {
            // Points the form's server list at the test folder, which offers TestServer and
            // OtherServer, and Gone once it is copied in below.
            Environment.SetEnvironmentVariable("TFS_SERVERS", TestServer.Folder);
            using (MainForm form = new MainForm())
            {
                form.Show();
                ToolStrip toolbar = (ToolStrip)form.Controls["tlbMenu"];
                // With no connection yet, the tree cannot be built.
                Assert.False(toolbar.Items["btnBuildTree"].Enabled);
                Assert.Equal("Currently Connected to: Not Connected", form.ConnectedTo);

                Connect(toolbar, "TestServer", null);
                Assert.Equal("Currently Connected to: TestServer as " + Environment.UserName, form.ConnectedTo);
                Assert.True(toolbar.Items["btnBuildTree"].Enabled);
                Assert.True(toolbar.Items["txtItemToQuery"].Enabled);

                Connect(toolbar, "OtherServer", null);
                Assert.Equal("Currently Connected to: OtherServer as " + Environment.UserName, form.ConnectedTo);

                // A server that is gone once picked fails to connect, and Cancel on the error
                // keeps the server connected before it.
                string gone = Path.Combine(TestServer.Folder, "Gone.xml");
                // The copy makes Gone one of the listed servers when the picker opens; Connect
                // deletes it while the picker is up, before OK is clicked.
                File.Copy(Path.Combine(TestServer.Folder, "OtherServer.xml"), gone, true);
                // The error answer is queued before Connect, so two idle handlers wait at once;
                // each one acts only on the dialog with its own caption.
                Answer("Invalid Server Name", delegate(Form error) { error.DialogResult = DialogResult.Cancel; });
                Connect(toolbar, "Gone", delegate { File.Delete(gone); });
                Assert.Equal("Currently Connected to: OtherServer as " + Environment.UserName, form.ConnectedTo);
            }
        }

        /// <summary>
        /// Clicks Manage Servers and picks the server, after doing what is given while the picker is
        /// open.
        /// </summary>
        private static void Connect(ToolStrip toolbar, string server, MethodInvoker whilePicking)
        {
            Answer("Connect to Team Foundation Server", delegate(Form picker)
            {
                if (whilePicking != null)
                {
                    whilePicking();
                }
                ((ListBox)picker.Controls["lstServers"]).SelectedItem = server;
                ((Button)picker.Controls["btnOK"]).PerformClick();
            });
            // The picker and any error dialog are shown modally inside this click, so PerformClick
            // returns only after the queued answers have closed them.
            toolbar.Items["btnManageServers"].PerformClick();
        }

        /// <summary>
        /// A dialog is shown modally, so it is answered from its own message loop.
        /// </summary>
        private static void Answer(string title, Action<Form> answer)
        {
            // Declared before it is assigned so that the delegate can unsubscribe itself.
            EventHandler idle = null;
            idle = delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title);
                if (dialog != null)
                {
                    // Unsubscribing before answering keeps the answer from running again on a
                    // later idle while the dialog is still open.
                    Application.Idle -= idle;
                    answer(dialog);
                }
            };
            Application.Idle += idle;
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
                // Unlike the add-in view, this tree shows bare ids without labels; changeset 4 is
                // not in the item's history here either.
                Assert.Equal(new[] { "1", "2", "3", "5" }, GraphViewTests.Chain(diagram));
            }
        }
    }
}
