namespace Intergon
{
    partial class FormNazwaCzynnosci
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
            this.buttonNazwaCzynnosciOK = new System.Windows.Forms.Button();
            this.nazwaCzynnosci = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonNazwaCzynnosciOK
            // 
            this.buttonNazwaCzynnosciOK.Location = new System.Drawing.Point(150, 69);
            this.buttonNazwaCzynnosciOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonNazwaCzynnosciOK.Name = "buttonNazwaCzynnosciOK";
            this.buttonNazwaCzynnosciOK.Size = new System.Drawing.Size(112, 35);
            this.buttonNazwaCzynnosciOK.TabIndex = 0;
            this.buttonNazwaCzynnosciOK.Text = "ok";
            this.buttonNazwaCzynnosciOK.UseVisualStyleBackColor = true;
            this.buttonNazwaCzynnosciOK.Click += new System.EventHandler(this.buttonNazwaCzynnosciOK_Click);
            // 
            // nazwaCzynnosci
            // 
            this.nazwaCzynnosci.Location = new System.Drawing.Point(18, 18);
            this.nazwaCzynnosci.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.nazwaCzynnosci.Name = "nazwaCzynnosci";
            this.nazwaCzynnosci.Size = new System.Drawing.Size(396, 26);
            this.nazwaCzynnosci.TabIndex = 1;
            // 
            // FormNazwaCzynnosci
            // 
            this.AcceptButton = this.buttonNazwaCzynnosciOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 129);
            this.Controls.Add(this.nazwaCzynnosci);
            this.Controls.Add(this.buttonNazwaCzynnosciOK);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNazwaCzynnosci";
            this.ShowIcon = false;
            this.Text = "Wpisz nazwę czynności";
            this.Activated += new System.EventHandler(this.FormNazwaCzynnosci_Activated);
            this.Shown += new System.EventHandler(this.FormNazwaCzynnosci_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonNazwaCzynnosciOK;
        public System.Windows.Forms.TextBox nazwaCzynnosci;
    }
}
