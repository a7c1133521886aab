/*
 * Lists the work items linked to a changeset in a read-only, single-selection grid under a
 * gradient caption. LoadWorkItems asks WorkItemHelper for the linked items, copies each one's id,
 * type name, title and state into a new DataTable and binds the grid to it, replacing what it
 * showed before. The grid's columns come from the table's columns.
 */
namespace CodePlex.Vertigo.UI.UserControls
{
    using System.Data;
    using System.Windows.Forms;

    using Ascend;
    using Ascend.Windows.Forms;
    using CodePlex.Vertigo.TeamFoundation.WorkItems;
    using Microsoft.TeamFoundation.VersionControl.Client;
    using Microsoft.TeamFoundation.WorkItemTracking.Client;

    /// <summary>
    /// Shows the work items linked to a changeset.
    /// </summary>
    public class ChangeSetWorkItems : UserControl
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Dispose method

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose and only if it exists; the
        /// base call disposes the grid and other child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private GradientPanel gradientPanel2;
        private DataGridView dtgWorkItems;
        private GradientCaption lblWorkItems;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gradientPanel2 = new Ascend.Windows.Forms.GradientPanel();
            this.dtgWorkItems = new System.Windows.Forms.DataGridView();
            this.lblWorkItems = new Ascend.Windows.Forms.GradientCaption();
            this.gradientPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgWorkItems)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel2
            // 
            this.gradientPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.gradientPanel2.Controls.Add(this.dtgWorkItems);
            this.gradientPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanel2.Location = new System.Drawing.Point(0, 22);
            this.gradientPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.gradientPanel2.Name = "gradientPanel2";
            this.gradientPanel2.Size = new System.Drawing.Size(439, 235);
            this.gradientPanel2.TabIndex = 13;
            // 
            // dtgWorkItems
            // 
            this.dtgWorkItems.AllowUserToAddRows = false;
            this.dtgWorkItems.AllowUserToDeleteRows = false;
            this.dtgWorkItems.AllowUserToResizeRows = false;
            this.dtgWorkItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgWorkItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgWorkItems.Location = new System.Drawing.Point(0, 0);
            this.dtgWorkItems.Margin = new System.Windows.Forms.Padding(6);
            this.dtgWorkItems.MultiSelect = false;
            this.dtgWorkItems.Name = "dtgWorkItems";
            this.dtgWorkItems.ReadOnly = true;
            this.dtgWorkItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgWorkItems.ShowEditingIcon = false;
            this.dtgWorkItems.Size = new System.Drawing.Size(439, 235);
            this.dtgWorkItems.TabIndex = 0;
            // 
            // lblWorkItems
            // 
            this.lblWorkItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.lblWorkItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWorkItems.Location = new System.Drawing.Point(0, 0);
            this.lblWorkItems.Name = "lblWorkItems";
            this.lblWorkItems.Size = new System.Drawing.Size(439, 22);
            this.lblWorkItems.TabIndex = 12;
            this.lblWorkItems.Text = "Work Items";
            // 
            // ChangeSetWorkItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gradientPanel2);
            this.Controls.Add(this.lblWorkItems);
            this.Name = "ChangeSetWorkItems";
            this.Size = new System.Drawing.Size(439, 257);
            this.gradientPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgWorkItems)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion     
        #region Constructor
        public ChangeSetWorkItems()
        {
            InitializeComponent();
        }
        #endregion    
        /// <summary>
        /// Builds a new DataSet on each call, with one row per work item linked to the changeset.
        /// </summary>
        public void LoadWorkItems(Changeset changeset)
        {
            DataSet ds = new DataSet();
            // The table name must match the DataMember set below, since the grid finds its table
            // inside the DataSet by that name.
            DataTable dtWorkItems = ds.Tables.Add("WorkItems");

            dtWorkItems.Columns.Add("Id", typeof(int));
            dtWorkItems.Columns.Add("Type", typeof(string));
            dtWorkItems.Columns.Add("Title", typeof(string));
            dtWorkItems.Columns.Add("State", typeof(string));

            // If no work items are linked, the table keeps its four columns and no rows, so the
            // grid shows headers only.
            foreach (WorkItem workItem in WorkItemHelper.GetWorkItemsForChangeSet(changeset))
            {
                // Values go in column order Id, Type, Title, State; Type stores the work item
                // type's name, not the type object.
                dtWorkItems.Rows.Add(workItem.Id, workItem.Type.Name, workItem.Title, workItem.State);
            }

            // Setting DataMember before DataSource lets the grid bind once, straight to the
            // WorkItems table, instead of first binding to the DataSet with no member named.
            dtgWorkItems.DataMember = "WorkItems";
            dtgWorkItems.DataSource = ds;
        }
    }
}
