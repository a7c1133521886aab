/*
 * Provides a Windows Forms window that serves as the IMain view for MainFormPresenter. The window
 * has a toolbar with a server button and an item path box, a status label, and a diagram control.
 * Toolbar clicks are forwarded as the ServerManagementClick and QueryItemClick events. Through the
 * IMain members, the presenter created in the Load handler can read the path and the fixed date
 * and user filters, and can set status text, enabled state, messages and a changeset history.
 * SetCurrentDiagramItem draws that history as a chain of rectangles below a root node labelled
 * with the queried path.
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;
using CodePlex.Vertigo.TeamFoundation;
using CodePlex.Vertigo.UI;
using System.Drawing;
using System.ComponentModel;
using Microsoft.TeamFoundation.VersionControl.Client;

using CodePlex.Vertigo.UI.Controls.Windows.Forms;
using Netron.Lithium;
using System.Collections;
using CodePlex.Vertigo.TeamFoundation.VersionControl;

namespace CodePlex.Vertigo.Client
{
    public class MainForm : BaseForm, IMain
    {
        private IContainer components = null;
        private ToolStrip tlbMenu;
        private ToolStripButton btnManageServers;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel lblItemToQuery;
        private ToolStripTextBox txtItemToQuery;
        private ToolStripButton btnBuildTree;
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblConnectedTo;
        private Panel panel1;
        private LithiumControl diagramControl;
        /// <summary>
        /// Assigned only in MainForm_Load, so it is null between construction and the first Load.
        /// </summary>
        private MainFormPresenter presenter;

        public MainForm()
        {
            // Must run first, because diagramControl is created inside InitializeComponent and is
            // null before it.
            this.InitializeComponent();
            // The root stays hidden until SetCurrentDiagramItem draws a diagram.
            this.diagramControl.Root.Visible = false;
            this.diagramControl.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The SuspendLayout calls hold back layout while properties are set, and the closing
        /// ResumeLayout and PerformLayout calls apply it once. Clicks and Load are wired here, so
        /// handlers exist as soon as the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.tlbMenu = new ToolStrip();
            this.btnManageServers = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.lblItemToQuery = new ToolStripLabel();
            this.txtItemToQuery = new ToolStripTextBox();
            this.btnBuildTree = new ToolStripButton();
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.statusStrip1 = new StatusStrip();
            this.lblConnectedTo = new ToolStripStatusLabel();
            this.panel1 = new Panel();
            this.diagramControl = new LithiumControl();
            this.tlbMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlbMenu
            // 
            this.tlbMenu.BackgroundImage = ((Image)(resources.GetObject("tlbMenu.BackgroundImage")));
            this.tlbMenu.Items.AddRange(new ToolStripItem[] {
                this.btnManageServers,
                this.toolStripSeparator1,
                this.lblItemToQuery,
                this.txtItemToQuery,
                this.btnBuildTree});
            this.tlbMenu.Location = new Point(0, 0);
            this.tlbMenu.Name = "tlbMenu";
            this.tlbMenu.RenderMode = ToolStripRenderMode.System;
            this.tlbMenu.Size = new Size(773, 25);
            this.tlbMenu.TabIndex = 0;
            // 
            // btnManageServers
            // 
            this.btnManageServers.Image = ((Image)(resources.GetObject("btnManageServers.Image")));
            this.btnManageServers.ImageTransparentColor = Color.Magenta;
            this.btnManageServers.Name = "btnManageServers";
            this.btnManageServers.Size = new Size(105, 22);
            this.btnManageServers.Text = "Manage Servers";
            this.btnManageServers.TextAlign = ContentAlignment.MiddleRight;
            this.btnManageServers.ToolTipText = "Click here to manage the list of team foundation servers you are connected to.";
            this.btnManageServers.Click += new EventHandler(this.btnManageServers_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(2, 0, 8, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // lblItemToQuery
            // 
            this.lblItemToQuery.BackgroundImage = ((Image)(resources.GetObject("lblItemToQuery.BackgroundImage")));
            this.lblItemToQuery.Image = ((Image)(resources.GetObject("lblItemToQuery.Image")));
            this.lblItemToQuery.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblItemToQuery.Name = "lblItemToQuery";
            this.lblItemToQuery.Size = new Size(95, 22);
            this.lblItemToQuery.Text = "Item to Query:";
            // 
            // txtItemToQuery
            // 
            this.txtItemToQuery.AutoSize = false;
            this.txtItemToQuery.Font = new Font("Tahoma", 8.25F);
            this.txtItemToQuery.Name = "txtItemToQuery";
            this.txtItemToQuery.Size = new Size(500, 25);
            this.txtItemToQuery.Text = "$/TFSVTreeBrowse/SampleSourceStructuresForTest/VertigoTestData/HelloWorld.vb";
            // 
            // btnBuildTree
            // 
            this.btnBuildTree.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnBuildTree.Image = ((Image)(resources.GetObject("btnBuildTree.Image")));
            this.btnBuildTree.ImageTransparentColor = Color.Magenta;
            this.btnBuildTree.Name = "btnBuildTree";
            this.btnBuildTree.Size = new Size(23, 22);
            this.btnBuildTree.ToolTipText = "Click here to build a tree of the selected item to query.";
            this.btnBuildTree.Click += new EventHandler(this.btnBuildTree_Click);
            // 
            // directorySearcher1
            // 
            this.directorySearcher1.ClientTimeout = TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerPageTimeLimit = TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerTimeLimit = TimeSpan.Parse("-00:00:01");
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.GripStyle = ToolStripGripStyle.Visible;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.lblConnectedTo});
            this.statusStrip1.Location = new Point(0, 588);
            this.statusStrip1.Margin = new Padding(0, 0, 10, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.statusStrip1.RightToLeft = RightToLeft.Yes;
            this.statusStrip1.Size = new Size(773, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblConnectedTo
            // 
            this.lblConnectedTo.Margin = new Padding(0, 3, 15, 2);
            this.lblConnectedTo.Name = "lblConnectedTo";
            this.lblConnectedTo.RightToLeft = RightToLeft.No;
            this.lblConnectedTo.Size = new Size(199, 17);
            this.lblConnectedTo.Text = "Currently Connected to: Not Connected";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.diagramControl);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(773, 563);
            this.panel1.TabIndex = 2;
            // 
            // diagramControl
            // 
            this.diagramControl.AutoScroll = true;
            this.diagramControl.BackColor = SystemColors.ControlLightLight;
            this.diagramControl.BranchHeight = 70;
            this.diagramControl.ConnectionType = ConnectionType.Default;
            this.diagramControl.LayoutDirection = TreeDirection.Vertical;
            this.diagramControl.LayoutEnabled = true;
            this.diagramControl.Location = new Point(3, 0);
            this.diagramControl.Name = "diagramControl";
            this.diagramControl.Size = new Size(5000, 5000);
            this.diagramControl.TabIndex = 0;
            this.diagramControl.Text = "lithiumControl1";
            this.diagramControl.WordSpacing = 20;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(773, 610);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tlbMenu);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(765, 440);
            this.Name = "MainForm";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TFS Source Code Version Tree Browser";
            this.Load += new EventHandler(this.MainForm_Load);
            this.tlbMenu.ResumeLayout(false);
            this.tlbMenu.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Load runs after the constructor, so the presenter is handed a form whose controls
        /// already exist.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Create the presenter now that the form is ready to be loaded
            this.presenter = new MainFormPresenter(this);
            this.presenter.InitializeView(true);
        }

        private void btnManageServers_Click(object sender, EventArgs e)
        {
            // The event is raised without a null check, so a handler must be attached before the
            // button can be clicked.
            this.ServerManagementClick(this, EventArgs.Empty);
        }

        private void btnBuildTree_Click(object sender, EventArgs e)
        {
            // The event is raised without a null check, so a handler must be attached before the
            // button can be clicked.
            this.QueryItemClick(this, EventArgs.Empty);
        }

        private void UpdateToolbar()
        {
        }

        #region IMain Members

        public event EventHandler<EventArgs> ServerManagementClick;

        /// <summary>
        /// Event fires when the user clicks the Query Item button.
        /// </summary>
        public event EventHandler<EventArgs> QueryItemClick;

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an IMain reference.
        /// </summary>
        string IMain.ItemToQuery
        {
            get
            {
                // Returns the raw box text with no trimming or validation, so an empty path
                // reaches the reader as an empty string.
                return this.txtItemToQuery.Text;
            }
            set
            {
                this.txtItemToQuery.Text = value;
            }
        }

        /// <summary>
        /// This window has no date filter, so the query has no lower bound.
        /// </summary>
        DateTime IMain.ItemToQueryFrom
        {
            get
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// This window has no date filter, so the query has no upper bound.
        /// </summary>
        DateTime IMain.ItemToQueryTo
        {
            get
            {
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// This window has no user filter, so the query takes every user's changesets.
        /// </summary>
        string IMain.ItemToQueryUser
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Text shown in the status strip, which starts as the Not Connected text set in
        /// InitializeComponent.
        /// </summary>
        public string ConnectedTo
        {
            get
            {
                return this.lblConnectedTo.Text;
            }
            set
            {
                this.lblConnectedTo.Text = value;
            }
        }

        /// <summary>
        /// Turning this off stops both the Build Tree button and typing a new path.
        /// </summary>
        public bool IsQueryItemEnabled
        {
            get
            {
                return this.btnBuildTree.Enabled;
            }
            set
            {
                // The button, text box and label are switched together, but the getter reads only
                // the button.
                this.btnBuildTree.Enabled = value;
                this.txtItemToQuery.Enabled = value;
                this.lblItemToQuery.Enabled = value;
            }
        }

        /// <summary>
        /// Only shows the message. The caller must still skip the query itself.
        /// </summary>
        public void ShowEmptyItemToQueryMessage()
        {
            MessageBox.Show("The item to query path cannot be empty.",
                "Invalid Item To Query Path", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void GenericErrorMessage(string errorMsg)
        {
            MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Each call starts a new diagram, so the earlier tree is discarded, not merged. For
        /// example, a list yielding changesets 10, 12 and 15 draws the root, then 10 below it, 12
        /// below 10 and 15 below 12.
        /// </summary>
        public void SetCurrentDiagramItem(ChangesetHistoryList list)
        {
            // Only the Changeset value of each pair is used. The int key does not affect labels or
            // order beyond the enumeration itself.
            IEnumerator<KeyValuePair<int, Changeset>> enumerator = list.GetEnumerator();

            // First create a blank diagram
            this.diagramControl.NewDiagram();

            // Now set the text of the root node.
            this.diagramControl.Root.Text = this.txtItemToQuery.Text;

            // Make the tree visible
            this.diagramControl.Root.Visible = true;

            ShapeBase parentShape = this.diagramControl.Root;
            // childShape walks down the chain while parentShape stays on the root.
            ShapeBase childShape = parentShape;

            while (enumerator.MoveNext())
            {
                // Each changeset is added as a child of the node added before it, so the history
                // draws as a single chain in the list's enumeration order. An empty list leaves
                // only the root.
                childShape = childShape.AddChild(enumerator.Current.Value.ChangesetId.ToString(), BasicShapeType.Rectangle);
            }

            // This moves the root, which is still parentShape after the loop.
            parentShape.Location = new Point(50, 50);

            // The root is expanded before drawing so its chain of children is laid out. Layout
            // follows the vertical direction and branch height of 70 set in InitializeComponent.
            this.diagramControl.Root.Expand();

            this.diagramControl.DrawTree();
            // Returns with the control shown even if the constructor or an earlier call had hidden
            // only the root.
            this.diagramControl.Visible = true;
        }

        #endregion

        public void DoEvents()
        {
            // This processes pending window messages, so other clicks can run before the caller
            // continues.
            Application.DoEvents();
        }
    }
}
