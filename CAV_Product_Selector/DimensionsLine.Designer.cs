namespace CAV_Product_Selector {
    public class DimensionsLine : System.Windows.Forms.UserControl {
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.TextBox txtBxDimLine1;
		internal System.Windows.Forms.Label lblDimLine1Desc;
		internal System.Windows.Forms.Label lblDimLine1Unit;

        public DimensionsLine() {
            InitializeComponent();
        }

		protected override void Dispose(bool disposing) {
			if ((disposing && (components != null))) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
            this.txtBxDimLine1 = new System.Windows.Forms.TextBox();
            this.lblDimLine1Desc = new System.Windows.Forms.Label();
            this.lblDimLine1Unit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtBxDimLine1
            // 
            this.txtBxDimLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.txtBxDimLine1.Location = new System.Drawing.Point(140, 1);
            this.txtBxDimLine1.Name = "txtBxDimLine1";
            this.txtBxDimLine1.ReadOnly = true;
            this.txtBxDimLine1.Size = new System.Drawing.Size(88, 20);
            this.txtBxDimLine1.TabIndex = 46;
            // 
            // lblDimLine1Desc
            // 
            this.lblDimLine1Desc.AutoSize = true;
            this.lblDimLine1Desc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDimLine1Desc.Location = new System.Drawing.Point(3, 4);
            this.lblDimLine1Desc.Name = "lblDimLine1Desc";
            this.lblDimLine1Desc.Size = new System.Drawing.Size(23, 13);
            this.lblDimLine1Desc.TabIndex = 45;
            this.lblDimLine1Desc.Text = "line";
            // 
            // lblDimLine1Unit
            // 
            this.lblDimLine1Unit.AutoSize = true;
            this.lblDimLine1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDimLine1Unit.Location = new System.Drawing.Point(230, 4);
            this.lblDimLine1Unit.Name = "lblDimLine1Unit";
            this.lblDimLine1Unit.Size = new System.Drawing.Size(13, 13);
            this.lblDimLine1Unit.TabIndex = 47;
            this.lblDimLine1Unit.Text = "()";
            // 
            // DimensionsLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.txtBxDimLine1);
            this.Controls.Add(this.lblDimLine1Desc);
            this.Controls.Add(this.lblDimLine1Unit);
            this.Name = "DimensionsLine";
            this.Size = new System.Drawing.Size(282, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
