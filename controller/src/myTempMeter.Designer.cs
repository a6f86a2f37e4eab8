namespace controller
{
    partial class myTempMeter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "myTempMeter";
            this.Size = new System.Drawing.Size(61, 292);
            this.Load += new System.EventHandler(this.myTempMeter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.myTempMeter_Paint);
            this.ResumeLayout(false);
        }
    }
}
