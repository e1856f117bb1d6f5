namespace RichImageBox {
    partial class RichPictureBox {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.panel = new System.Windows.Forms.Panel();
            this.triangularButtonMin = new RichImageBox.TriangularButton();
            this.triangularButtonPlus = new RichImageBox.TriangularButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PictureBox
            // 
            this.PictureBox.Location = new System.Drawing.Point(0, 0);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(753, 621);
            this.PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox.TabIndex = 0;
            this.PictureBox.TabStop = false;
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.PictureBox);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(337, 257);
            this.panel.TabIndex = 5;
            // 
            // triangularButtonMin
            // 
            this.triangularButtonMin.BackColor = System.Drawing.SystemColors.Control;
            this.triangularButtonMin.Clicked = false;
            this.triangularButtonMin.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.triangularButtonMin.Location = new System.Drawing.Point(320, 240);
            this.triangularButtonMin.Name = "triangularButtonMin";
            this.triangularButtonMin.Size = new System.Drawing.Size(17, 17);
            this.triangularButtonMin.TabIndex = 6;
            this.triangularButtonMin.TriangleDirection = RichImageBox.TriangleDirection.RightBottom;
            this.triangularButtonMin.UseVisualStyleBackColor = false;
            this.triangularButtonMin.Click += new System.EventHandler(this.triangularButtonMin_Click);
            // 
            // triangularButtonPlus
            // 
            this.triangularButtonPlus.BackColor = System.Drawing.SystemColors.Control;
            this.triangularButtonPlus.Clicked = false;
            this.triangularButtonPlus.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.triangularButtonPlus.Location = new System.Drawing.Point(320, 240);
            this.triangularButtonPlus.Name = "triangularButtonPlus";
            this.triangularButtonPlus.Size = new System.Drawing.Size(17, 17);
            this.triangularButtonPlus.TabIndex = 3;
            this.triangularButtonPlus.TriangleDirection = RichImageBox.TriangleDirection.LeftUp;
            this.triangularButtonPlus.UseVisualStyleBackColor = false;
            this.triangularButtonPlus.Click += new System.EventHandler(this.triangularButtonPlus_Click);
            // 
            // RichPictureBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.triangularButtonMin);
            this.Controls.Add(this.triangularButtonPlus);
            this.Controls.Add(this.panel);
            this.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Name = "RichPictureBox";
            this.Size = new System.Drawing.Size(337, 257);
            this.BackColorChanged += new System.EventHandler(this.RichPictureBox_BackColorChanged);
            this.ForeColorChanged += new System.EventHandler(this.RichPictureBox_ForeColorChanged);
            this.SizeChanged += new System.EventHandler(this.RichPictureBox_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TriangularButton triangularButtonPlus;
        private System.Windows.Forms.Panel panel;
        private TriangularButton triangularButtonMin;
        public System.Windows.Forms.PictureBox PictureBox;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
