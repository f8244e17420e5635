namespace ukladani
{
    partial class Form3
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.label1 = new System.Windows.Forms.Label();
            this.btn_novy = new System.Windows.Forms.Button();
            this.btn_zavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label1.Location = new System.Drawing.Point(80, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Uloženo";
            // 
            // btn_novy
            // 
            this.btn_novy.Location = new System.Drawing.Point(27, 74);
            this.btn_novy.Name = "btn_novy";
            this.btn_novy.Size = new System.Drawing.Size(90, 23);
            this.btn_novy.TabIndex = 1;
            this.btn_novy.Text = "Nový vzorek";
            this.btn_novy.UseVisualStyleBackColor = true;
            this.btn_novy.Click += new System.EventHandler(this.btn_novy_Click);
            // 
            // btn_zavrit
            // 
            this.btn_zavrit.Location = new System.Drawing.Point(123, 74);
            this.btn_zavrit.Name = "btn_zavrit";
            this.btn_zavrit.Size = new System.Drawing.Size(90, 23);
            this.btn_zavrit.TabIndex = 2;
            this.btn_zavrit.Text = "Zavřít";
            this.btn_zavrit.UseVisualStyleBackColor = true;
            this.btn_zavrit.Click += new System.EventHandler(this.btn_zavrit_Click);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(241, 148);
            this.Controls.Add(this.btn_zavrit);
            this.Controls.Add(this.btn_novy);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_novy;
        private System.Windows.Forms.Button btn_zavrit;
    }
}
