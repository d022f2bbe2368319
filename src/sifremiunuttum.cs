/*
 * Takes a member code, user name and e-mail, with the first two prefilled from the Login form, and
 * sends them as escaped query values to a vendor PHP page that answers in plain text. A reply
 * starting "OK:" shows the rest as information and closes the form. A reply starting "HATA:" shows
 * the rest as an error. Any other reply is shown whole as an error. Network exceptions are shown
 * and leave the form open.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using mineZo.Properties;

namespace mineZo;

/// <summary>
/// Asks the vendor's page to send the member's password to the given e-mail address.
/// </summary>
public class sifremiunuttum : XtraForm
{
	private readonly Login login;

	private readonly ortak1 islem = new ortak1();

	private LabelControl Luyekodu;

	private LabelControl Lkulad;

	private LabelControl Leposta;

	private TextEdit Tuyekodu;

	private TextEdit Tkulad;

	private TextEdit Teposta;

	private SimpleButton btGonder;

	private SimpleButton BTiptal;

	private IContainer components = null;

	public sifremiunuttum(Login _login)
	{
		login = _login;
		InitializeComponent();
		// The Login instance must already have its uyekodu and kullaniciadi controls created,
		// because their text is copied here once at construction.
		Tuyekodu.Text = login.uyekodu.Text;
		Tkulad.Text = login.kullaniciadi.Text;
	}

	private void btGonder_Click(object sender, EventArgs e)
	{
		if (Tuyekodu.Text.Trim() == "" || Tkulad.Text.Trim() == "" || Teposta.Text.Trim() == "")
		{
			islem.HataGoster("Boş Bırakmayınız!");
			return;
		}
		try
		{
			// Each value is trimmed and passed through Uri.EscapeDataString, so spaces, & or =
			// typed by the user stay inside their own query value.
			string cevap = islem.GetVeri("http://www.vendor.example/ixvelorpro/sifremiunuttum.php?kno=" + Uri.EscapeDataString(Tuyekodu.Text.Trim()) + "&kulad=" + Uri.EscapeDataString(Tkulad.Text.Trim()) + "&eposta=" + Uri.EscapeDataString(Teposta.Text.Trim())).Trim();
			if (cevap.StartsWith("OK:"))
			{
				islem.BilgiGoster(cevap.Substring(3));
				Close();
			}
			else
			{
				islem.HataGoster(cevap.StartsWith("HATA:") ? cevap.Substring(5) : cevap);
			}
		}
		catch (Exception ex)
		{
			islem.HataGoster(ex.Message);
		}
	}

	private void BTiptal_Click(object sender, EventArgs e)
	{
		Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.Luyekodu = new DevExpress.XtraEditors.LabelControl();
		this.Lkulad = new DevExpress.XtraEditors.LabelControl();
		this.Leposta = new DevExpress.XtraEditors.LabelControl();
		this.Tuyekodu = new DevExpress.XtraEditors.TextEdit();
		this.Tkulad = new DevExpress.XtraEditors.TextEdit();
		this.Teposta = new DevExpress.XtraEditors.TextEdit();
		this.btGonder = new DevExpress.XtraEditors.SimpleButton();
		this.BTiptal = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)this.Tuyekodu.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Tkulad.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Teposta.Properties).BeginInit();
		this.SuspendLayout();
		this.Luyekodu.Location = new System.Drawing.Point(22, 25);
		this.Luyekodu.Name = "Luyekodu";
		this.Luyekodu.Size = new System.Drawing.Size(63, 13);
		this.Luyekodu.TabIndex = 66;
		this.Luyekodu.Text = "Üye Kodunuz";
		this.Lkulad.Location = new System.Drawing.Point(22, 53);
		this.Lkulad.Name = "Lkulad";
		this.Lkulad.Size = new System.Drawing.Size(66, 13);
		this.Lkulad.TabIndex = 66;
		this.Lkulad.Text = "Kullanıcı Adı";
		this.Leposta.Location = new System.Drawing.Point(22, 81);
		this.Leposta.Name = "Leposta";
		this.Leposta.Size = new System.Drawing.Size(40, 13);
		this.Leposta.TabIndex = 66;
		this.Leposta.Text = "E-Posta";
		this.Tuyekodu.Location = new System.Drawing.Point(120, 22);
		this.Tuyekodu.Name = "Tuyekodu";
		this.Tuyekodu.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tuyekodu.Properties.MaxLength = 20;
		this.Tuyekodu.Size = new System.Drawing.Size(190, 22);
		this.Tuyekodu.TabIndex = 0;
		this.Tkulad.Location = new System.Drawing.Point(120, 50);
		this.Tkulad.Name = "Tkulad";
		this.Tkulad.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tkulad.Properties.MaxLength = 50;
		this.Tkulad.Size = new System.Drawing.Size(190, 22);
		this.Tkulad.TabIndex = 1;
		this.Teposta.Location = new System.Drawing.Point(120, 78);
		this.Teposta.Name = "Teposta";
		this.Teposta.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Teposta.Properties.MaxLength = 100;
		this.Teposta.Size = new System.Drawing.Size(190, 22);
		this.Teposta.TabIndex = 2;
		this.btGonder.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.btGonder.Appearance.Options.UseFont = true;
		this.btGonder.Image = Resources.Ok_icon;
		this.btGonder.Location = new System.Drawing.Point(199, 116);
		this.btGonder.Name = "btGonder";
		this.btGonder.Size = new System.Drawing.Size(111, 33);
		this.btGonder.TabIndex = 3;
		this.btGonder.Text = "Gönder";
		this.btGonder.Click += new System.EventHandler(this.btGonder_Click);
		this.BTiptal.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.BTiptal.Appearance.Options.UseFont = true;
		this.BTiptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.BTiptal.Image = Resources.cancel_close;
		this.BTiptal.Location = new System.Drawing.Point(22, 116);
		this.BTiptal.Name = "BTiptal";
		this.BTiptal.Size = new System.Drawing.Size(111, 33);
		this.BTiptal.TabIndex = 4;
		this.BTiptal.Text = "İptal";
		this.BTiptal.Click += new System.EventHandler(this.BTiptal_Click);
		this.AcceptButton = this.btGonder;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.BTiptal;
		this.ClientSize = new System.Drawing.Size(334, 165);
		this.Controls.Add(this.BTiptal);
		this.Controls.Add(this.btGonder);
		this.Controls.Add(this.Teposta);
		this.Controls.Add(this.Tkulad);
		this.Controls.Add(this.Tuyekodu);
		this.Controls.Add(this.Leposta);
		this.Controls.Add(this.Lkulad);
		this.Controls.Add(this.Luyekodu);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "sifremiunuttum";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Şifremi Unuttum";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
