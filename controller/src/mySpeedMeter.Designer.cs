namespace controller
{
    partial class mySpeedMeter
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
            this.Name = "mySpeedMeter";
            this.Size = new System.Drawing.Size(402, 347);
            this.Load += new System.EventHandler(this.mySpeedMeter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.mySpeedMeter_Paint);
            this.Resize += new System.EventHandler(this.mySpeedMeter_Resize);
            this.ResumeLayout(false);
        }
    }
}
