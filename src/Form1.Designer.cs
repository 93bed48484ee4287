namespace WindowsApplication1
{
    partial class Form1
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
            this.lblDosyaNo = new System.Windows.Forms.Label();
            this.txtDosyaNo = new System.Windows.Forms.TextBox();
            this.lblGelisNo = new System.Windows.Forms.Label();
            this.txtGelisNo = new System.Windows.Forms.TextBox();
            this.lblId = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblEreceteNo = new System.Windows.Forms.Label();
            this.txtEreceteNo = new System.Windows.Forms.TextBox();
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
            "I",
            "IM",
            "IO",
            "D",
            "DM",
            "DO",
            "O",
            "EICD",
            "EACK",
            "EIACK"});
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
            // lblDosyaNo
            // 
            this.lblDosyaNo.AutoSize = true;
            this.lblDosyaNo.Location = new System.Drawing.Point(12, 99);
            this.lblDosyaNo.Name = "lblDosyaNo";
            this.lblDosyaNo.TabIndex = 6;
            this.lblDosyaNo.Text = "Dosya No";
            // 
            // txtDosyaNo
            // 
            this.txtDosyaNo.Location = new System.Drawing.Point(110, 96);
            this.txtDosyaNo.Name = "txtDosyaNo";
            this.txtDosyaNo.Size = new System.Drawing.Size(200, 21);
            this.txtDosyaNo.TabIndex = 7;
            // 
            // lblGelisNo
            // 
            this.lblGelisNo.AutoSize = true;
            this.lblGelisNo.Location = new System.Drawing.Point(12, 127);
            this.lblGelisNo.Name = "lblGelisNo";
            this.lblGelisNo.TabIndex = 8;
            this.lblGelisNo.Text = "Geliş No";
            // 
            // txtGelisNo
            // 
            this.txtGelisNo.Location = new System.Drawing.Point(110, 124);
            this.txtGelisNo.Name = "txtGelisNo";
            this.txtGelisNo.Size = new System.Drawing.Size(200, 21);
            this.txtGelisNo.TabIndex = 9;
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(12, 155);
            this.lblId.Name = "lblId";
            this.lblId.TabIndex = 10;
            this.lblId.Text = "Reçete Id";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(110, 152);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(200, 21);
            this.txtId.TabIndex = 11;
            // 
            // lblEreceteNo
            // 
            this.lblEreceteNo.AutoSize = true;
            this.lblEreceteNo.Location = new System.Drawing.Point(12, 183);
            this.lblEreceteNo.Name = "lblEreceteNo";
            this.lblEreceteNo.TabIndex = 12;
            this.lblEreceteNo.Text = "E-Reçete No";
            // 
            // txtEreceteNo
            // 
            this.txtEreceteNo.Location = new System.Drawing.Point(110, 180);
            this.txtEreceteNo.Name = "txtEreceteNo";
            this.txtEreceteNo.Size = new System.Drawing.Size(200, 21);
            this.txtEreceteNo.TabIndex = 13;
            // 
            // lblEk
            // 
            this.lblEk.AutoSize = true;
            this.lblEk.Location = new System.Drawing.Point(12, 211);
            this.lblEk.Name = "lblEk";
            this.lblEk.TabIndex = 14;
            this.lblEk.Text = "Ek Bilgiler";
            // 
            // txtEk
            // 
            this.txtEk.Multiline = true;
            this.txtEk.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEk.Location = new System.Drawing.Point(110, 208);
            this.txtEk.Name = "txtEk";
            this.txtEk.Size = new System.Drawing.Size(200, 60);
            this.txtEk.TabIndex = 15;
            // 
            // btnCalistir
            // 
            this.btnCalistir.Location = new System.Drawing.Point(330, 12);
            this.btnCalistir.Name = "btnCalistir";
            this.btnCalistir.Size = new System.Drawing.Size(170, 40);
            this.btnCalistir.TabIndex = 16;
            this.btnCalistir.Text = "İmzala ve Gönder";
            this.btnCalistir.UseVisualStyleBackColor = true;
            this.btnCalistir.Click += new System.EventHandler(this.btnCalistir_Click);
            // 
            // lblHasta
            // 
            this.lblHasta.AutoSize = true;
            this.lblHasta.Location = new System.Drawing.Point(12, 280);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.TabIndex = 17;
            // 
            // lblDoktor
            // 
            this.lblDoktor.AutoSize = true;
            this.lblDoktor.Location = new System.Drawing.Point(12, 302);
            this.lblDoktor.Name = "lblDoktor";
            this.lblDoktor.TabIndex = 18;
            // 
            // txtSonuc
            // 
            this.txtSonuc.Location = new System.Drawing.Point(12, 325);
            this.txtSonuc.Multiline = true;
            this.txtSonuc.Name = "txtSonuc";
            this.txtSonuc.ReadOnly = true;
            this.txtSonuc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSonuc.Size = new System.Drawing.Size(488, 90);
            this.txtSonuc.TabIndex = 19;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 425);
            this.Controls.Add(this.txtSonuc);
            this.Controls.Add(this.lblDoktor);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnCalistir);
            this.Controls.Add(this.txtEk);
            this.Controls.Add(this.lblEk);
            this.Controls.Add(this.txtEreceteNo);
            this.Controls.Add(this.lblEreceteNo);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.txtGelisNo);
            this.Controls.Add(this.lblGelisNo);
            this.Controls.Add(this.txtDosyaNo);
            this.Controls.Add(this.lblDosyaNo);
            this.Controls.Add(this.txtDoktor);
            this.Controls.Add(this.lblDoktorKodu);
            this.Controls.Add(this.txtDonem);
            this.Controls.Add(this.lblDonem);
            this.Controls.Add(this.cmbIslem);
            this.Controls.Add(this.lblIslem);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Reçete İmza";
            this.Shown += new System.EventHandler(this.Form1_Shown);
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
        internal System.Windows.Forms.Label lblDosyaNo;
        internal System.Windows.Forms.TextBox txtDosyaNo;
        internal System.Windows.Forms.Label lblGelisNo;
        internal System.Windows.Forms.TextBox txtGelisNo;
        internal System.Windows.Forms.Label lblId;
        internal System.Windows.Forms.TextBox txtId;
        internal System.Windows.Forms.Label lblEreceteNo;
        internal System.Windows.Forms.TextBox txtEreceteNo;
        internal System.Windows.Forms.Label lblEk;
        internal System.Windows.Forms.TextBox txtEk;
        internal System.Windows.Forms.Button btnCalistir;
        internal System.Windows.Forms.Label lblHasta;
        internal System.Windows.Forms.Label lblDoktor;
        internal System.Windows.Forms.TextBox txtSonuc;
    }
}
