namespace WindowsApplication1
{
    partial class Rapor
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblIslem = new System.Windows.Forms.Label();
            this.cmbIslem = new System.Windows.Forms.ComboBox();
            this.lblDonem = new System.Windows.Forms.Label();
            this.txtDonem = new System.Windows.Forms.TextBox();
            this.lblDoktorKodu = new System.Windows.Forms.Label();
            this.txtDoktor = new System.Windows.Forms.TextBox();
            this.lblRaporId = new System.Windows.Forms.Label();
            this.txtRaporId = new System.Windows.Forms.TextBox();
            this.lblProgram = new System.Windows.Forms.Label();
            this.txtProgram = new System.Windows.Forms.TextBox();
            this.lblTakipNo = new System.Windows.Forms.Label();
            this.txtTakipNo = new System.Windows.Forms.TextBox();
            this.lblEk = new System.Windows.Forms.Label();
            this.txtEk = new System.Windows.Forms.TextBox();
            this.btnCalistir = new System.Windows.Forms.Button();
            this.lblHasta = new System.Windows.Forms.Label();
            this.lblDoktor = new System.Windows.Forms.Label();
            this.txtSonuc = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblIslem
            // 
            this.lblIslem.AutoSize = true;
            this.lblIslem.Location = new System.Drawing.Point(12, 15);
            this.lblIslem.Name = "lblIslem";
            this.lblIslem.TabIndex = 0;
            this.lblIslem.Text = "İşlem";
            // 
            // cmbIslem
            // 
            this.cmbIslem.FormattingEnabled = true;
            this.cmbIslem.Items.AddRange(new object[] {
            "R",
            "RD",
            "RDM",
            "RO",
            "ROI",
            "RBO",
            "RBOI",
            "RICD",
            "RTE",
            "REM",
            "RACK",
            "ES"});
            this.cmbIslem.Location = new System.Drawing.Point(110, 12);
            this.cmbIslem.Name = "cmbIslem";
            this.cmbIslem.Size = new System.Drawing.Size(200, 21);
            this.cmbIslem.TabIndex = 1;
            // 
            // lblDonem
            // 
            this.lblDonem.AutoSize = true;
            this.lblDonem.Location = new System.Drawing.Point(12, 43);
            this.lblDonem.Name = "lblDonem";
            this.lblDonem.TabIndex = 2;
            this.lblDonem.Text = "Dönem";
            // 
            // txtDonem
            // 
            this.txtDonem.Location = new System.Drawing.Point(110, 40);
            this.txtDonem.Name = "txtDonem";
            this.txtDonem.Size = new System.Drawing.Size(200, 21);
            this.txtDonem.TabIndex = 3;
            // 
            // lblDoktorKodu
            // 
            this.lblDoktorKodu.AutoSize = true;
            this.lblDoktorKodu.Location = new System.Drawing.Point(12, 71);
            this.lblDoktorKodu.Name = "lblDoktorKodu";
            this.lblDoktorKodu.TabIndex = 4;
            this.lblDoktorKodu.Text = "Doktor Kodu";
            // 
            // txtDoktor
            // 
            this.txtDoktor.Location = new System.Drawing.Point(110, 68);
            this.txtDoktor.Name = "txtDoktor";
            this.txtDoktor.Size = new System.Drawing.Size(200, 21);
            this.txtDoktor.TabIndex = 5;
            // 
            // lblRaporId
            // 
            this.lblRaporId.AutoSize = true;
            this.lblRaporId.Location = new System.Drawing.Point(12, 99);
            this.lblRaporId.Name = "lblRaporId";
            this.lblRaporId.TabIndex = 6;
            this.lblRaporId.Text = "Rapor Id";
            // 
            // txtRaporId
            // 
            this.txtRaporId.Location = new System.Drawing.Point(110, 96);
            this.txtRaporId.Name = "txtRaporId";
            this.txtRaporId.Size = new System.Drawing.Size(200, 21);
            this.txtRaporId.TabIndex = 7;
            // 
            // lblProgram
            // 
            this.lblProgram.AutoSize = true;
            this.lblProgram.Location = new System.Drawing.Point(12, 127);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.TabIndex = 8;
            this.lblProgram.Text = "Program";
            // 
            // txtProgram
            // 
            this.txtProgram.Location = new System.Drawing.Point(110, 124);
            this.txtProgram.Name = "txtProgram";
            this.txtProgram.Size = new System.Drawing.Size(200, 21);
            this.txtProgram.TabIndex = 9;
            // 
            // lblTakipNo
            // 
            this.lblTakipNo.AutoSize = true;
            this.lblTakipNo.Location = new System.Drawing.Point(12, 155);
            this.lblTakipNo.Name = "lblTakipNo";
            this.lblTakipNo.TabIndex = 10;
            this.lblTakipNo.Text = "Rapor Takip No";
            // 
            // txtTakipNo
            // 
            this.txtTakipNo.Location = new System.Drawing.Point(110, 152);
            this.txtTakipNo.Name = "txtTakipNo";
            this.txtTakipNo.Size = new System.Drawing.Size(200, 21);
            this.txtTakipNo.TabIndex = 11;
            // 
            // lblEk
            // 
            this.lblEk.AutoSize = true;
            this.lblEk.Location = new System.Drawing.Point(12, 183);
            this.lblEk.Name = "lblEk";
            this.lblEk.TabIndex = 12;
            this.lblEk.Text = "Ek Bilgiler";
            // 
            // txtEk
            // 
            this.txtEk.Multiline = true;
            this.txtEk.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEk.Location = new System.Drawing.Point(110, 180);
            this.txtEk.Name = "txtEk";
            this.txtEk.Size = new System.Drawing.Size(200, 60);
            this.txtEk.TabIndex = 13;
            // 
            // btnCalistir
            // 
            this.btnCalistir.Location = new System.Drawing.Point(330, 12);
            this.btnCalistir.Name = "btnCalistir";
            this.btnCalistir.Size = new System.Drawing.Size(170, 40);
            this.btnCalistir.TabIndex = 14;
            this.btnCalistir.Text = "İmzala ve Gönder";
            this.btnCalistir.UseVisualStyleBackColor = true;
            this.btnCalistir.Click += new System.EventHandler(this.btnCalistir_Click);
            // 
            // lblHasta
            // 
            this.lblHasta.AutoSize = true;
            this.lblHasta.Location = new System.Drawing.Point(12, 252);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.TabIndex = 15;
            // 
            // lblDoktor
            // 
            this.lblDoktor.AutoSize = true;
            this.lblDoktor.Location = new System.Drawing.Point(12, 274);
            this.lblDoktor.Name = "lblDoktor";
            this.lblDoktor.TabIndex = 16;
            // 
            // txtSonuc
            // 
            this.txtSonuc.Location = new System.Drawing.Point(12, 297);
            this.txtSonuc.Multiline = true;
            this.txtSonuc.Name = "txtSonuc";
            this.txtSonuc.ReadOnly = true;
            this.txtSonuc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSonuc.Size = new System.Drawing.Size(488, 90);
            this.txtSonuc.TabIndex = 17;
            // 
            // Rapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 397);
            this.Controls.Add(this.txtSonuc);
            this.Controls.Add(this.lblDoktor);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnCalistir);
            this.Controls.Add(this.txtEk);
            this.Controls.Add(this.lblEk);
            this.Controls.Add(this.txtTakipNo);
            this.Controls.Add(this.lblTakipNo);
            this.Controls.Add(this.txtProgram);
            this.Controls.Add(this.lblProgram);
            this.Controls.Add(this.txtRaporId);
            this.Controls.Add(this.lblRaporId);
            this.Controls.Add(this.txtDoktor);
            this.Controls.Add(this.lblDoktorKodu);
            this.Controls.Add(this.txtDonem);
            this.Controls.Add(this.lblDonem);
            this.Controls.Add(this.cmbIslem);
            this.Controls.Add(this.lblIslem);
            this.Name = "Rapor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Rapor İmza";
            this.Shown += new System.EventHandler(this.Rapor_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblIslem;
        internal System.Windows.Forms.ComboBox cmbIslem;
        internal System.Windows.Forms.Label lblDonem;
        internal System.Windows.Forms.TextBox txtDonem;
        internal System.Windows.Forms.Label lblDoktorKodu;
        internal System.Windows.Forms.TextBox txtDoktor;
        internal System.Windows.Forms.Label lblRaporId;
        internal System.Windows.Forms.TextBox txtRaporId;
        internal System.Windows.Forms.Label lblProgram;
        internal System.Windows.Forms.TextBox txtProgram;
        internal System.Windows.Forms.Label lblTakipNo;
        internal System.Windows.Forms.TextBox txtTakipNo;
        internal System.Windows.Forms.Label lblEk;
        internal System.Windows.Forms.TextBox txtEk;
        internal System.Windows.Forms.Button btnCalistir;
        internal System.Windows.Forms.Label lblHasta;
        internal System.Windows.Forms.Label lblDoktor;
        internal System.Windows.Forms.TextBox txtSonuc;
    }
}
