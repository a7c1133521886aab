/*
 * Hosts five changeset views stacked in the same spot, with a vertical tool strip whose buttons
 * pick which one is visible. A caller sets ChangeSet and then calls LoadChangeSetData, which fills
 * the general info, source file and work item views and shows general info first. The title bar
 * doubles as a drag handle that moves the whole control inside its parent, and the close button
 * only hides it.
 */
namespace CodePlex.Vertigo.UI.UserControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Ascend;
    using Ascend.Windows.Forms;
    using Microsoft.TeamFoundation.VersionControl.Client;

    /// <summary>
    /// Represents a display with the changeset's information, including source files and work items.
    /// </summary>
    public class ChangeSetDisplay : UserControl
    {
        /// <summary>
        /// Names each view. The values are only compared for equality in ShowItem, so their numbers
        /// carry no meaning.
        /// </summary>
        private enum ItemToShow
        {
            GeneralInformation = 0x00,
            SourceFiles        = 0x01,
            WorkItems          = 0x02,
            CheckInNotes       = 0x03,
            PolicyWarnings     = 0x04,
        }

        private Changeset changeSet = null;

        private System.ComponentModel.IContainer components = null;
        private ToolStripButton btnGeneralInformation;
        private ToolStripButton btnSourceFiles;
        private ToolStripButton btnWorkItems;
        private ToolStripButton btnCheckInNotes;
        private ToolStripButton btnPolicyWarnings;
        private ToolStrip toolStrip1;
        private ChangeSetGeneralInfo changeSetGeneralInfo1;
        private ChangeSetChanges changeSetChanges1;
        private ChangeSetWorkItems changeSetWorkItems1;
        private ChangeSetCheckInNotes changeSetCheckInNotes1;
        private ChangeSetPolicy changeSetPolicy1;
        private GradientCaption titleBar;
        private Button btnClose;

        #region Form Members

        public ChangeSetDisplay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before LoadChangeSetData is called. Setting it alone loads nothing into the
        /// views.
        /// </summary>
        public Changeset ChangeSet
        {
            get { return changeSet; }
            set { changeSet = value; }
        }

        private void btnGeneralInformation_Click(object sender, EventArgs e)
        {
            ShowItem(ItemToShow.GeneralInformation);
        }

        private void btnSourceFiles_Click(object sender, EventArgs e)
        {
            ShowItem(ItemToShow.SourceFiles);
        }

        private void btnWorkItems_Click(object sender, EventArgs e)
        {
            ShowItem(ItemToShow.WorkItems);
        }

        private void btnCheckInNotes_Click(object sender, EventArgs e)
        {
            ShowItem(ItemToShow.CheckInNotes);
        }

        private void btnPolicyWarnings_Click(object sender, EventArgs e)
        {
            ShowItem(ItemToShow.PolicyWarnings);
        }

        #endregion

        /// <summary>
        /// The five views share the same location and size, so exactly one is made visible and the
        /// rest are hidden. Each flag is true only for its own value.
        /// </summary>
        private void ShowItem(ItemToShow itemToShow)
        {
            changeSetGeneralInfo1.Visible = (itemToShow == ItemToShow.GeneralInformation);
            changeSetChanges1.Visible = (itemToShow == ItemToShow.SourceFiles);
            changeSetWorkItems1.Visible = (itemToShow == ItemToShow.WorkItems);
            changeSetCheckInNotes1.Visible = (itemToShow == ItemToShow.CheckInNotes);
            changeSetPolicy1.Visible = (itemToShow == ItemToShow.PolicyWarnings);
        }

        /// <summary>
        /// Load the changeset's data.
        /// </summary>
        public void LoadChangeSetData()
        {
            if (ChangeSet == null)
            {
                throw new InvalidOperationException("The ChangeSet data must be filled before loading it's information.");
            }
            
            // Showing general info first means a reload resets the display to that view, whichever
            // button was used last.
            ShowItem(ItemToShow.GeneralInformation);
            changeSetGeneralInfo1.LoadGeneralInfo(ChangeSet);
            changeSetChanges1.LoadChanges(ChangeSet);
            changeSetWorkItems1.LoadWorkItems(ChangeSet);
        }

        /// <summary>
        /// Records the press point in title bar coordinates, and MouseMove measures the drag
        /// distance from it.
        /// </summary>
        private void titleBar_MouseDown(object sender, MouseEventArgs e)
        {
            _titleBarIsSelected = true;
            _titleBarStartLocation = e.Location;
        }

        private void titleBar_MouseUp(object sender, MouseEventArgs e)
        {
            _titleBarIsSelected = false;
        }

        private bool _titleBarIsSelected = false;
        private Point _titleBarStartLocation;

        private void titleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if ((_titleBarIsSelected) && (e.Location.Equals(_titleBarStartLocation) == false))
            {
                // Shifts the control by how far the cursor moved from the press point. If pressed
                // at (10,5) and moved to (14,8), Location moves by (4,3). Because the title bar
                // moves with the control, the cursor is back at (10,5) in its coordinates, so the
                // start point stays valid without updating.
                Point newLocation = new Point(Location.X + e.X - _titleBarStartLocation.X, 
                    Location.Y + e.Y - _titleBarStartLocation.Y);

                Location = newLocation;
            }
        }

        /// <summary>
        /// Hides rather than disposes, so the loaded data stays and the control can be shown again.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }    

        #region Dispose method

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeSetDisplay));
            this.btnGeneralInformation = new System.Windows.Forms.ToolStripButton();
            this.btnSourceFiles = new System.Windows.Forms.ToolStripButton();
            this.btnWorkItems = new System.Windows.Forms.ToolStripButton();
            this.btnCheckInNotes = new System.Windows.Forms.ToolStripButton();
            this.btnPolicyWarnings = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.titleBar = new Ascend.Windows.Forms.GradientCaption();
            this.btnClose = new System.Windows.Forms.Button();
            this.changeSetWorkItems1 = new CodePlex.Vertigo.UI.UserControls.ChangeSetWorkItems();
            this.changeSetCheckInNotes1 = new CodePlex.Vertigo.UI.UserControls.ChangeSetCheckInNotes();
            this.changeSetChanges1 = new CodePlex.Vertigo.UI.UserControls.ChangeSetChanges();
            this.changeSetGeneralInfo1 = new CodePlex.Vertigo.UI.UserControls.ChangeSetGeneralInfo();
            this.changeSetPolicy1 = new CodePlex.Vertigo.UI.UserControls.ChangeSetPolicy();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGeneralInformation
            // 
            this.btnGeneralInformation.ForeColor = System.Drawing.Color.Black;
            this.btnGeneralInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneralInformation.Image")));
            this.btnGeneralInformation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGeneralInformation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGeneralInformation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGeneralInformation.Name = "btnGeneralInformation";
            this.btnGeneralInformation.Size = new System.Drawing.Size(84, 43);
            this.btnGeneralInformation.Text = "&General Info";
            this.btnGeneralInformation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGeneralInformation.ToolTipText = "Click here to see the general information about this changeset.";
            this.btnGeneralInformation.Click += new System.EventHandler(this.btnGeneralInformation_Click);
            // 
            // btnSourceFiles
            // 
            this.btnSourceFiles.ForeColor = System.Drawing.Color.Black;
            this.btnSourceFiles.Image = ((System.Drawing.Image)(resources.GetObject("btnSourceFiles.Image")));
            this.btnSourceFiles.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSourceFiles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSourceFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSourceFiles.Name = "btnSourceFiles";
            this.btnSourceFiles.Size = new System.Drawing.Size(84, 47);
            this.btnSourceFiles.Text = "&Source Files";
            this.btnSourceFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSourceFiles.ToolTipText = "Click here to see the source files associated with this changeset.";
            this.btnSourceFiles.Click += new System.EventHandler(this.btnSourceFiles_Click);
            // 
            // btnWorkItems
            // 
            this.btnWorkItems.ForeColor = System.Drawing.Color.Black;
            this.btnWorkItems.Image = ((System.Drawing.Image)(resources.GetObject("btnWorkItems.Image")));
            this.btnWorkItems.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWorkItems.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnWorkItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWorkItems.Name = "btnWorkItems";
            this.btnWorkItems.Size = new System.Drawing.Size(84, 47);
            this.btnWorkItems.Text = "&Work Items";
            this.btnWorkItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnWorkItems.ToolTipText = "Click here to see the work items associated with this changeset.";
            this.btnWorkItems.Click += new System.EventHandler(this.btnWorkItems_Click);
            // 
            // btnCheckInNotes
            // 
            this.btnCheckInNotes.ForeColor = System.Drawing.Color.Black;
            this.btnCheckInNotes.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckInNotes.Image")));
            this.btnCheckInNotes.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCheckInNotes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCheckInNotes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCheckInNotes.Name = "btnCheckInNotes";
            this.btnCheckInNotes.Size = new System.Drawing.Size(84, 45);
            this.btnCheckInNotes.Text = "&Check-in Notes";
            this.btnCheckInNotes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCheckInNotes.ToolTipText = "Click here to see the check-in notes associated with this changeset.";
            this.btnCheckInNotes.Click += new System.EventHandler(this.btnCheckInNotes_Click);
            // 
            // btnPolicyWarnings
            // 
            this.btnPolicyWarnings.Image = ((System.Drawing.Image)(resources.GetObject("btnPolicyWarnings.Image")));
            this.btnPolicyWarnings.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPolicyWarnings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPolicyWarnings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPolicyWarnings.Name = "btnPolicyWarnings";
            this.btnPolicyWarnings.Size = new System.Drawing.Size(84, 49);
            this.btnPolicyWarnings.Text = "Policy &Warnings";
            this.btnPolicyWarnings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPolicyWarnings.ToolTipText = "Click here to see the policy warnings associated with this changeset.";
            this.btnPolicyWarnings.Click += new System.EventHandler(this.btnPolicyWarnings_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGeneralInformation,
            this.btnSourceFiles,
            this.btnWorkItems,
            this.btnCheckInNotes,
            this.btnPolicyWarnings});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 23);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(87, 261);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // titleBar
            // 
            this.titleBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.titleBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.titleBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleBar.GradientHighColor = System.Drawing.Color.SteelBlue;
            this.titleBar.Location = new System.Drawing.Point(0, 0);
            this.titleBar.Name = "titleBar";
            this.titleBar.Size = new System.Drawing.Size(524, 23);
            this.titleBar.TabIndex = 0;
            this.titleBar.Text = "Properties";
            this.titleBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseMove);
            this.titleBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseUp);
            this.titleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseDown);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSlateGray;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(501, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(18, 18);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // changeSetWorkItems1
            // 
            this.changeSetWorkItems1.BackColor = System.Drawing.Color.Transparent;
            this.changeSetWorkItems1.Location = new System.Drawing.Point(85, 23);
            this.changeSetWorkItems1.Name = "changeSetWorkItems1";
            this.changeSetWorkItems1.Size = new System.Drawing.Size(439, 260);
            this.changeSetWorkItems1.TabIndex = 3;
            // 
            // changeSetCheckInNotes1
            // 
            this.changeSetCheckInNotes1.Location = new System.Drawing.Point(85, 23);
            this.changeSetCheckInNotes1.Name = "changeSetCheckInNotes1";
            this.changeSetCheckInNotes1.Size = new System.Drawing.Size(439, 260);
            this.changeSetCheckInNotes1.TabIndex = 4;
            // 
            // changeSetChanges1
            // 
            this.changeSetChanges1.BackColor = System.Drawing.Color.Transparent;
            this.changeSetChanges1.Location = new System.Drawing.Point(85, 23);
            this.changeSetChanges1.Name = "changeSetChanges1";
            this.changeSetChanges1.Size = new System.Drawing.Size(439, 260);
            this.changeSetChanges1.TabIndex = 2;
            // 
            // changeSetGeneralInfo1
            // 
            this.changeSetGeneralInfo1.BackColor = System.Drawing.Color.Transparent;
            this.changeSetGeneralInfo1.Location = new System.Drawing.Point(85, 23);
            this.changeSetGeneralInfo1.Name = "changeSetGeneralInfo1";
            this.changeSetGeneralInfo1.Size = new System.Drawing.Size(439, 260);
            this.changeSetGeneralInfo1.TabIndex = 1;
            this.changeSetGeneralInfo1.Visible = false;
            // 
            // changeSetPolicy1
            // 
            this.changeSetPolicy1.Location = new System.Drawing.Point(85, 23);
            this.changeSetPolicy1.Name = "changeSetPolicy1";
            this.changeSetPolicy1.Size = new System.Drawing.Size(439, 260);
            this.changeSetPolicy1.TabIndex = 5;
            // 
            // ChangeSetDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.changeSetWorkItems1);
            this.Controls.Add(this.changeSetCheckInNotes1);
            this.Controls.Add(this.changeSetChanges1);
            this.Controls.Add(this.changeSetGeneralInfo1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.changeSetPolicy1);
            this.Controls.Add(this.titleBar);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "ChangeSetDisplay";
            this.Size = new System.Drawing.Size(524, 284);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
