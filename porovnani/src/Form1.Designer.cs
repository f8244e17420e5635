namespace porovnani
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.txtBox_Teplo = new System.Windows.Forms.TextBox();
            this.txtBox_Vlhko = new System.Windows.Forms.TextBox();
            this.txtBox_S1 = new System.Windows.Forms.TextBox();
            this.txtBox_S2 = new System.Windows.Forms.TextBox();
            this.txtBox_S3 = new System.Windows.Forms.TextBox();
            this.txtBox_S4 = new System.Windows.Forms.TextBox();
            this.txtBox_S5 = new System.Windows.Forms.TextBox();
            this.txtBox_S6 = new System.Windows.Forms.TextBox();
            this.txtBox_S7 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_spustit = new System.Windows.Forms.Button();
            this.btn_stop = new System.Windows.Forms.Button();
            this.btn_vyhodnotit = new System.Windows.Forms.Button();
            this.txtBox_nazev = new System.Windows.Forms.TextBox();
            this.lbl_nazev = new System.Windows.Forms.Label();
            this.btn_graf = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.PortName = "COM4";
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // txtBox_Teplo
            // 
            this.txtBox_Teplo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_Teplo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBox_Teplo.Location = new System.Drawing.Point(12, 45);
            this.txtBox_Teplo.Multiline = true;
            this.txtBox_Teplo.Name = "txtBox_Teplo";
            this.txtBox_Teplo.ReadOnly = true;
            this.txtBox_Teplo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_Teplo.Size = new System.Drawing.Size(55, 311);
            this.txtBox_Teplo.TabIndex = 0;
            // 
            // txtBox_Vlhko
            // 
            this.txtBox_Vlhko.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_Vlhko.Location = new System.Drawing.Point(73, 45);
            this.txtBox_Vlhko.Multiline = true;
            this.txtBox_Vlhko.Name = "txtBox_Vlhko";
            this.txtBox_Vlhko.ReadOnly = true;
            this.txtBox_Vlhko.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_Vlhko.Size = new System.Drawing.Size(56, 311);
            this.txtBox_Vlhko.TabIndex = 1;
            // 
            // txtBox_S1
            // 
            this.txtBox_S1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_S1.Location = new System.Drawing.Point(162, 45);
            this.txtBox_S1.Multiline = true;
            this.txtBox_S1.Name = "txtBox_S1";
            this.txtBox_S1.ReadOnly = true;
            this.txtBox_S1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_S1.Size = new System.Drawing.Size(61, 311);
            this.txtBox_S1.TabIndex = 2;
            // 
            // txtBox_S2
            // 
            this.txtBox_S2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_S2.Location = new System.Drawing.Point(229, 45);
            this.txtBox_S2.Multiline = true;
            this.txtBox_S2.Name = "txtBox_S2";
            this.txtBox_S2.ReadOnly = true;
            this.txtBox_S2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_S2.Size = new System.Drawing.Size(56, 311);
            this.txtBox_S2.TabIndex = 3;
            // 
            // txtBox_S3
            // 
            this.txtBox_S3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_S3.Location = new System.Drawing.Point(291, 45);
            this.txtBox_S3.Multiline = true;
            this.txtBox_S3.Name = "txtBox_S3";
            this.txtBox_S3.ReadOnly = true;
            this.txtBox_S3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_S3.Size = new System.Drawing.Size(56, 311);
            this.txtBox_S3.TabIndex = 4;
            // 
            // txtBox_S4
            // 
            this.txtBox_S4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_S4.Location = new System.Drawing.Point(353, 45);
            this.txtBox_S4.Multiline = true;
            this.txtBox_S4.Name = "txtBox_S4";
            this.txtBox_S4.ReadOnly = true;
            this.txtBox_S4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_S4.Size = new System.Drawing.Size(54, 311);
            this.txtBox_S4.TabIndex = 5;
            // 
            // txtBox_S5
            // 
            this.txtBox_S5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_S5.Location = new System.Drawing.Point(477, 45);
            this.txtBox_S5.Multiline = true;
            this.txtBox_S5.Name = "txtBox_S5";
            this.txtBox_S5.ReadOnly = true;
            this.txtBox_S5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_S5.Size = new System.Drawing.Size(52, 311);
            this.txtBox_S5.TabIndex = 6;
            // 
            // txtBox_S6
            // 
            this.txtBox_S6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_S6.Location = new System.Drawing.Point(413, 45);
            this.txtBox_S6.Multiline = true;
            this.txtBox_S6.Name = "txtBox_S6";
            this.txtBox_S6.ReadOnly = true;
            this.txtBox_S6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_S6.Size = new System.Drawing.Size(58, 311);
            this.txtBox_S6.TabIndex = 7;
            // 
            // txtBox_S7
            // 
            this.txtBox_S7.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_S7.Location = new System.Drawing.Point(535, 45);
            this.txtBox_S7.Multiline = true;
            this.txtBox_S7.Name = "txtBox_S7";
            this.txtBox_S7.ReadOnly = true;
            this.txtBox_S7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_S7.Size = new System.Drawing.Size(59, 311);
            this.txtBox_S7.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Teplota";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(70, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Vlhkost";
            // 
            // btn_spustit
            // 
            this.btn_spustit.Location = new System.Drawing.Point(654, 84);
            this.btn_spustit.Name = "btn_spustit";
            this.btn_spustit.Size = new System.Drawing.Size(88, 23);
            this.btn_spustit.TabIndex = 11;
            this.btn_spustit.Text = "Spustit";
            this.btn_spustit.UseVisualStyleBackColor = true;
            this.btn_spustit.Click += new System.EventHandler(this.btn_spustit_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.Location = new System.Drawing.Point(654, 113);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(88, 23);
            this.btn_stop.TabIndex = 12;
            this.btn_stop.Text = "Stop";
            this.btn_stop.UseVisualStyleBackColor = true;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // btn_vyhodnotit
            // 
            this.btn_vyhodnotit.Location = new System.Drawing.Point(654, 189);
            this.btn_vyhodnotit.Name = "btn_vyhodnotit";
            this.btn_vyhodnotit.Size = new System.Drawing.Size(85, 23);
            this.btn_vyhodnotit.TabIndex = 13;
            this.btn_vyhodnotit.Text = "Vyhodnotit";
            this.btn_vyhodnotit.UseVisualStyleBackColor = true;
            this.btn_vyhodnotit.Click += new System.EventHandler(this.btn_vyhodnotit_Click);
            // 
            // txtBox_nazev
            // 
            this.txtBox_nazev.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtBox_nazev.Location = new System.Drawing.Point(628, 254);
            this.txtBox_nazev.Multiline = true;
            this.txtBox_nazev.Name = "txtBox_nazev";
            this.txtBox_nazev.ReadOnly = true;
            this.txtBox_nazev.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox_nazev.Size = new System.Drawing.Size(141, 77);
            this.txtBox_nazev.TabIndex = 14;
            // 
            // lbl_nazev
            // 
            this.lbl_nazev.AutoSize = true;
            this.lbl_nazev.Location = new System.Drawing.Point(625, 238);
            this.lbl_nazev.Name = "lbl_nazev";
            this.lbl_nazev.Size = new System.Drawing.Size(74, 13);
            this.lbl_nazev.TabIndex = 15;
            this.lbl_nazev.Text = "Váš vzorek je:";
            // 
            // btn_graf
            // 
            this.btn_graf.Location = new System.Drawing.Point(654, 333);
            this.btn_graf.Name = "btn_graf";
            this.btn_graf.Size = new System.Drawing.Size(85, 23);
            this.btn_graf.TabIndex = 16;
            this.btn_graf.Text = "Graf";
            this.btn_graf.UseVisualStyleBackColor = true;
            this.btn_graf.Click += new System.EventHandler(this.btn_graf_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Senzory";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 384);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btn_graf);
            this.Controls.Add(this.lbl_nazev);
            this.Controls.Add(this.txtBox_nazev);
            this.Controls.Add(this.btn_vyhodnotit);
            this.Controls.Add(this.btn_stop);
            this.Controls.Add(this.btn_spustit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBox_S7);
            this.Controls.Add(this.txtBox_S6);
            this.Controls.Add(this.txtBox_S5);
            this.Controls.Add(this.txtBox_S4);
            this.Controls.Add(this.txtBox_S3);
            this.Controls.Add(this.txtBox_S2);
            this.Controls.Add(this.txtBox_S1);
            this.Controls.Add(this.txtBox_Vlhko);
            this.Controls.Add(this.txtBox_Teplo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_spustit;
        private System.Windows.Forms.Button btn_stop;
        private System.Windows.Forms.Button btn_vyhodnotit;
        public System.Windows.Forms.TextBox txtBox_Teplo;
        public System.Windows.Forms.TextBox txtBox_Vlhko;
        public System.Windows.Forms.TextBox txtBox_S1;
        public System.Windows.Forms.TextBox txtBox_S2;
        public System.Windows.Forms.TextBox txtBox_S3;
        public System.Windows.Forms.TextBox txtBox_S4;
        public System.Windows.Forms.TextBox txtBox_S5;
        public System.Windows.Forms.TextBox txtBox_S6;
        public System.Windows.Forms.TextBox txtBox_S7;
        private System.Windows.Forms.TextBox txtBox_nazev;
        private System.Windows.Forms.Label lbl_nazev;
        private System.Windows.Forms.Button btn_graf;
        private System.Windows.Forms.Label label3;
    }
}
