/*
 * Shows a "Check-in Notes" caption over a panel holding a fixed "Under Development..." label. It
 * takes no changeset data, so its owner can only show or hide it.
 */
namespace CodePlex.Vertigo.UI.UserControls
{
    using System.Drawing;
    using System.Windows.Forms;
    using Ascend;
    using Ascend.Windows.Forms;

    public class ChangeSetCheckInNotes : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Dispose method

        /// <summary>
        /// Disposes the components container only when called through Dispose() and only if one
        /// exists, then lets the base class dispose the child controls.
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
        private System.Windows.Forms.Label lblUnderDevelopment;
        private GradientCaption lblGeneralInfo;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gradientPanel2 = new Ascend.Windows.Forms.GradientPanel();
            this.lblUnderDevelopment = new System.Windows.Forms.Label();
            this.lblGeneralInfo = new Ascend.Windows.Forms.GradientCaption();
            this.gradientPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel2
            // 
            this.gradientPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.gradientPanel2.Controls.Add(this.lblUnderDevelopment);
            this.gradientPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanel2.Location = new System.Drawing.Point(0, 22);
            this.gradientPanel2.Name = "gradientPanel2";
            this.gradientPanel2.Size = new System.Drawing.Size(271, 237);
            this.gradientPanel2.TabIndex = 17;
            // 
            // lblUnderDevelopment
            // 
            this.lblUnderDevelopment.AutoSize = true;
            this.lblUnderDevelopment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnderDevelopment.Location = new System.Drawing.Point(68, 107);
            this.lblUnderDevelopment.Name = "lblUnderDevelopment";
            this.lblUnderDevelopment.Size = new System.Drawing.Size(129, 13);
            this.lblUnderDevelopment.TabIndex = 4;
            this.lblUnderDevelopment.Text = "Under Development...";
            this.lblUnderDevelopment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGeneralInfo
            // 
            this.lblGeneralInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.lblGeneralInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.lblGeneralInfo.Name = "lblGeneralInfo";
            this.lblGeneralInfo.Size = new System.Drawing.Size(271, 22);
            this.lblGeneralInfo.TabIndex = 16;
            this.lblGeneralInfo.Text = "Check-in Notes";
            // 
            // ChangeSetCheckInNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gradientPanel2);
            this.Controls.Add(this.lblGeneralInfo);
            this.Name = "ChangeSetCheckInNotes";
            this.Size = new System.Drawing.Size(271, 259);
            this.gradientPanel2.ResumeLayout(false);
            this.gradientPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion     
        #region Constructor
        public ChangeSetCheckInNotes()
        {
            InitializeComponent();
        }
        #endregion    
    }
}
