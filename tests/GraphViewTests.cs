using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CodePlex.Vertigo.TeamFoundation;
using CodePlex.Vertigo.UI.SourceControlGraph;
using Stubs;
using Netron.Lithium;
using Xunit;

namespace CodePlex.Vertigo.Tests
{
    /// <summary>
    /// Drives the graph view as the add-in host does: the item path is set before the view loads,
    /// so loading it builds the graph.
    /// </summary>
    public sealed class GraphViewTests : IDisposable
    {
        private readonly Form host = new Form();
        private readonly SourceControlGraphView view = new SourceControlGraphView();

        public GraphViewTests()
        {
            TestServer.Connect();
            view.ApplicationObject = VisualStudioStandIn.Create(delegate { return TFSContext.TFSServer; });
            // Add-in mode hides Manage Servers, as the first test checks.
            view.IsVS2005AddIn = true;
            view.SetItemPath(TestServer.Item);
            host.Controls.Add(view);
        }

        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            host.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)view.Controls.Find(name, true)[0];
        }

        private ToolStripItem Item(string toolStrip, string name)
        {
            return Find<ToolStrip>(toolStrip).Items[name];
        }

        private T Field<T>(string name)
        {
            // Reads a private field of the view by reflection, for menu items that cannot be
            // reached through Controls.
            return (T)typeof(SourceControlGraphView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
        }

        /// <summary>
        /// The controls that the view adds to its query toolbar, in their order.
        /// </summary>
        private T Hosted<T>(int index) where T : Control
        {
            // Controls are counted by type. As the tests use them, CheckBox 0 leaves only
            // changesets and 1 only labels; 2 and 3 turn on the from and to dates, and
            // DateTimePicker 0 and 1 hold those dates.
            return Find<ToolStrip>("tlbQuery").Items.OfType<ToolStripControlHost>().Select(h => h.Control).OfType<T>().ElementAt(index);
        }

        private LithiumControl Diagram
        {
            get { return Find<LithiumControl>("diagramControl"); }
        }

        /// <summary>
        /// Lets the posted query run until the wait panel is gone.
        /// </summary>
        private void WaitForGraph()
        {
            // The query runs on later messages, so messages are pumped for up to 20 seconds; the
            // assert below fails the test if the panel is still up by then.
            DateTime end = DateTime.Now.AddSeconds(20);
            do
            {
                Application.DoEvents();
            }
            while (Find<Control>("pnlGraphCreation").Visible && DateTime.Now < end);
            Assert.False(Find<Control>("pnlGraphCreation").Visible);
        }

        private void BuildTree()
        {
            Item("tlbMenu", "btnBuildTree").PerformClick();
            WaitForGraph();
        }

        private List<string> Chain()
        {
            return Chain(Diagram);
        }

        /// <summary>
        /// The first line of each shape below the root, down the chain.
        /// </summary>
        internal static List<string> Chain(LithiumControl diagram)
        {
            List<string> chain = new List<string>();
            // The root itself is not added, and only the first child is followed at each step, so
            // other branches are not read; a root with no children gives an empty list.
            for (ShapeBase shape = diagram.Root; shape.ChildNodes.Count > 0; shape = shape.ChildNodes[0])
            {
                // Only the first line of a shape's text is kept, such as "ChangeSet #2", without
                // the lines that follow it.
                chain.Add(shape.ChildNodes[0].Text.Split('\n')[0]);
            }
            return chain;
        }

        private ShapeBase Shape(string firstLine)
        {
            ShapeBase shape = Diagram.Root;
            // The shape has to be on the first-child chain, since the loop has no exit other than
            // a match.
            while (shape.Text.Split('\n')[0] != firstLine)
            {
                shape = shape.ChildNodes[0];
            }
            return shape;
        }

        [Fact]
        public void AddInModeBuildsTheGraphOnLoadWithLabelsPlacedByDate()
        {
            host.Show();
            WaitForGraph();

            Assert.False(Item("tlbMenu", "btnManageServers").Available);
            Assert.True(Item("tlbMenu", "btnBuildTree").Enabled);
            Assert.True(Diagram.Root.Visible);
            Assert.Equal(TestServer.Item, Diagram.Root.Text);
            // Labels sit between changesets by date: L1 comes after changeset 2 and before 3, and
            // L2 after 3 and before 5.
            Assert.Equal(new[] { "ChangeSet #1", "ChangeSet #2", "Label 'L1'", "ChangeSet #3", "Label 'L2'", "ChangeSet #5" }, Chain());
        }

        [Fact]
        public void UserAndDatesFilterTheGraph()
        {
            host.Show();
            WaitForGraph();

            // Despite the spaces around it, the name still matches ben's changeset 2, and both
            // labels stay, because the user filter drops only other users' changesets.
            Item("tlbQuery", "txtUser").Text = " ben ";
            BuildTree();
            Assert.Equal(new[] { "ChangeSet #2", "Label 'L1'", "Label 'L2'" }, Chain());

            Item("tlbQuery", "txtUser").Text = string.Empty;
            Hosted<CheckBox>(2).Checked = true;
            // From 6 January to 7 January drops changesets 1 and 5 and keeps 2, 3 and both labels;
            // TeamFoundationTests gets the same ids 2 and 3 for these days.
            Hosted<DateTimePicker>(0).Value = new DateTime(2026, 1, 6);
            Hosted<CheckBox>(3).Checked = true;
            Hosted<DateTimePicker>(1).Value = new DateTime(2026, 1, 7);
            BuildTree();
            Assert.Equal(new[] { "ChangeSet #2", "Label 'L1'", "ChangeSet #3", "Label 'L2'" }, Chain());
        }

        [Fact]
        public void LabelsOrChangesetsCanBeFilteredOut()
        {
            host.Show();
            WaitForGraph();

            // Checking box 0 drops the labels, and with it unchecked, box 1 drops the changesets.
            Hosted<CheckBox>(0).Checked = true;
            BuildTree();
            Assert.Equal(new[] { "ChangeSet #1", "ChangeSet #2", "ChangeSet #3", "ChangeSet #5" }, Chain());

            Hosted<CheckBox>(0).Checked = false;
            Hosted<CheckBox>(1).Checked = true;
            BuildTree();
            Assert.Equal(new[] { "Label 'L1'", "Label 'L2'" }, Chain());
        }

        [Fact]
        public void CancelStopsTheGraphAndKeepsWhatIsDrawn()
        {
            Button cancel = Find<Button>("btnCancelGraphCreation");
            // Cancel is clicked as soon as it is enabled, through BeginInvoke, so the click runs
            // after this handler returns; the query then stops before any shape is added below the
            // root.
            cancel.EnabledChanged += delegate
            {
                if (cancel.Enabled)
                {
                    view.BeginInvoke((MethodInvoker)cancel.PerformClick);
                }
            };
            host.Show();
            WaitForGraph();

            Assert.True(Diagram.Root.Visible);
            // The root stays with nothing below it, and Cancel is disabled again after the stop.
            Assert.Empty(Chain());
            Assert.False(cancel.Enabled);
        }

        [Fact]
        public void ZoomAndDirectionMenusSetTheDiagram()
        {
            host.Show();
            WaitForGraph();

            ToolStripDropDownItem zoom = (ToolStripDropDownItem)Item("tlbMenu", "btnZoom");
            ToolStripItem half = zoom.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "50 %");
            half.PerformClick();
            // Zoom items act as one choice: picking 50 % sets the zoom factor to 0.5 and leaves
            // that item the only one checked.
            Assert.Equal(0.5F, Diagram.ZoomFactor);
            Assert.Equal(new[] { "50 %" }, zoom.DropDownItems.Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Text));

            // The direction items exclude each other too: picking horizontal unchecks vertical.
            Field<ToolStripMenuItem>("horizontalToolStripMenuItem").PerformClick();
            Assert.Equal(TreeDirection.Horizontal, Diagram.LayoutDirection);
            Assert.False(Field<ToolStripMenuItem>("verticalToolStripMenuItem").Checked);
        }

        [Fact]
        public void ContextMenuActsOnTheSelectedChangesets()
        {
            host.Show();
            WaitForGraph();
            // The item's file in the test workspace; deleting it first shows that Get This Version
            // writes it anew.
            string local = Path.Combine(TestServer.Folder, "workspace", "Proj", "Src", "App.cs");
            File.Delete(local);

            Diagram.SelectedShapes.Add(Shape("ChangeSet #2"));
            Field<ToolStripMenuItem>("getThisVersionToolStripMenuItem").PerformClick();
            // "v2" is the file's content as of changeset 2.
            Assert.Equal("v2", File.ReadAllText(local));

            Field<ToolStripMenuItem>("propertiesToolStripMenuItem").PerformClick();
            Assert.Contains("Owner: ben", OpenedTexts()[0]);

            // With no host's application object, the details show in the diagram.
            view.ApplicationObject = null;
            Field<ToolStripMenuItem>("propertiesToolStripMenuItem").PerformClick();
            Assert.Equal("ben", Diagram.Controls.Find("txtOwner", true)[0].Text);

            // With changesets 2 and 5 selected, Compare adds the file's text at 2 and at 5, in
            // that order; Skip(1) passes over the details text opened before.
            Diagram.SelectedShapes.Add(Shape("ChangeSet #5"));
            Field<ToolStripMenuItem>("compareToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "v2", "v5" }, OpenedTexts().Skip(1));
        }

        /// <summary>
        /// The texts of the windows that the Visual Studio stand-in opened, oldest first.
        /// </summary>
        private List<string> OpenedTexts()
        {
            // Only text boxes in forms other than the host are read, in Application.OpenForms
            // order; Descendants goes down through nested controls because each text box sits
            // inside a group box.
            return Application.OpenForms.Cast<Form>().Where(f => f != host).SelectMany(f => Descendants(f).OfType<TextBox>()).Select(t => t.Text).ToList();
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
