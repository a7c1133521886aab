/*
 * Displays a changeset's id, owner, creation date and comment in read-only text boxes inside a
 * gradient panel under a gradient caption. The constructor builds the layout through
 * InitializeComponent; LoadGeneralInfo then copies values from a Changeset into the boxes and can
 * be called again to overwrite them. Because the caption is added after the panel, WinForms docks
 * it to the top first and the filling panel takes the remaining height.
 */
namespace CodePlex.Vertigo.UI.UserControls
{
    using System.Windows.Forms;

    using Ascend;
    using Ascend.Windows.Forms;
    using Microsoft.TeamFoundation.VersionControl.Client;

    /// <summary>
    /// Shows a changeset's number, owner, date and comment.
    /// </summary>
    public class ChangeSetGeneralInfo : UserControl
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Dispose method

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose and only if it exists; the
        /// base call disposes the child controls.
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
        private System.Windows.Forms.Label lblChangeset;
        private System.Windows.Forms.TextBox txtChangeset;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.TextBox txtOwner;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private GradientCaption lblGeneralInfo;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gradientPanel2 = new Ascend.Windows.Forms.GradientPanel();
            this.lblChangeset = new System.Windows.Forms.Label();
            this.txtChangeset = new System.Windows.Forms.TextBox();
            this.lblOwner = new System.Windows.Forms.Label();
            this.txtOwner = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.lblGeneralInfo = new Ascend.Windows.Forms.GradientCaption();
            this.gradientPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel2
            // 
            this.gradientPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.gradientPanel2.Controls.Add(this.lblChangeset);
            this.gradientPanel2.Controls.Add(this.txtChangeset);
            this.gradientPanel2.Controls.Add(this.lblOwner);
            this.gradientPanel2.Controls.Add(this.txtOwner);
            this.gradientPanel2.Controls.Add(this.lblDate);
            this.gradientPanel2.Controls.Add(this.txtDate);
            this.gradientPanel2.Controls.Add(this.lblComment);
            this.gradientPanel2.Controls.Add(this.txtComment);
            this.gradientPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanel2.Location = new System.Drawing.Point(0, 22);
            this.gradientPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.gradientPanel2.Name = "gradientPanel2";
            this.gradientPanel2.Size = new System.Drawing.Size(439, 235);
            this.gradientPanel2.TabIndex = 13;
            // 
            // lblChangeset
            // 
            this.lblChangeset.AutoSize = true;
            this.lblChangeset.BackColor = System.Drawing.Color.Transparent;
            this.lblChangeset.Location = new System.Drawing.Point(12, 15);
            this.lblChangeset.Name = "lblChangeset";
            this.lblChangeset.TabIndex = 1;
            this.lblChangeset.Text = "Changeset:";
            // 
            // txtChangeset
            // 
            this.txtChangeset.Location = new System.Drawing.Point(90, 12);
            this.txtChangeset.Name = "txtChangeset";
            this.txtChangeset.ReadOnly = true;
            this.txtChangeset.Size = new System.Drawing.Size(330, 21);
            this.txtChangeset.TabIndex = 2;
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.BackColor = System.Drawing.Color.Transparent;
            this.lblOwner.Location = new System.Drawing.Point(12, 41);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.TabIndex = 3;
            this.lblOwner.Text = "Owner:";
            // 
            // txtOwner
            // 
            this.txtOwner.Location = new System.Drawing.Point(90, 38);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.ReadOnly = true;
            this.txtOwner.Size = new System.Drawing.Size(330, 21);
            this.txtOwner.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(12, 67);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "Date:";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(90, 64);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(330, 21);
            this.txtDate.TabIndex = 6;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.BackColor = System.Drawing.Color.Transparent;
            this.lblComment.Location = new System.Drawing.Point(12, 93);
            this.lblComment.Name = "lblComment";
            this.lblComment.TabIndex = 7;
            this.lblComment.Text = "Comment:";
            // 
            // txtComment
            // 
            this.txtComment.Multiline = true;
            this.txtComment.Location = new System.Drawing.Point(90, 90);
            this.txtComment.Name = "txtComment";
            this.txtComment.ReadOnly = true;
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(330, 130);
            this.txtComment.TabIndex = 8;
            // 
            // lblGeneralInfo
            // 
            this.lblGeneralInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.lblGeneralInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.lblGeneralInfo.Name = "lblGeneralInfo";
            this.lblGeneralInfo.Size = new System.Drawing.Size(439, 22);
            this.lblGeneralInfo.TabIndex = 12;
            this.lblGeneralInfo.Text = "General Information";
            // 
            // ChangeSetGeneralInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gradientPanel2);
            this.Controls.Add(this.lblGeneralInfo);
            this.Name = "ChangeSetGeneralInfo";
            this.Size = new System.Drawing.Size(439, 257);
            this.gradientPanel2.ResumeLayout(false);
            this.gradientPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion     
        #region Constructor
        public ChangeSetGeneralInfo()
        {
            // Must run before LoadGeneralInfo, which writes into the text boxes created here.
            InitializeComponent();
        }
        #endregion    
        /// <summary>
        /// Fills the fields from the changeset.
        /// </summary>
        public void LoadGeneralInfo(Changeset changeset)
        {
            txtChangeset.Text = changeset.ChangesetId.ToString();
            txtOwner.Text = changeset.Owner;
            // Formatted with the current culture's short date and long time pattern.
            txtDate.Text = changeset.CreationDate.ToString();
            // Setting a null comment leaves the box empty; long comments wrap and scroll in the
            // multiline box.
            txtComment.Text = changeset.Comment;
        }
    }
}
