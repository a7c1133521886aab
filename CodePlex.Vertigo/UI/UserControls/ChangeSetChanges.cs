/*
 * Lists the files touched by a changeset in a grid, with one row per change giving the file name,
 * change type and server folder. LoadChanges builds a new single-table DataSet on each call and
 * binds it to the grid, replacing whatever was shown before. The grid sits in a panel below a
 * caption, and users can't add, delete or resize rows.
 */
namespace CodePlex.Vertigo.UI.UserControls
{
    using System.Data;
    using System.IO;
    using System.Windows.Forms;

    using Ascend;
    using Ascend.Windows.Forms;
    using Microsoft.TeamFoundation.VersionControl.Client;
    using Microsoft.TeamFoundation.VersionControl.Common;

    /// <summary>
    /// Shows the source files changed in a changeset.
    /// </summary>
    public class ChangeSetChanges : UserControl
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        #endregion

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

        private GradientPanel gradientPanel2;
        private DataGridView dtgSourceFiles;
        private GradientCaption lblGeneralInfo;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gradientPanel2 = new Ascend.Windows.Forms.GradientPanel();
            this.dtgSourceFiles = new System.Windows.Forms.DataGridView();
            this.lblGeneralInfo = new Ascend.Windows.Forms.GradientCaption();
            this.gradientPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSourceFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel2
            // 
            this.gradientPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.gradientPanel2.Controls.Add(this.dtgSourceFiles);
            this.gradientPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanel2.Location = new System.Drawing.Point(0, 22);
            this.gradientPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.gradientPanel2.Name = "gradientPanel2";
            this.gradientPanel2.Size = new System.Drawing.Size(439, 235);
            this.gradientPanel2.TabIndex = 13;
            // 
            // dtgSourceFiles
            // 
            this.dtgSourceFiles.AllowUserToAddRows = false;
            this.dtgSourceFiles.AllowUserToDeleteRows = false;
            this.dtgSourceFiles.AllowUserToResizeRows = false;
            this.dtgSourceFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgSourceFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgSourceFiles.Location = new System.Drawing.Point(0, 0);
            this.dtgSourceFiles.Margin = new System.Windows.Forms.Padding(6);
            this.dtgSourceFiles.MultiSelect = false;
            this.dtgSourceFiles.Name = "dtgSourceFiles";
            this.dtgSourceFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgSourceFiles.ShowEditingIcon = false;
            this.dtgSourceFiles.Size = new System.Drawing.Size(439, 235);
            this.dtgSourceFiles.TabIndex = 0;
            // 
            // lblGeneralInfo
            // 
            this.lblGeneralInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.lblGeneralInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.lblGeneralInfo.Name = "lblGeneralInfo";
            this.lblGeneralInfo.Size = new System.Drawing.Size(439, 22);
            this.lblGeneralInfo.TabIndex = 12;
            this.lblGeneralInfo.Text = "Source Files";
            // 
            // ChangeSetChanges
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gradientPanel2);
            this.Controls.Add(this.lblGeneralInfo);
            this.Name = "ChangeSetChanges";
            this.Size = new System.Drawing.Size(439, 257);
            this.gradientPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgSourceFiles)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion     
        #region Constructor
        public ChangeSetChanges()
        {
            InitializeComponent();
        }
        #endregion    
        /// <summary>
        /// Each Change yields one row. A changeset with no changes gives an empty table, so the
        /// grid shows only its headers.
        /// </summary>
        public void LoadChanges(Changeset changeset)
        {
            DataSet ds = new DataSet();
            DataTable dtChanges = ds.Tables.Add("Changes");

            dtChanges.Columns.Add("SourceFile", typeof(string));
            dtChanges.Columns.Add("Change", typeof(string));
            dtChanges.Columns.Add("Directory", typeof(string));

            foreach (Change change in changeset.Changes)
            {
                DataRow xRow = dtChanges.NewRow();

                // Server paths use '/', which Path.GetFileName also treats as a separator. For
                // example, "$/Proj/src/a.cs" gives "a.cs" here and "$/Proj/src" for Directory.
                xRow["SourceFile"] = Path.GetFileName(change.Item.ServerItem);
                xRow["Change"] = change.ChangeType.ToString();
                xRow["Directory"] = VersionControlPath.GetFolderName(change.Item.ServerItem);
                dtChanges.Rows.Add(xRow);
            }

            // The member name must match the table name added above, or the grid can't find the
            // table to show.
            dtgSourceFiles.DataMember = "Changes";
            dtgSourceFiles.DataSource = ds;
        }
    }
}
