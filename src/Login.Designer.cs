using mineZo;
using mineZo.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mineZo
{
    partial class Login
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PictureEdit logo;
        private DevExpress.XtraEditors.SimpleButton giris;
        private DevExpress.XtraEditors.HyperLinkEdit uyedegilim;
        private DevExpress.XtraEditors.LabelControl Luyekodu;
        private DevExpress.XtraEditors.LabelControl Lkulad;
        private DevExpress.XtraEditors.LabelControl Lsifre;
        public DevExpress.XtraEditors.HyperLinkEdit sifremiunuttum;
        public DevExpress.XtraEditors.TextEdit uyekodu;
        public DevExpress.XtraEditors.TextEdit kullaniciadi;
        public DevExpress.XtraEditors.TextEdit sifre;
        private DevExpress.XtraEditors.CheckEdit hatirla;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lütfen herhangi bir değiştirme işlemi yapmayın. Bu yöntemin içeriği kod düzenleyici ile değiştirilebilir.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.uyekodu = new DevExpress.XtraEditors.TextEdit();
            this.kullaniciadi = new DevExpress.XtraEditors.TextEdit();
            this.sifre = new DevExpress.XtraEditors.TextEdit();
            this.giris = new DevExpress.XtraEditors.SimpleButton();
            this.uyedegilim = new DevExpress.XtraEditors.HyperLinkEdit();
            this.sifremiunuttum = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Luyekodu = new DevExpress.XtraEditors.LabelControl();
            this.Lkulad = new DevExpress.XtraEditors.LabelControl();
            this.Lsifre = new DevExpress.XtraEditors.LabelControl();
            this.logo = new DevExpress.XtraEditors.PictureEdit();
            this.hatirla = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.uyekodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kullaniciadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sifre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uyedegilim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sifremiunuttum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hatirla.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // uyekodu
            // 
            this.uyekodu.Location = new System.Drawing.Point(191, 22);
            this.uyekodu.Name = "uyekodu";
            this.uyekodu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.uyekodu.Properties.MaxLength = 20;
            this.uyekodu.ShowToolTips = false;
            this.uyekodu.Size = new System.Drawing.Size(134, 22);
            this.uyekodu.TabIndex = 0;
            this.uyekodu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uyekodu_KeyPress);
            // 
            // kullaniciadi
            // 
            this.kullaniciadi.Location = new System.Drawing.Point(191, 50);
            this.kullaniciadi.Name = "kullaniciadi";
            this.kullaniciadi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.kullaniciadi.Properties.MaxLength = 50;
            this.kullaniciadi.ShowToolTips = false;
            this.kullaniciadi.Size = new System.Drawing.Size(134, 22);
            this.kullaniciadi.TabIndex = 1;
            this.kullaniciadi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kullaniciadi_KeyPress);
            // 
            // sifre
            // 
            this.sifre.Location = new System.Drawing.Point(191, 78);
            this.sifre.Name = "sifre";
            this.sifre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sifre.Properties.MaxLength = 50;
            this.sifre.Properties.PasswordChar = '*';
            this.sifre.ShowToolTips = false;
            this.sifre.Size = new System.Drawing.Size(134, 22);
            this.sifre.TabIndex = 2;
            this.sifre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kullaniciadi_KeyPress);
            // 
            // giris
            // 
            this.giris.Location = new System.Drawing.Point(191, 106);
            this.giris.Name = "giris";
            this.giris.Size = new System.Drawing.Size(134, 23);
            this.giris.TabIndex = 4;
            this.giris.Text = "Giriş";
            this.giris.Click += new System.EventHandler(this.giris_Click);
            // 
            // uyedegilim
            // 
            this.uyedegilim.EditValue = "Üye Değilim";
            this.uyedegilim.Location = new System.Drawing.Point(113, 145);
            this.uyedegilim.Name = "uyedegilim";
            this.uyedegilim.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uyedegilim.Properties.Appearance.Options.UseBackColor = true;
            this.uyedegilim.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uyedegilim.Properties.ReadOnly = true;
            this.uyedegilim.Size = new System.Drawing.Size(62, 18);
            this.uyedegilim.TabIndex = 5;
            this.uyedegilim.TabStop = false;
            this.uyedegilim.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.uyedegilim_OpenLink);
            // 
            // sifremiunuttum
            // 
            this.sifremiunuttum.EditValue = "Şifremi Unuttum";
            this.sifremiunuttum.Location = new System.Drawing.Point(249, 145);
            this.sifremiunuttum.Name = "sifremiunuttum";
            this.sifremiunuttum.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sifremiunuttum.Properties.Appearance.Options.UseBackColor = true;
            this.sifremiunuttum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sifremiunuttum.Properties.ReadOnly = true;
            this.sifremiunuttum.Size = new System.Drawing.Size(85, 18);
            this.sifremiunuttum.TabIndex = 6;
            this.sifremiunuttum.TabStop = false;
            this.sifremiunuttum.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.sifremiunuttum_OpenLink);
            // 
            // Luyekodu
            // 
            this.Luyekodu.Location = new System.Drawing.Point(104, 26);
            this.Luyekodu.Name = "Luyekodu";
            this.Luyekodu.Size = new System.Drawing.Size(63, 13);
            this.Luyekodu.TabIndex = 5;
            this.Luyekodu.Text = "Üye Kodunuz";
            // 
            // Lkulad
            // 
            this.Lkulad.Location = new System.Drawing.Point(104, 54);
            this.Lkulad.Name = "Lkulad";
            this.Lkulad.Size = new System.Drawing.Size(68, 13);
            this.Lkulad.TabIndex = 5;
            this.Lkulad.Text = "Kullanıcı Adınız";
            // 
            // Lsifre
            // 
            this.Lsifre.Location = new System.Drawing.Point(104, 82);
            this.Lsifre.Name = "Lsifre";
            this.Lsifre.Size = new System.Drawing.Size(35, 13);
            this.Lsifre.TabIndex = 5;
            this.Lsifre.Text = "Şifreniz";
            // 
            // logo
            // 
            this.logo.EditValue = global::mineZo.Properties.Resources.logo;
            this.logo.Location = new System.Drawing.Point(0, 14);
            this.logo.Name = "logo";
            this.logo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.logo.Properties.Appearance.Options.UseBackColor = true;
            this.logo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logo.Size = new System.Drawing.Size(89, 93);
            this.logo.TabIndex = 1;
            // 
            // hatirla
            // 
            this.hatirla.Location = new System.Drawing.Point(114, 110);
            this.hatirla.Name = "hatirla";
            this.hatirla.Properties.Caption = "Hatırla";
            this.hatirla.Size = new System.Drawing.Size(61, 19);
            this.hatirla.TabIndex = 3;
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 168);
            this.Controls.Add(this.hatirla);
            this.Controls.Add(this.Lsifre);
            this.Controls.Add(this.Lkulad);
            this.Controls.Add(this.Luyekodu);
            this.Controls.Add(this.sifremiunuttum);
            this.Controls.Add(this.uyedegilim);
            this.Controls.Add(this.giris);
            this.Controls.Add(this.sifre);
            this.Controls.Add(this.kullaniciadi);
            this.Controls.Add(this.uyekodu);
            this.Controls.Add(this.logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giriş Ekranı - Bralarex.com";
            this.Load += new System.EventHandler(this.Login_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uyekodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kullaniciadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sifre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uyedegilim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sifremiunuttum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hatirla.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
