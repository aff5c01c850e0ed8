namespace AlvaVan.UserControls
{
    partial class VtBaglantiAyarlari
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAyarlar = new System.Windows.Forms.GroupBox();
            this.pnlBaglantiCumlesi = new System.Windows.Forms.Panel();
            this.btnBaglantiTesti2 = new System.Windows.Forms.Button();
            this.txtConnectionString = new System.Windows.Forms.TextBox();
            this.lblConnectionString = new System.Windows.Forms.Label();
            this.pnlSecim = new System.Windows.Forms.Panel();
            this.chbOzelBaglantiCumlesi = new System.Windows.Forms.CheckBox();
            this.pnlBaglantiAyarlari = new System.Windows.Forms.Panel();
            this.cmbVeritabaniAdi = new System.Windows.Forms.ComboBox();
            this.btnBaglantiTesti1 = new System.Windows.Forms.Button();
            this.lblVeritabaniAdi = new System.Windows.Forms.Label();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.lblSifre = new System.Windows.Forms.Label();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.lblKullaniciAdi = new System.Windows.Forms.Label();
            this.txtSunucuAdi = new System.Windows.Forms.TextBox();
            this.lblSunucuAdi = new System.Windows.Forms.Label();
            this.grpAyarlar.SuspendLayout();
            this.pnlBaglantiCumlesi.SuspendLayout();
            this.pnlSecim.SuspendLayout();
            this.pnlBaglantiAyarlari.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAyarlar
            // 
            this.grpAyarlar.Controls.Add(this.pnlBaglantiCumlesi);
            this.grpAyarlar.Controls.Add(this.pnlSecim);
            this.grpAyarlar.Controls.Add(this.pnlBaglantiAyarlari);
            this.grpAyarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAyarlar.Location = new System.Drawing.Point(0, 0);
            this.grpAyarlar.Name = "grpAyarlar";
            this.grpAyarlar.Size = new System.Drawing.Size(635, 332);
            this.grpAyarlar.TabIndex = 0;
            this.grpAyarlar.TabStop = false;
            this.grpAyarlar.Text = "Mikro Sistem Veritabanı Ayarları";
            // 
            // pnlBaglantiCumlesi
            // 
            this.pnlBaglantiCumlesi.Controls.Add(this.btnBaglantiTesti2);
            this.pnlBaglantiCumlesi.Controls.Add(this.txtConnectionString);
            this.pnlBaglantiCumlesi.Controls.Add(this.lblConnectionString);
            this.pnlBaglantiCumlesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBaglantiCumlesi.Location = new System.Drawing.Point(3, 194);
            this.pnlBaglantiCumlesi.Name = "pnlBaglantiCumlesi";
            this.pnlBaglantiCumlesi.Size = new System.Drawing.Size(629, 135);
            this.pnlBaglantiCumlesi.TabIndex = 2;
            // 
            // btnBaglantiTesti2
            // 
            this.btnBaglantiTesti2.Location = new System.Drawing.Point(516, 34);
            this.btnBaglantiTesti2.Name = "btnBaglantiTesti2";
            this.btnBaglantiTesti2.Size = new System.Drawing.Size(100, 23);
            this.btnBaglantiTesti2.TabIndex = 2;
            this.btnBaglantiTesti2.Text = "Bağlantı Testi";
            this.btnBaglantiTesti2.UseVisualStyleBackColor = true;
            this.btnBaglantiTesti2.Click += new System.EventHandler(this.btnBaglantiTesti2_Click);
            // 
            // txtConnectionString
            // 
            this.txtConnectionString.Location = new System.Drawing.Point(116, 6);
            this.txtConnectionString.Name = "txtConnectionString";
            this.txtConnectionString.Size = new System.Drawing.Size(500, 22);
            this.txtConnectionString.TabIndex = 1;
            // 
            // lblConnectionString
            // 
            this.lblConnectionString.AutoSize = true;
            this.lblConnectionString.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblConnectionString.Location = new System.Drawing.Point(3, 9);
            this.lblConnectionString.Name = "lblConnectionString";
            this.lblConnectionString.Size = new System.Drawing.Size(107, 14);
            this.lblConnectionString.TabIndex = 0;
            this.lblConnectionString.Text = "Bağlantı Cümlesi";
            // 
            // pnlSecim
            // 
            this.pnlSecim.Controls.Add(this.chbOzelBaglantiCumlesi);
            this.pnlSecim.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecim.Location = new System.Drawing.Point(3, 167);
            this.pnlSecim.Name = "pnlSecim";
            this.pnlSecim.Size = new System.Drawing.Size(629, 27);
            this.pnlSecim.TabIndex = 1;
            // 
            // chbOzelBaglantiCumlesi
            // 
            this.chbOzelBaglantiCumlesi.AutoSize = true;
            this.chbOzelBaglantiCumlesi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbOzelBaglantiCumlesi.Location = new System.Drawing.Point(6, 6);
            this.chbOzelBaglantiCumlesi.Name = "chbOzelBaglantiCumlesi";
            this.chbOzelBaglantiCumlesi.Size = new System.Drawing.Size(196, 18);
            this.chbOzelBaglantiCumlesi.TabIndex = 0;
            this.chbOzelBaglantiCumlesi.Text = "Özel Bağlantı Cümlesi Kullan";
            this.chbOzelBaglantiCumlesi.UseVisualStyleBackColor = true;
            this.chbOzelBaglantiCumlesi.CheckedChanged += new System.EventHandler(this.chbOzelBaglantiCumlesi_CheckedChanged);
            // 
            // pnlBaglantiAyarlari
            // 
            this.pnlBaglantiAyarlari.Controls.Add(this.cmbVeritabaniAdi);
            this.pnlBaglantiAyarlari.Controls.Add(this.btnBaglantiTesti1);
            this.pnlBaglantiAyarlari.Controls.Add(this.lblVeritabaniAdi);
            this.pnlBaglantiAyarlari.Controls.Add(this.txtSifre);
            this.pnlBaglantiAyarlari.Controls.Add(this.lblSifre);
            this.pnlBaglantiAyarlari.Controls.Add(this.txtKullaniciAdi);
            this.pnlBaglantiAyarlari.Controls.Add(this.lblKullaniciAdi);
            this.pnlBaglantiAyarlari.Controls.Add(this.txtSunucuAdi);
            this.pnlBaglantiAyarlari.Controls.Add(this.lblSunucuAdi);
            this.pnlBaglantiAyarlari.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaglantiAyarlari.Location = new System.Drawing.Point(3, 18);
            this.pnlBaglantiAyarlari.Name = "pnlBaglantiAyarlari";
            this.pnlBaglantiAyarlari.Size = new System.Drawing.Size(629, 149);
            this.pnlBaglantiAyarlari.TabIndex = 0;
            // 
            // cmbVeritabaniAdi
            // 
            this.cmbVeritabaniAdi.FormattingEnabled = true;
            this.cmbVeritabaniAdi.Location = new System.Drawing.Point(161, 116);
            this.cmbVeritabaniAdi.Name = "cmbVeritabaniAdi";
            this.cmbVeritabaniAdi.Size = new System.Drawing.Size(200, 22);
            this.cmbVeritabaniAdi.TabIndex = 8;
            // 
            // btnBaglantiTesti1
            // 
            this.btnBaglantiTesti1.Location = new System.Drawing.Point(261, 87);
            this.btnBaglantiTesti1.Name = "btnBaglantiTesti1";
            this.btnBaglantiTesti1.Size = new System.Drawing.Size(100, 23);
            this.btnBaglantiTesti1.TabIndex = 6;
            this.btnBaglantiTesti1.Text = "Bağlantı Testi";
            this.btnBaglantiTesti1.UseVisualStyleBackColor = true;
            this.btnBaglantiTesti1.Click += new System.EventHandler(this.btnBaglantiTesti1_Click);
            // 
            // lblVeritabaniAdi
            // 
            this.lblVeritabaniAdi.AutoSize = true;
            this.lblVeritabaniAdi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblVeritabaniAdi.Location = new System.Drawing.Point(3, 119);
            this.lblVeritabaniAdi.Name = "lblVeritabaniAdi";
            this.lblVeritabaniAdi.Size = new System.Drawing.Size(152, 14);
            this.lblVeritabaniAdi.TabIndex = 7;
            this.lblVeritabaniAdi.Text = "Mikro Sistem Veritabanı";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(161, 59);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(200, 22);
            this.txtSifre.TabIndex = 5;
            // 
            // lblSifre
            // 
            this.lblSifre.AutoSize = true;
            this.lblSifre.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSifre.Location = new System.Drawing.Point(3, 62);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Size = new System.Drawing.Size(35, 14);
            this.lblSifre.TabIndex = 4;
            this.lblSifre.Text = "Şifre";
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Location = new System.Drawing.Point(161, 31);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(200, 22);
            this.txtKullaniciAdi.TabIndex = 3;
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.AutoSize = true;
            this.lblKullaniciAdi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKullaniciAdi.Location = new System.Drawing.Point(3, 34);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Size = new System.Drawing.Size(80, 14);
            this.lblKullaniciAdi.TabIndex = 2;
            this.lblKullaniciAdi.Text = "Kullanıcı Adı";
            // 
            // txtSunucuAdi
            // 
            this.txtSunucuAdi.Location = new System.Drawing.Point(161, 3);
            this.txtSunucuAdi.Name = "txtSunucuAdi";
            this.txtSunucuAdi.Size = new System.Drawing.Size(200, 22);
            this.txtSunucuAdi.TabIndex = 1;
            // 
            // lblSunucuAdi
            // 
            this.lblSunucuAdi.AutoSize = true;
            this.lblSunucuAdi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSunucuAdi.Location = new System.Drawing.Point(3, 6);
            this.lblSunucuAdi.Name = "lblSunucuAdi";
            this.lblSunucuAdi.Size = new System.Drawing.Size(77, 14);
            this.lblSunucuAdi.TabIndex = 0;
            this.lblSunucuAdi.Text = "Sunucu Adı";
            // 
            // VtBaglantiAyarlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpAyarlar);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "VtBaglantiAyarlari";
            this.Size = new System.Drawing.Size(635, 332);
            this.Tag = "";
            this.grpAyarlar.ResumeLayout(false);
            this.pnlBaglantiCumlesi.ResumeLayout(false);
            this.pnlBaglantiCumlesi.PerformLayout();
            this.pnlSecim.ResumeLayout(false);
            this.pnlSecim.PerformLayout();
            this.pnlBaglantiAyarlari.ResumeLayout(false);
            this.pnlBaglantiAyarlari.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAyarlar;
        private System.Windows.Forms.Panel pnlBaglantiCumlesi;
        private System.Windows.Forms.Panel pnlSecim;
        private System.Windows.Forms.Panel pnlBaglantiAyarlari;
        private System.Windows.Forms.ComboBox cmbVeritabaniAdi;
        private System.Windows.Forms.Button btnBaglantiTesti1;
        private System.Windows.Forms.Label lblVeritabaniAdi;
        private System.Windows.Forms.TextBox txtSifre;
        private System.Windows.Forms.Label lblSifre;
        private System.Windows.Forms.TextBox txtKullaniciAdi;
        private System.Windows.Forms.Label lblKullaniciAdi;
        private System.Windows.Forms.TextBox txtSunucuAdi;
        private System.Windows.Forms.Label lblSunucuAdi;
        private System.Windows.Forms.TextBox txtConnectionString;
        private System.Windows.Forms.Label lblConnectionString;
        private System.Windows.Forms.CheckBox chbOzelBaglantiCumlesi;
        private System.Windows.Forms.Button btnBaglantiTesti2;
    }
}
