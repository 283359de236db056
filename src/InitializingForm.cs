namespace PPDClient
{
    using System.Windows.Forms;

    /// <summary>
    /// The splash shown while the program connects to the service.
    /// </summary>
    public class InitializingForm : Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label Message;

        public InitializingForm()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Message = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PPDClient.Properties.Resources.Header1;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(393, 55);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Message
            // 
            this.Message.Location = new System.Drawing.Point(12, 70);
            this.Message.Name = "Message";
            this.Message.Size = new System.Drawing.Size(369, 20);
            this.Message.TabIndex = 1;
            this.Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InitializingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(393, 105);
            this.Controls.Add(this.Message);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "InitializingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Policy Downloader Plus";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
