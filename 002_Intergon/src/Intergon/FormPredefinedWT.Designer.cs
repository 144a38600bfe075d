namespace Intergon
{
    partial class FormPredefinedWT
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
            this.textBoxWT = new System.Windows.Forms.TextBox();
            this.buttonOKWT = new System.Windows.Forms.Button();
            this.buttonCancelWT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxWT
            // 
            this.textBoxWT.AcceptsReturn = true;
            this.textBoxWT.Location = new System.Drawing.Point(18, 18);
            this.textBoxWT.Multiline = true;
            this.textBoxWT.Name = "textBoxWT";
            this.textBoxWT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxWT.Size = new System.Drawing.Size(664, 300);
            this.textBoxWT.TabIndex = 0;
            // 
            // buttonOKWT
            // 
            this.buttonOKWT.Location = new System.Drawing.Point(430, 335);
            this.buttonOKWT.Name = "buttonOKWT";
            this.buttonOKWT.Size = new System.Drawing.Size(112, 46);
            this.buttonOKWT.TabIndex = 1;
            this.buttonOKWT.Text = "OK";
            this.buttonOKWT.UseVisualStyleBackColor = true;
            this.buttonOKWT.Click += new System.EventHandler(this.buttonOKWT_Click);
            // 
            // buttonCancelWT
            // 
            this.buttonCancelWT.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelWT.Location = new System.Drawing.Point(570, 335);
            this.buttonCancelWT.Name = "buttonCancelWT";
            this.buttonCancelWT.Size = new System.Drawing.Size(112, 46);
            this.buttonCancelWT.TabIndex = 2;
            this.buttonCancelWT.Text = "Anuluj";
            this.buttonCancelWT.UseVisualStyleBackColor = true;
            // 
            // FormPredefinedWT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelWT;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.buttonCancelWT);
            this.Controls.Add(this.buttonOKWT);
            this.Controls.Add(this.textBoxWT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPredefinedWT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Twój tekst dotyczący stanowiska";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxWT;
        private System.Windows.Forms.Button buttonOKWT;
        private System.Windows.Forms.Button buttonCancelWT;
    }
}
