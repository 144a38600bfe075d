namespace Intergon
{
    partial class InstrukcjaObslugi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.webBrowserInstrukcja = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserInstrukcja
            // 
            this.webBrowserInstrukcja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserInstrukcja.Location = new System.Drawing.Point(0, 0);
            this.webBrowserInstrukcja.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserInstrukcja.Name = "webBrowserInstrukcja";
            this.webBrowserInstrukcja.Size = new System.Drawing.Size(900, 700);
            this.webBrowserInstrukcja.TabIndex = 0;
            // 
            // InstrukcjaObslugi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.webBrowserInstrukcja);
            this.MinimizeBox = false;
            this.Name = "InstrukcjaObslugi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Instrukcja obsługi";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowserInstrukcja;
    }
}
