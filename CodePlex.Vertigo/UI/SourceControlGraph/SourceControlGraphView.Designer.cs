namespace CodePlex.Vertigo.UI.SourceControlGraph
{
    partial class SourceControlGraphView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SourceControlGraphView));
            this.tlbMenu = new System.Windows.Forms.ToolStrip();
            this.btnManageServers = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblItemToQuery = new System.Windows.Forms.ToolStripLabel();
            this.txtItemToQuery = new System.Windows.Forms.ToolStripTextBox();
            this.btnBuildTree = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDiagramDirection = new System.Windows.Forms.ToolStripSplitButton();
            this.horizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnZoom = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblConnectedTo = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.diagramControl = new Netron.Lithium.LithiumControl();
            this.pnlGraphCreation = new Ascend.Windows.Forms.GradientPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.progress = new Ascend.Windows.Forms.GradientAnimation();
            this.gradientCaption1 = new Ascend.Windows.Forms.GradientCaption();
            this.btnCancelGraphCreation = new System.Windows.Forms.Button();
            this.tlbQuery = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtUser = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.diagramContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.getThisVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.compareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mergeWithToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlbMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.diagramControl.SuspendLayout();
            this.pnlGraphCreation.SuspendLayout();
            this.tlbQuery.SuspendLayout();
            this.diagramContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlbMenu
            // 
            this.tlbMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnManageServers,
            this.toolStripSeparator1,
            this.lblItemToQuery,
            this.txtItemToQuery,
            this.btnBuildTree,
            this.toolStripSeparator2,
            this.btnDiagramDirection,
            this.btnZoom});
            this.tlbMenu.Location = new System.Drawing.Point(0, 0);
            this.tlbMenu.Name = "tlbMenu";
            this.tlbMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlbMenu.Size = new System.Drawing.Size(732, 25);
            this.tlbMenu.TabIndex = 0;
            // 
            // btnManageServers
            // 
            this.btnManageServers.Image = global::CodePlex.Vertigo.Properties.Resources.teamprojects;
            this.btnManageServers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnManageServers.Name = "btnManageServers";
            this.btnManageServers.Size = new System.Drawing.Size(105, 22);
            this.btnManageServers.Text = "Manage Servers";
            this.btnManageServers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnManageServers.ToolTipText = "Click here to manage the list of team foundation servers you are connected to.";
            this.btnManageServers.Click += new System.EventHandler(this.btnManageServers_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(2, 0, 8, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // lblItemToQuery
            // 
            this.lblItemToQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemToQuery.Name = "lblItemToQuery";
            this.lblItemToQuery.Size = new System.Drawing.Size(79, 22);
            this.lblItemToQuery.Text = "Item to Query:";
            // 
            // txtItemToQuery
            // 
            this.txtItemToQuery.AcceptsReturn = true;
            this.txtItemToQuery.AutoSize = false;
            this.txtItemToQuery.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.txtItemToQuery.Name = "txtItemToQuery";
            this.txtItemToQuery.Size = new System.Drawing.Size(300, 25);
            this.txtItemToQuery.Text = "$/TFSVTreeBrowse/SampleSourceStructuresForTest/VertigoTestData/HelloWorld.vb";
            this.txtItemToQuery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemToQuery_KeyPress);
            // 
            // btnBuildTree
            // 
            this.btnBuildTree.BackColor = System.Drawing.Color.SlateGray;
            this.btnBuildTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuildTree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBuildTree.Image = global::CodePlex.Vertigo.Properties.Resources.chart_organisation;
            this.btnBuildTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBuildTree.Name = "btnBuildTree";
            this.btnBuildTree.Size = new System.Drawing.Size(23, 22);
            this.btnBuildTree.ToolTipText = "Click here to build a tree of the selected item to query.";
            this.btnBuildTree.Click += new System.EventHandler(this.btnBuildTree_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDiagramDirection
            // 
            this.btnDiagramDirection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDiagramDirection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.horizontalToolStripMenuItem,
            this.verticalToolStripMenuItem});
            this.btnDiagramDirection.Image = ((System.Drawing.Image)(resources.GetObject("btnDiagramDirection.Image")));
            this.btnDiagramDirection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDiagramDirection.Name = "btnDiagramDirection";
            this.btnDiagramDirection.Size = new System.Drawing.Size(32, 22);
            this.btnDiagramDirection.Text = "toolStripSplitButton1";
            this.btnDiagramDirection.ToolTipText = "Choose between horizontal or vertical diagram";
            // 
            // horizontalToolStripMenuItem
            // 
            this.horizontalToolStripMenuItem.Name = "horizontalToolStripMenuItem";
            this.horizontalToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.horizontalToolStripMenuItem.Text = "Horizontal diagram";
            this.horizontalToolStripMenuItem.Click += new System.EventHandler(this.horizontalToolStripMenuItem_Click);
            // 
            // verticalToolStripMenuItem
            // 
            this.verticalToolStripMenuItem.Checked = true;
            this.verticalToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.verticalToolStripMenuItem.Name = "verticalToolStripMenuItem";
            this.verticalToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.verticalToolStripMenuItem.Text = "Vertical diagram";
            this.verticalToolStripMenuItem.Click += new System.EventHandler(this.verticalToolStripMenuItem_Click);
            // 
            // btnZoom
            // 
            this.btnZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem10,
            this.toolStripMenuItem6,
            this.toolStripMenuItem11,
            this.toolStripMenuItem7,
            this.toolStripMenuItem12,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.btnZoom.Image = ((System.Drawing.Image)(resources.GetObject("btnZoom.Image")));
            this.btnZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(29, 22);
            this.btnZoom.Text = "toolStripDropDownButton1";
            this.btnZoom.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btnZoom_DropDownItemClicked);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem4.Text = "25 %";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem5.Text = "50 %";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem10.Text = "75 %";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Checked = true;
            this.toolStripMenuItem6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem6.Text = "100 %";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem11.Text = "125 %";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem7.Text = "150 %";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem12.Text = "175 %";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem8.Text = "200 %";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem9.Text = "300 %";
            // 
            // directorySearcher1
            // 
            this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
            // 
            // statusStrip1
            // 
            this.statusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblConnectedTo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 437);
            this.statusStrip1.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(732, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblConnectedTo
            // 
            this.lblConnectedTo.Margin = new System.Windows.Forms.Padding(0, 3, 15, 2);
            this.lblConnectedTo.Name = "lblConnectedTo";
            this.lblConnectedTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblConnectedTo.Size = new System.Drawing.Size(199, 17);
            this.lblConnectedTo.Text = "Currently Connected to: Not Connected";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.diagramControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(732, 387);
            this.panel1.TabIndex = 2;
            // 
            // diagramControl
            // 
            this.diagramControl.AutoScroll = true;
            this.diagramControl.BranchHeight = 70;
            this.diagramControl.ConnectionType = Netron.Lithium.ConnectionType.Bezier;
            this.diagramControl.Controls.Add(this.pnlGraphCreation);
            this.diagramControl.LayoutDirection = Netron.Lithium.TreeDirection.Vertical;
            this.diagramControl.LayoutEnabled = true;
            this.diagramControl.Location = new System.Drawing.Point(3, 0);
            this.diagramControl.Name = "diagramControl";
            this.diagramControl.Size = new System.Drawing.Size(5000, 5000);
            this.diagramControl.TabIndex = 0;
            this.diagramControl.WordSpacing = 20;
            this.diagramControl.ZoomFactor = 1F;
            this.diagramControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diagramControl_MouseUp);
            // 
            // pnlGraphCreation
            // 
            this.pnlGraphCreation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.pnlGraphCreation.Border = new Ascend.Border(1);
            this.pnlGraphCreation.BorderColor = new Ascend.BorderColor(System.Drawing.Color.SteelBlue);
            this.pnlGraphCreation.Controls.Add(this.label1);
            this.pnlGraphCreation.Controls.Add(this.progress);
            this.pnlGraphCreation.Controls.Add(this.gradientCaption1);
            this.pnlGraphCreation.Controls.Add(this.btnCancelGraphCreation);
            this.pnlGraphCreation.Location = new System.Drawing.Point(167, 144);
            this.pnlGraphCreation.Name = "pnlGraphCreation";
            this.pnlGraphCreation.Size = new System.Drawing.Size(398, 210);
            this.pnlGraphCreation.TabIndex = 0;
            this.pnlGraphCreation.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(335, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Please wait while Team Foundation Server information is retrieved...";
            // 
            // progress
            // 
            this.progress.AntiAlias = true;
            this.progress.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.progress.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.progress.Location = new System.Drawing.Point(21, 121);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(351, 20);
            this.progress.TabIndex = 1;
            this.progress.TabStop = false;
            // 
            // gradientCaption1
            // 
            this.gradientCaption1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.gradientCaption1.Location = new System.Drawing.Point(3, 3);
            this.gradientCaption1.Name = "gradientCaption1";
            this.gradientCaption1.Size = new System.Drawing.Size(392, 24);
            this.gradientCaption1.TabIndex = 0;
            this.gradientCaption1.Text = "Graph Creation Notice";
            // 
            // btnCancelGraphCreation
            // 
            this.btnCancelGraphCreation.Location = new System.Drawing.Point(300, 180);
            this.btnCancelGraphCreation.Name = "btnCancelGraphCreation";
            this.btnCancelGraphCreation.Size = new System.Drawing.Size(75, 23);
            this.btnCancelGraphCreation.TabIndex = 1;
            this.btnCancelGraphCreation.Text = "Cancel";
            this.btnCancelGraphCreation.UseVisualStyleBackColor = true;
            this.btnCancelGraphCreation.Click += new System.EventHandler(this.btnCancelGraphCreation_Click);
            // 
            // tlbQuery
            // 
            this.tlbQuery.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.txtUser,
            this.toolStripSeparator6});
            this.tlbQuery.Location = new System.Drawing.Point(0, 25);
            this.tlbQuery.Name = "tlbQuery";
            this.tlbQuery.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlbQuery.Size = new System.Drawing.Size(732, 25);
            this.tlbQuery.TabIndex = 3;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(33, 22);
            this.toolStripLabel3.Text = "User:";
            // 
            // txtUser
            // 
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // diagramContextMenu
            // 
            this.diagramContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propertiesToolStripMenuItem,
            this.toolStripMenuItem3,
            this.getThisVersionToolStripMenuItem,
            this.toolStripMenuItem1,
            this.compareToolStripMenuItem,
            this.toolStripMenuItem2,
            this.mergeWithToolStripMenuItem,
            this.mergeToolStripMenuItem});
            this.diagramContextMenu.Name = "diagramContextMenu";
            this.diagramContextMenu.Size = new System.Drawing.Size(161, 154);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 6);
            // 
            // getThisVersionToolStripMenuItem
            // 
            this.getThisVersionToolStripMenuItem.Name = "getThisVersionToolStripMenuItem";
            this.getThisVersionToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.getThisVersionToolStripMenuItem.Text = "Get this version";
            this.getThisVersionToolStripMenuItem.Click += new System.EventHandler(this.getThisVersionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
            // 
            // compareToolStripMenuItem
            // 
            this.compareToolStripMenuItem.Name = "compareToolStripMenuItem";
            this.compareToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.compareToolStripMenuItem.Text = "Compare";
            this.compareToolStripMenuItem.Click += new System.EventHandler(this.compareToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // mergeWithToolStripMenuItem
            // 
            this.mergeWithToolStripMenuItem.Name = "mergeWithToolStripMenuItem";
            this.mergeWithToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.mergeWithToolStripMenuItem.Text = "Merge with...";
            this.mergeWithToolStripMenuItem.Click += new System.EventHandler(this.mergeWithToolStripMenuItem_Click);
            // 
            // mergeToolStripMenuItem
            // 
            this.mergeToolStripMenuItem.Name = "mergeToolStripMenuItem";
            this.mergeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.mergeToolStripMenuItem.Text = "Merge";
            this.mergeToolStripMenuItem.Click += new System.EventHandler(this.mergeToolStripMenuItem_Click);
            // 
            // SourceControlGraphView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tlbQuery);
            this.Controls.Add(this.tlbMenu);
            this.Name = "SourceControlGraphView";
            this.Size = new System.Drawing.Size(732, 459);
            this.Load += new System.EventHandler(this.SourceControlGraphView_Load);
            this.tlbMenu.ResumeLayout(false);
            this.tlbMenu.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.diagramControl.ResumeLayout(false);
            this.pnlGraphCreation.ResumeLayout(false);
            this.pnlGraphCreation.PerformLayout();
            this.tlbQuery.ResumeLayout(false);
            this.tlbQuery.PerformLayout();
            this.diagramContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolStrip tlbMenu;
        private System.Windows.Forms.ToolStripButton btnManageServers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblItemToQuery;
        private System.Windows.Forms.ToolStripTextBox txtItemToQuery;
        private System.Windows.Forms.ToolStripButton btnBuildTree;
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblConnectedTo;
        private System.Windows.Forms.Panel panel1;
        private Ascend.Windows.Forms.GradientPanel pnlGraphCreation;
        private System.Windows.Forms.Label label1;
        private Ascend.Windows.Forms.GradientAnimation progress;
        private Ascend.Windows.Forms.GradientCaption gradientCaption1;
        private System.Windows.Forms.Button btnCancelGraphCreation;
        private Netron.Lithium.LithiumControl diagramControl;
        private System.Windows.Forms.ToolStrip tlbQuery;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox txtUser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ContextMenuStrip diagramContextMenu;
        private System.Windows.Forms.ToolStripMenuItem getThisVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem compareToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSplitButton btnDiagramDirection;
        private System.Windows.Forms.ToolStripMenuItem horizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mergeWithToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripDropDownButton btnZoom;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
    }
}
