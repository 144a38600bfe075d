namespace Intergon
{
    partial class FormCzyZapisac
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCzyZapisac));
            this.labelCzyZapisacPlik = new System.Windows.Forms.Label();
            this.buttonTak = new System.Windows.Forms.Button();
            this.buttonNie = new System.Windows.Forms.Button();
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCzyZapisacPlik
            // 
            this.labelCzyZapisacPlik.AutoSize = true;
            this.labelCzyZapisacPlik.Location = new System.Drawing.Point(150, 30);
            this.labelCzyZapisacPlik.Name = "labelCzyZapisacPlik";
            this.labelCzyZapisacPlik.Size = new System.Drawing.Size(129, 20);
            this.labelCzyZapisacPlik.TabIndex = 0;
            this.labelCzyZapisacPlik.Text = "Czy zapisać plik?";
            // 
            // buttonTak
            // 
            this.buttonTak.Location = new System.Drawing.Point(46, 75);
            this.buttonTak.Name = "buttonTak";
            this.buttonTak.Size = new System.Drawing.Size(110, 45);
            this.buttonTak.TabIndex = 1;
            this.buttonTak.Text = "TAK";
            this.buttonTak.UseVisualStyleBackColor = true;
            this.buttonTak.Click += new System.EventHandler(this.buttonTak_Click);
            // 
            // buttonNie
            // 
            this.buttonNie.Location = new System.Drawing.Point(206, 75);
            this.buttonNie.Name = "buttonNie";
            this.buttonNie.Size = new System.Drawing.Size(110, 45);
            this.buttonNie.TabIndex = 2;
            this.buttonNie.Text = "NIE";
            this.buttonNie.UseVisualStyleBackColor = true;
            this.buttonNie.Click += new System.EventHandler(this.buttonNie_Click);
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.Location = new System.Drawing.Point(366, 75);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new System.Drawing.Size(110, 45);
            this.buttonAnuluj.TabIndex = 3;
            this.buttonAnuluj.Text = "ANULUJ";
            this.buttonAnuluj.UseVisualStyleBackColor = true;
            this.buttonAnuluj.Click += new System.EventHandler(this.buttonAnuluj_Click);
            // 
            // FormCzyZapisac
            // 
            this.CancelButton = this.buttonAnuluj;
            this.Location = new System.Drawing.Point(1250, 750);
            this.ClientSize = new System.Drawing.Size(530, 157);
            this.ControlBox = false;
            this.Controls.Add(this.buttonNie);
            this.Controls.Add(this.buttonTak);
            this.Controls.Add(this.buttonAnuluj);
            this.Controls.Add(this.labelCzyZapisacPlik);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCzyZapisac";
            this.Text = "Czy zapisać zmiany";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCzyZapisacPlik;
        private System.Windows.Forms.Button buttonTak;
        private System.Windows.Forms.Button buttonNie;
        private System.Windows.Forms.Button buttonAnuluj;
    }
}
