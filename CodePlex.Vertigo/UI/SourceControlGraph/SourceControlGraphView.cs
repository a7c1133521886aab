/*
 * Shows the history of one version-control item as a chain of shapes in a Lithium diagram, and
 * lets the user act on the changesets in it. The designer toolbars are extended in the constructor
 * with filter check boxes and date pickers, whose values the IMain members hand to the
 * MainFormPresenter created on Load. QueryItem shows the wait panel and posts QueryItemClick.
 * SetCurrentDiagramItem takes a ChangesetHistoryList and passes it to CreateGraph, which links
 * labels and changesets into one chain and records each changeset shape in items. Cancellation is
 * a flag under lock(this), set by the Cancel button and polled by CreateGraph between DoEvents
 * calls; the context-menu handlers look up the selected shapes in items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CodePlex.Vertigo.TeamFoundation;
using CodePlex.Vertigo.TeamFoundation.VersionControl;
using Microsoft.TeamFoundation.Client;
using Netron.Lithium;
using Microsoft.VisualStudio.TeamFoundation.VersionControl;
using Microsoft.TeamFoundation.VersionControl.Client;
using Microsoft.TeamFoundation.VersionControl.Common;
using System.IO;

namespace CodePlex.Vertigo.UI.SourceControlGraph
{
    /// <summary>
    /// Represents app 3.0 user control to be displayed on the SourceControlGraph plugin
    /// </summary>
    public partial class SourceControlGraphView : UserControl, IMain
    {
        #region Private members
        /// <summary>
        /// Maps each changeset shape built by CreateGraph to its changeset. The root and label
        /// shapes are never added, so the context-menu handlers use ContainsKey to skip them.
        /// </summary>
        Dictionary<ShapeBase, Changeset> items = new Dictionary<ShapeBase, Changeset>();
        //This variables are necesary while we are refactoring the UI, without this everything is broken.
        CheckBox _fromCheckBox = new CheckBox();
        CheckBox _toCheckBox = new CheckBox();
        DateTimePicker _fromDateTimePicker = new DateTimePicker();
        DateTimePicker _toDateTimePicker = new DateTimePicker();
        /// <summary>
        /// When checked, these two boxes make CreateGraph leave label shapes or changeset shapes
        /// out of the chain.
        /// </summary>
        CheckBox _filterLabelsCheckBox = new CheckBox();
        CheckBox _filterChangeSetsCheckBox = new CheckBox();
        /// <summary>
        /// Created in the Load handler with this view, not in the constructor.
        /// </summary>
        MainFormPresenter presenter;

        private bool _isAddIn;
        /// <summary>
        /// Set by SetItemPath and read once, in the Load handler.
        /// </summary>
        private bool _queryItemOnLoad;
        private EnvDTE.AddIn _addIn;
        private EnvDTE80.DTE2 _applicationObject;
        /// <summary>
        /// At most one details control sits in the diagram at a time;
        /// propertiesToolStripMenuItem_Click replaces or removes it.
        /// </summary>
        private CodePlex.Vertigo.UI.UserControls.ChangeSetDisplay changeSetDisplay;
        /// <summary>
        /// Shared by QueryItem and CancelGraphCreation, which write it, and CreateGraph, which
        /// polls it; every access takes lock(this).
        /// </summary>
        private bool _cancelGraphCreation;
        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SourceControlGraphView()
        {
            InitializeComponent();
            // Mono sizes a toolbar text box to its text, which leaves the empty user box no width.
            this.txtUser.TextBox.MinimumSize = new Size(100, 0);
            // The root stays hidden on an empty diagram until CreateGraph gives it the item path
            // and shows it.
            this.diagramControl.Root.Visible = false;
            this.diagramControl.Visible = true;
            Control.CheckForIllegalCrossThreadCalls = false;
            // Each picker follows its check box. Both pickers start disabled to match the
            // unchecked boxes.
            _fromCheckBox.CheckedChanged += new EventHandler(_fromCheckBox_CheckedChanged);
            _toCheckBox.CheckedChanged += new EventHandler(_toCheckBox_CheckedChanged);
            _fromDateTimePicker.Enabled = false;
            _toDateTimePicker.Enabled = false;
            // The adds run in order, so after the designer's user box and separator the toolbar
            // reads: the two filter boxes, a separator, "From", its box and picker, a separator,
            // "To", its box and picker.
            tlbQuery.Items.Add(new ToolStripControlHost(_filterLabelsCheckBox));
            _filterLabelsCheckBox.Text = "Filter labels";
            tlbQuery.Items.Add(new ToolStripControlHost(_filterChangeSetsCheckBox));
            _filterChangeSetsCheckBox.Text = "Filter change sets";
            tlbQuery.Items.Add(new ToolStripSeparator());
            this.tlbQuery.Items.Add(new ToolStripLabel("From : "));
            tlbQuery.Items.Add(new ToolStripControlHost(_fromCheckBox));
            tlbQuery.Items.Add(new ToolStripControlHost(_fromDateTimePicker));
            this.tlbQuery.Items.Add(new ToolStripSeparator());
            this.tlbQuery.Items.Add(new ToolStripLabel("To : "));
            tlbQuery.Items.Add(new ToolStripControlHost(_toCheckBox));
            tlbQuery.Items.Add(new ToolStripControlHost(_toDateTimePicker));
        }

        #endregion Constructor

        #region Public members

        public EnvDTE80.DTE2 ApplicationObject
        {
            get { return _applicationObject; }
            set { _applicationObject = value; }
        }

        public bool IsVS2005AddIn
        {
            set { _isAddIn = value; }
        }

        public EnvDTE.AddIn VS2005AddIn
        {
            set { _addIn = value; }
        }

        /// <summary>
        /// Same as SetItemPath(path, true), so the query runs when the control loads.
        /// </summary>
        public void SetItemPath(string path)
        {
            SetItemPath(path, true);
        }

        /// <summary>
        /// Only takes effect on loading if it is called before the Load event fires.
        /// </summary>
        public void SetItemPath(string path, bool executeOnLoad)
        {
            this.txtItemToQuery.Text = path;
            this._queryItemOnLoad = executeOnLoad;
        }
        #endregion

        #region SourceControlGraphView_Load
        private void SourceControlGraphView_Load(object sender, EventArgs e)
        {
            presenter = new MainFormPresenter(this);
            presenter.InitializeView(true);

            // Inside an add-in, the server button and its separator are hidden, and the query
            // controls are enabled here.
            if (this._isAddIn)
            {
                btnManageServers.Visible = false;
                toolStripSeparator1.Visible = false;
                IsQueryItemEnabled = true;
            }

            // Set through SetItemPath, this starts the graph at once for the path already in the
            // box.
            if (this._queryItemOnLoad)
            {
                QueryItem();
            }
        }
        #endregion

        #region _toCheckBox_CheckedChanged
        void _toCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this._toDateTimePicker.Enabled = this._toCheckBox.Checked;
        }
        #endregion

        #region _fromCheckBox_CheckedChanged
        void _fromCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this._fromDateTimePicker.Enabled = this._fromCheckBox.Checked;
        }
        #endregion

        #region btnManageServers_Click
        private void btnManageServers_Click(object sender, EventArgs e)
        {
            if (ServerManagementClick != null)
            {
                ServerManagementClick(this, EventArgs.Empty);
            }

            // The handlers run synchronously before this check, so a server they connected is seen
            // here.
            if (TFSContext.TFSServer != null)
            {
                txtItemToQuery.Focus();
            }
        }
        #endregion

        #region btnBuildTree_Click
        private void btnBuildTree_Click(object sender, EventArgs e)
        {
            QueryItem();
        }
        #endregion

        #region txtItemToQuery_KeyPress
        private void txtItemToQuery_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character that Enter produces, so pressing Enter in the path box works
            // like the build button.
            if (e.KeyChar == '\r')
            {
                this.QueryItem();
            }
        }
        #endregion txtItemToQuery_KeyPress

        #region CancelGraphCreation
        /// <summary>
        /// Cancels the graph creation process.
        /// </summary>
        private void CancelGraphCreation()
        {
            lock (this)
            {
                this._cancelGraphCreation = true;
            }
        }
        #endregion

        #region btnCancelGraphCreation_Click
        private void btnCancelGraphCreation_Click(object sender, EventArgs e)
        {
            this.CancelGraphCreation();
        }
        #endregion

        #region btnZoom_DropDownItemClicked
        private void btnZoom_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every item is unchecked before the clicked one is checked, so only one zoom level
            // shows as checked. The cast holds because the dropdown holds only menu items.
            foreach (ToolStripMenuItem item in btnZoom.DropDownItems)
            {
                item.Checked = false;
            }

            ((ToolStripMenuItem)e.ClickedItem).Checked = true;

            // Drops the trailing " %" from the text, e.g. "150 %" becomes "150".
            string itemText = e.ClickedItem.Text.Substring(0, e.ClickedItem.Text.Length - 2);
            float zoom = int.Parse(itemText);
            // Turns a percentage into a factor: 150 gives 1.5, 25 gives 0.25.
            this.diagramControl.ZoomFactor = zoom / 100f;
            this.diagramControl.Invalidate();
        }
        #endregion

        #region Events

        #region ServerManagementClick
        public event EventHandler<EventArgs> ServerManagementClick;
        #endregion

        #region QueryItemClick
        public event EventHandler<EventArgs> QueryItemClick;
        #endregion

        #endregion

        #region Private methods
        #region UpdateToolbar
        private void UpdateToolbar()
        {
        }
        #endregion

        #region CreateGraph
        /// <summary>
        /// Creates the graph.
        /// </summary>
        /// <param name="list">The list.</param>
        private void CreateGraph(ChangesetHistoryList list)
        {

            // Only the Value of each pair is used below; the int key is ignored.
            IEnumerator<KeyValuePair<int, Changeset>> enumerator = list.GetEnumerator();

            diagramControl.NewDiagram();
            // Cleared together with NewDiagram, so no entry points at a shape from the previous
            // diagram.
            items.Clear();
            diagramControl.Root.Text = this.txtItemToQuery.Text;
            diagramControl.Root.Visible = true;

            ShapeBase lastChild;
            ShapeBase root = diagramControl.Root;
            // front is the shape the next node hangs from. Each new node becomes front, so the
            // result is one chain from the root in the list's order.
            ShapeBase front = root;
            ShapeBase lastShape;
            List<VersionControlLabel> labels = VersionControlHelper.GetLabelsInAFile(this.txtItemToQuery.Text);
            int nextLabelIndex = 0;
            // Starts at MinValue so labels dated before the first changeset still pass the date
            // check in the label loop.
            DateTime lastChangeSetDate = DateTime.MinValue;

            this.diagramControl.ResetScrollPosition();
            // Painting stays off while shapes are added and is resumed on both the cancel exit and
            // the normal exit.
            this.diagramControl.SuspendPaint();
            // Enabled only now, once there is a loop that the flag can stop.
            btnCancelGraphCreation.Enabled = true;

            while (enumerator.MoveNext())
            {
                //Breathe please!
                this.DoEvents();

                //What if the processing is supposed to be cancelled?
                lock (this)
                {
                    // The flag is read under the same lock that CancelGraphCreation takes, after
                    // DoEvents has let a Cancel click run.
                    if (_cancelGraphCreation)
                    {
                        //Rearrange the diagram to optimized size
                        root.Location = new Point(50, 50);
                        // A cancelled run keeps the shapes built so far and lays them out like a
                        // finished one, then hides the wait panel.
                        this.diagramControl.Root.Expand();
                        this.diagramControl.ResumePaint();
                        this.diagramControl.DrawTree();
                        diagramControl.Visible = true;
                        Cursor.Current = Cursors.Default;

                        //Display back results.
                        pnlGraphCreation.Visible = false;
                        btnCancelGraphCreation.Enabled = false;
                        return;
                    }
                }

                if (!this._filterLabelsCheckBox.Checked)
                {
                    // Labels are placed between changesets by date, and the index only moves
                    // forward, so this assumes the labels come back sorted by LastModifiedDate,
                    // oldest first. A label is added before the current changeset when its date is
                    // after the last shown changeset and before this one. For example, changesets
                    // at 10:00 and 12:00 and a label at 11:00 give the chain root, CS 10:00, Label
                    // 11:00, CS 12:00. When changesets are filtered out, lastChangeSetDate stays
                    // at DateTime.MinValue, so the last condition always holds.
                    while (nextLabelIndex < labels.Count && enumerator.Current.Value.CreationDate > labels[nextLabelIndex].LastModifiedDate && labels[nextLabelIndex].LastModifiedDate > lastChangeSetDate)
                    {
                        // Label shapes are drawn in DarkSlateBlue and are not put in items, so
                        // Properties, Get this version and Compare ignore them.
                        lastChild = front.AddChild("Label '" + labels[nextLabelIndex].Name + "'\n" + labels[nextLabelIndex].LastModifiedDate.ToString(), BasicShapeType.RoundedRectangle);
                        lastChild.ShapeColor = Color.DarkSlateBlue;
                        front = lastChild;
                        lastChild.Fit();
                        nextLabelIndex++;
                    }
                }

                if (!this._filterChangeSetsCheckBox.Checked)
                {
                    // Each changeset node shows its id and creation date on two lines.
                    lastShape = front.AddChild("ChangeSet #" + enumerator.Current.Value.ChangesetId.ToString() + "\n" + enumerator.Current.Value.CreationDate.ToString(), BasicShapeType.RoundedRectangle);
                    lastShape.Fit();
                    // The map stores the changeset that VersionControlHelper.GetChangeset returns
                    // for this id, not the list's own object.
                    Changeset cs = VersionControlHelper.GetChangeset(enumerator.Current.Value.ChangesetId, true, false);
                    items.Add(lastShape, cs);
                    front = lastShape;
                    // Moves only when a changeset shape is added. With changesets filtered out it
                    // stays at MinValue.
                    lastChangeSetDate = enumerator.Current.Value.CreationDate;
                }
            }

            // After the loop, the labels not yet placed are appended in order.
            while (!this._filterLabelsCheckBox.Checked && labels.Count >= nextLabelIndex + 1)
            {
                lastChild = front.AddChild("Label '" + labels[nextLabelIndex].Name + "'\n" + labels[nextLabelIndex].LastModifiedDate.ToString(), BasicShapeType.RoundedRectangle);
                front = lastChild;
                lastChild.ShapeColor = Color.DarkSlateBlue;
                lastChild.Fit();
                nextLabelIndex++;
            }

            //Rearrange the diagram to optimized size
            root.Location = new Point(50, 50);
            // Expand and DrawTree lay the chain out from the root, which was just moved to (50,
            // 50).
            this.diagramControl.Root.Expand();
            this.diagramControl.DrawTree();
            diagramControl.Visible = true;
            Cursor.Current = Cursors.Default;

            //Display back results.
            pnlGraphCreation.Visible = false;
            // Painting resumes only after layout, and DoEvents then lets the repaint happen before
            // returning.
            this.diagramControl.ResumePaint();
            DoEvents();

        }
        #endregion

        /// <summary>
        /// Graphs the item.
        /// </summary>
        private void QueryItem()
        {
            // CreateGraph enables the Cancel button again when its loop begins.
            btnCancelGraphCreation.Enabled = false;
            pnlGraphCreation.Visible = true;
            Cursor.Current = Cursors.Hand;

            // Reset before every query, so a cancel from an earlier run cannot stop the new graph
            // on its first pass.
            lock (this)
            {
                this._cancelGraphCreation = false;
            }

            // Lets the wait panel and cursor paint before the query starts.
            this.DoEvents();
            // BeginInvoke posts QueryItemClick, with this view as sender, to the message queue of
            // the thread that owns progress. The event therefore runs after this method returns,
            // not inside it.
            progress.BeginInvoke(QueryItemClick, this, EventArgs.Empty);
        }

        /// <summary>
        /// Processes all pending window messages.
        /// </summary>
        public void DoEvents()
        {
            Application.DoEvents();
        }

        private void diagramControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-button release opens the menu.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Menu states are recomputed from the current selection on each right-click: one shape
            // for Properties and Get this version, two for Compare.
            this.propertiesToolStripMenuItem.Enabled = this.diagramControl.SelectedShapes.Count == 1;
            this.getThisVersionToolStripMenuItem.Enabled = this.diagramControl.SelectedShapes.Count == 1;
            // Both merge entries are always disabled here, and their click handlers are empty.
            this.mergeWithToolStripMenuItem.Enabled = false;
            this.mergeToolStripMenuItem.Enabled = false;
            this.compareToolStripMenuItem.Enabled = this.diagramControl.SelectedShapes.Count == 2;
            this.diagramContextMenu.Show(this.diagramControl, e.Location);
        }

        private void horizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.verticalToolStripMenuItem.Checked = false;
            this.horizontalToolStripMenuItem.Checked = true;
            this.diagramControl.LayoutDirection = TreeDirection.Horizontal;
        }

        private void verticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.verticalToolStripMenuItem.Checked = true;
            this.horizontalToolStripMenuItem.Checked = false;
            this.diagramControl.LayoutDirection = TreeDirection.Vertical;
        }

        private void getThisVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clicking on the root, a label or an empty spot does nothing, since only changeset
            // shapes are in items.
            if (this.diagramControl.SelectedShape == null || !this.items.ContainsKey(this.diagramControl.SelectedShape))
            {
                return;
            }

            Changeset cs = this.items[this.diagramControl.SelectedShape];
            VersionControlHelper.GetSpecificVersion(cs.ChangesetId, this.txtItemToQuery.Text);
        }

        private void compareWithToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void compareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Indexing [0] and [1] relies on Compare being enabled only when exactly two shapes
            // are selected. Both must be changeset shapes.
            if (!(this.items.ContainsKey(this.diagramControl.SelectedShapes[0]) && this.items.ContainsKey(this.diagramControl.SelectedShapes[1])))
            {
                return;
            }

            string itemFrom = this.txtItemToQuery.Text;
            string itemTo = this.txtItemToQuery.Text;
            Changeset csFrom = this.items[this.diagramControl.SelectedShapes[0]];
            Changeset csTo = this.items[this.diagramControl.SelectedShapes[1]];
            // The "C" prefix makes a changeset version spec, e.g. changeset 42 gives "C42".
            VersionSpec versionFrom = VersionSpec.ParseSingleSpec("C" + csFrom.ChangesetId, TFSContext.TFSServer.AuthenticatedUserName);
            VersionSpec versionTo = VersionSpec.ParseSingleSpec("C" + csTo.ChangesetId, TFSContext.TFSServer.AuthenticatedUserName);

            DiffOptions options = new DiffOptions();
            options.UseThirdPartyTool = false;
            options.OutputType = DiffOutputType.VisualStudio;
            // Both sides use the same item path at two changesets, so the diff shows how that one
            // item changed between them.
            Difference.VisualDiffItems(VersionControlHelper.CurrentVersionControlServer, Difference.CreateTargetDiffItem(VersionControlHelper.CurrentVersionControlServer, itemFrom, versionFrom, 0, versionFrom), Difference.CreateTargetDiffItem(VersionControlHelper.CurrentVersionControlServer, itemTo, versionTo, 0, versionTo));
        }

        private void mergeWithToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mergeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.diagramControl.SelectedShape != null)
            {
                if (items.ContainsKey(this.diagramControl.SelectedShape))
                {
                    // The previous details control is removed before its replacement is created,
                    // so only one is ever in the diagram.
                    if (changeSetDisplay != null)
                    {
                        this.diagramControl.Controls.Remove(changeSetDisplay);
                    }

                    this.changeSetDisplay = new CodePlex.Vertigo.UI.UserControls.ChangeSetDisplay();
                    this.changeSetDisplay.ChangeSet = items[this.diagramControl.SelectedShape];
                    // Standing alone, with no ApplicationObject set by a host, the details show in
                    // the diagram.
                    if (_applicationObject == null)
                    {
                        this.diagramControl.Controls.Add(this.changeSetDisplay);
                        this.changeSetDisplay.LoadChangeSetData();
                    }
                    else
                    {
                        // In Visual Studio, the details go to the IDE's changeset window through
                        // the VersionControlExt object fetched from the DTE by its type name, and
                        // the details control is not added to the diagram.
                        VersionControlExt vce = (VersionControlExt)_applicationObject.GetObject("Microsoft.VisualStudio.TeamFoundation.VersionControl.VersionControlExt");
                        vce.ViewChangesetDetails(this.changeSetDisplay.ChangeSet.ChangesetId);
                    }
                }
                else
                {
                    // Properties on a shape with no changeset (the root or a label) closes any
                    // open details control.
                    if (changeSetDisplay != null)
                    {
                        this.diagramControl.Controls.Remove(changeSetDisplay);
                        this.changeSetDisplay = null;
                    }
                }
            }
            else
            {
                // Properties with nothing selected also closes the details control.
                if (changeSetDisplay != null)
                {
                    this.diagramControl.Controls.Remove(changeSetDisplay);
                    this.changeSetDisplay = null;
                }
            }
        }

        #endregion

        #region IMain Members

        string IMain.ItemToQuery
        {
            get
            {
                return this.txtItemToQuery.Text;
            }
            set
            {
                this.txtItemToQuery.Text = value;
            }
        }

        DateTime IMain.ItemToQueryFrom
        {
            get
            {
                // An unchecked From box gives DateTime.MinValue, which leaves no lower bound on
                // the range.
                if (!_fromCheckBox.Checked)
                    return DateTime.MinValue;
                else
                    return _fromDateTimePicker.Value;
            }
        }

        DateTime IMain.ItemToQueryTo
        {
            get
            {
                // An unchecked To box gives DateTime.MaxValue, which leaves no upper bound on the
                // range.
                if (!_toCheckBox.Checked)
                    return DateTime.MaxValue;
                else
                    return _toDateTimePicker.Value;
            }
        }

        string IMain.ItemToQueryUser
        {
            get
            {
                // A blank or whitespace-only box gives null. Otherwise the text comes back
                // trimmed, e.g. "  abc " becomes "abc".
                if (this.txtUser.Text.Trim().Length < 1)
                    return null;
                else
                    return this.txtUser.Text.Trim();
            }
        }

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

        public bool IsQueryItemEnabled
        {
            get
            {
                return this.btnBuildTree.Enabled;
            }
            set
            {
                this.btnBuildTree.Enabled = value;
                this.txtItemToQuery.Enabled = value;
                this.lblItemToQuery.Enabled = value;
                this.txtUser.Enabled = value;
                this._fromCheckBox.Enabled = value;
                this._toCheckBox.Enabled = value;
                // A picker turns on only when the controls are enabled and its box is checked.
                // This keeps the rule from the CheckedChanged handlers: enabling with To unchecked
                // leaves the To picker off.
                this._toDateTimePicker.Enabled = this._toCheckBox.Checked ? value : false;
                this._fromDateTimePicker.Enabled = this._fromCheckBox.Checked ? value : false;
                this.btnDiagramDirection.Enabled = value;
                this.btnZoom.Enabled = value;
                this._filterChangeSetsCheckBox.Enabled = value;
                this._filterLabelsCheckBox.Enabled = value;
            }
        }

        public void ShowEmptyItemToQueryMessage()
        {
            MessageBox.Show("The item to query path cannot be empty.", "Invalid Item To Query Path", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void GenericErrorMessage(string errorMsg)
        {
            MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region IMain Members


        public void SetCurrentDiagramItem(ChangesetHistoryList listOfChangeSets)
        {
            // The cursor is reset and pending messages are handled before the long CreateGraph
            // loop starts.
            Cursor.Current = Cursors.Default;
            DoEvents();
            this.CreateGraph(listOfChangeSets);
        }

        #endregion
    }
}
