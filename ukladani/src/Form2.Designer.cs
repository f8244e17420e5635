namespace ukladani
{
    partial class Form2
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.label1 = new System.Windows.Forms.Label();
            this.txtBox_nazev = new System.Windows.Forms.TextBox();
            this.txtBox_dataTeplo = new System.Windows.Forms.TextBox();
            this.txtBox_dataVlhko = new System.Windows.Forms.TextBox();
            this.txtBox_dataS1 = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.txtBox_dataS2 = new System.Windows.Forms.TextBox();
            this.txtBox_dataS3 = new System.Windows.Forms.TextBox();
            this.txtBox_dataS4 = new System.Windows.Forms.TextBox();
            this.txtBox_dataS5 = new System.Windows.Forms.TextBox();
            this.txtBox_dataS6 = new System.Windows.Forms.TextBox();
            this.txtBox_dataS7 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_stop = new System.Windows.Forms.Button();
            this.btn_ulozit = new System.Windows.Forms.Button();
            this.btn_spustit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Název vzorku: ";
            // 
            // txtBox_nazev
            // 
            this.txtBox_nazev.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_nazev.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtBox_nazev.Enabled = false;
            this.txtBox_nazev.Location = new System.Drawing.Point(173, 30);
            this.txtBox_nazev.Name = "txtBox_nazev";
            this.txtBox_nazev.ReadOnly = true;
            this.txtBox_nazev.Size = new System.Drawing.Size(177, 20);
            this.txtBox_nazev.TabIndex = 1;
            this.txtBox_nazev.WordWrap = false;
            // 
            // txtBox_dataTeplo
            // 
            this.txtBox_dataTeplo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_dataTeplo.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtBox_dataTeplo.Location = new System.Drawing.Point(39, 95);
            this.txtBox_dataTeplo.Multiline = true;
            this.txtBox_dataTeplo.Name = "txtBox_dataTeplo";
            this.txtBox_dataTeplo.ReadOnly = true;
            this.txtBox_dataTeplo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_dataTeplo.Size = new System.Drawing.Size(70, 293);
            this.txtBox_dataTeplo.TabIndex = 3;
            // 
            // txtBox_dataVlhko
            // 
            this.txtBox_dataVlhko.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_dataVlhko.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtBox_dataVlhko.Location = new System.Drawing.Point(115, 95);
            this.txtBox_dataVlhko.Multiline = true;
            this.txtBox_dataVlhko.Name = "txtBox_dataVlhko";
            this.txtBox_dataVlhko.ReadOnly = true;
            this.txtBox_dataVlhko.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_dataVlhko.Size = new System.Drawing.Size(70, 293);
            this.txtBox_dataVlhko.TabIndex = 4;
            // 
            // txtBox_dataS1
            // 
            this.txtBox_dataS1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_dataS1.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtBox_dataS1.Location = new System.Drawing.Point(222, 95);
            this.txtBox_dataS1.Multiline = true;
            this.txtBox_dataS1.Name = "txtBox_dataS1";
            this.txtBox_dataS1.ReadOnly = true;
            this.txtBox_dataS1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_dataS1.Size = new System.Drawing.Size(70, 293);
            this.txtBox_dataS1.TabIndex = 5;
            // 
            // serialPort1
            // 
            this.serialPort1.PortName = "COM4";
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // txtBox_dataS2
            // 
            this.txtBox_dataS2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_dataS2.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtBox_dataS2.Location = new System.Drawing.Point(298, 95);
            this.txtBox_dataS2.Multiline = true;
            this.txtBox_dataS2.Name = "txtBox_dataS2";
            this.txtBox_dataS2.ReadOnly = true;
            this.txtBox_dataS2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_dataS2.Size = new System.Drawing.Size(70, 293);
            this.txtBox_dataS2.TabIndex = 6;
            // 
            // txtBox_dataS3
            // 
            this.txtBox_dataS3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_dataS3.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtBox_dataS3.Location = new System.Drawing.Point(374, 95);
            this.txtBox_dataS3.Multiline = true;
            this.txtBox_dataS3.Name = "txtBox_dataS3";
            this.txtBox_dataS3.ReadOnly = true;
            this.txtBox_dataS3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_dataS3.Size = new System.Drawing.Size(70, 293);
            this.txtBox_dataS3.TabIndex = 7;
            // 
            // txtBox_dataS4
            // 
            this.txtBox_dataS4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_dataS4.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtBox_dataS4.Location = new System.Drawing.Point(450, 95);
            this.txtBox_dataS4.Multiline = true;
            this.txtBox_dataS4.Name = "txtBox_dataS4";
            this.txtBox_dataS4.ReadOnly = true;
            this.txtBox_dataS4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_dataS4.Size = new System.Drawing.Size(70, 293);
            this.txtBox_dataS4.TabIndex = 8;
            // 
            // txtBox_dataS5
            // 
            this.txtBox_dataS5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_dataS5.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtBox_dataS5.Location = new System.Drawing.Point(526, 95);
            this.txtBox_dataS5.Multiline = true;
            this.txtBox_dataS5.Name = "txtBox_dataS5";
            this.txtBox_dataS5.ReadOnly = true;
            this.txtBox_dataS5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_dataS5.Size = new System.Drawing.Size(70, 293);
            this.txtBox_dataS5.TabIndex = 9;
            // 
            // txtBox_dataS6
            // 
            this.txtBox_dataS6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_dataS6.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtBox_dataS6.Location = new System.Drawing.Point(602, 95);
            this.txtBox_dataS6.Multiline = true;
            this.txtBox_dataS6.Name = "txtBox_dataS6";
            this.txtBox_dataS6.ReadOnly = true;
            this.txtBox_dataS6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_dataS6.Size = new System.Drawing.Size(70, 293);
            this.txtBox_dataS6.TabIndex = 10;
            // 
            // txtBox_dataS7
            // 
            this.txtBox_dataS7.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_dataS7.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtBox_dataS7.Location = new System.Drawing.Point(678, 95);
            this.txtBox_dataS7.Multiline = true;
            this.txtBox_dataS7.Name = "txtBox_dataS7";
            this.txtBox_dataS7.ReadOnly = true;
            this.txtBox_dataS7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_dataS7.Size = new System.Drawing.Size(70, 293);
            this.txtBox_dataS7.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Teplota";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(112, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Vlhkost";
            // 
            // btn_stop
            // 
            this.btn_stop.Location = new System.Drawing.Point(505, 30);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(91, 23);
            this.btn_stop.TabIndex = 15;
            this.btn_stop.Text = "Stop";
            this.btn_stop.UseVisualStyleBackColor = true;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // btn_ulozit
            // 
            this.btn_ulozit.Location = new System.Drawing.Point(625, 30);
            this.btn_ulozit.Name = "btn_ulozit";
            this.btn_ulozit.Size = new System.Drawing.Size(93, 23);
            this.btn_ulozit.TabIndex = 16;
            this.btn_ulozit.Text = "Uložit";
            this.btn_ulozit.UseVisualStyleBackColor = true;
            this.btn_ulozit.Click += new System.EventHandler(this.btn_ulozit_Click);
            // 
            // btn_spustit
            // 
            this.btn_spustit.Location = new System.Drawing.Point(390, 30);
            this.btn_spustit.Name = "btn_spustit";
            this.btn_spustit.Size = new System.Drawing.Size(91, 23);
            this.btn_spustit.TabIndex = 17;
            this.btn_spustit.Text = "Spustit";
            this.btn_spustit.UseVisualStyleBackColor = true;
            this.btn_spustit.Click += new System.EventHandler(this.btn_spustit_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 415);
            this.Controls.Add(this.btn_spustit);
            this.Controls.Add(this.btn_ulozit);
            this.Controls.Add(this.btn_stop);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBox_dataS7);
            this.Controls.Add(this.txtBox_dataS6);
            this.Controls.Add(this.txtBox_dataS5);
            this.Controls.Add(this.txtBox_dataS4);
            this.Controls.Add(this.txtBox_dataS3);
            this.Controls.Add(this.txtBox_dataS2);
            this.Controls.Add(this.txtBox_dataS1);
            this.Controls.Add(this.txtBox_dataVlhko);
            this.Controls.Add(this.txtBox_dataTeplo);
            this.Controls.Add(this.txtBox_nazev);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtBox_nazev;
        private System.Windows.Forms.TextBox txtBox_dataTeplo;
        private System.Windows.Forms.TextBox txtBox_dataVlhko;
        private System.Windows.Forms.TextBox txtBox_dataS1;
        private System.Windows.Forms.TextBox txtBox_dataS2;
        private System.Windows.Forms.TextBox txtBox_dataS3;
        private System.Windows.Forms.TextBox txtBox_dataS4;
        private System.Windows.Forms.TextBox txtBox_dataS5;
        private System.Windows.Forms.TextBox txtBox_dataS6;
        private System.Windows.Forms.TextBox txtBox_dataS7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_stop;
        private System.Windows.Forms.Button btn_ulozit;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button btn_spustit;
    }
}
