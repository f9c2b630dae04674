namespace Player.Controls
{
    partial class CtrlProfileIntensities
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
            this.pnlIntensities = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlIntensities
            // 
            this.pnlIntensities.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlIntensities.AutoScroll = true;
            this.pnlIntensities.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlIntensities.Location = new System.Drawing.Point(3, 3);
            this.pnlIntensities.Name = "pnlIntensities";
            this.pnlIntensities.Size = new System.Drawing.Size(619, 149);
            this.pnlIntensities.TabIndex = 0;
            this.pnlIntensities.WrapContents = false;
            // 
            // CtrlProfileIntensities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlIntensities);
            this.Name = "CtrlProfileIntensities";
            this.Size = new System.Drawing.Size(625, 155);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlIntensities;
    }
}
