/*
 * Sign-up form. All eight fields must be non-blank, the identity number must be 11 characters that
 * parse as a number, the birth year must parse, and the phone must pass numaravalidmi. Name and
 * surname are uppercased with Turkish rules and then sent unchanged to both the SOAP identity
 * check and the vendor page. The vendor page is called only after the check returns true. Its
 * "OK:" reply carries the new member code, which is written with the user name and password into
 * the Login form's fields before this form closes.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using mineZo.Properties;

namespace mineZo;

/// <summary>
/// Sign-up: checks the identity number with the Tc_Dogrula service, then creates the member through
/// the vendor's page and fills the new credentials into the login form.
/// </summary>
public class uyeol : XtraForm
{
	private readonly Login login;

	private readonly ortak1 islem = new ortak1();

	private LabelControl Ltc;

	private LabelControl Lad;

	private LabelControl Lsoyad;

	private LabelControl Ldogumyili;

	private LabelControl Ltelefon;

	private LabelControl Leposta;

	private LabelControl Lkulad;

	private LabelControl Lsifre;

	private TextEdit Ttc;

	private TextEdit Tad;

	private TextEdit Tsoyad;

	private TextEdit Tdogumyili;

	private TextEdit Ttelefon;

	private TextEdit Teposta;

	private TextEdit Tkulad;

	private TextEdit Tsifre;

	private SimpleButton btUyeol;

	private SimpleButton BTiptal;

	private IContainer components = null;

	public uyeol(Login _login)
	{
		login = _login;
		InitializeComponent();
	}

	/// <summary>
	/// Control keys such as Backspace pass through. Pasted text does not raise KeyPress, which is
	/// why btUyeol_Click parses the identity number and the year again.
	/// </summary>
	private void sayi_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
		{
			e.Handled = true;
		}
	}

	private async void btUyeol_Click(object sender, EventArgs e)
	{
		foreach (TextEdit t in new[] { Ttc, Tad, Tsoyad, Tdogumyili, Ttelefon, Teposta, Tkulad, Tsifre })
		{
			if (t.Text.Trim() == "")
			{
				islem.HataGoster("Boş Bırakmayınız!");
				return;
			}
		}
		// The length is checked on the untrimmed text. The parsed tc and yil are the values that
		// go to both the SOAP call and the URL.
		if (Ttc.Text.Length != 11 || !long.TryParse(Ttc.Text, out long tc) || !int.TryParse(Tdogumyili.Text, out int yil))
		{
			islem.HataGoster("T.C. Kimlik Numarası doğrulanamadı!");
			return;
		}
		string numar;
		if (!islem.numaravalidmi(Ttelefon.Text, out numar))
		{
			islem.HataGoster("Numarayı kontrol ediniz!");
			return;
		}
		string ad = islem.BuyugeCevir(Tad.Text.Trim());
		string soyad = islem.BuyugeCevir(Tsoyad.Text.Trim());
		try
		{
			// Off the UI thread: Mono's WCF client can deadlock under the Windows Forms synchronization context.
			bool dogru = await Task.Run(() =>
			{
				using (var client = new Tc_Dogrula.KPSPublicSoapClient())
				{
					return client.TCKimlikNoDogrula(tc, ad, soyad, yil);
				}
			});
			// The await resumes on the captured Windows Forms context, so the code from here on
			// runs on the UI thread and may touch the controls.
			if (!dogru)
			{
				islem.HataGoster("T.C. Kimlik Numarası doğrulanamadı!");
				return;
			}
			// The digit-only values tc, yil and numar are inserted as they are, and the text
			// fields are escaped. The password is sent untrimmed, unlike the user name, and the
			// same untrimmed text is later copied to the login form. GetVeri runs synchronously
			// here, so the UI waits for the reply.
			string cevap = islem.GetVeri("http://www.vendor.example/ixvelorpro/uyeol.php?tc=" + tc + "&ad=" + Uri.EscapeDataString(ad) + "&soyad=" + Uri.EscapeDataString(soyad) + "&dogumyili=" + yil + "&telefon=" + numar + "&eposta=" + Uri.EscapeDataString(Teposta.Text.Trim()) + "&kulad=" + Uri.EscapeDataString(Tkulad.Text.Trim()) + "&sifre=" + Uri.EscapeDataString(Tsifre.Text)).Trim();
			if (cevap.StartsWith("OK:"))
			{
				// Everything after "OK:" is trimmed and taken as the member code.
				string uyekodu = cevap.Substring(3).Trim();
				islem.BilgiGoster("Üyeliğiniz oluşturuldu. Üye kodunuz: " + uyekodu);
				login.uyekodu.Text = uyekodu;
				login.kullaniciadi.Text = Tkulad.Text.Trim();
				login.sifre.Text = Tsifre.Text;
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
		this.Ltc = new DevExpress.XtraEditors.LabelControl();
		this.Lad = new DevExpress.XtraEditors.LabelControl();
		this.Lsoyad = new DevExpress.XtraEditors.LabelControl();
		this.Ldogumyili = new DevExpress.XtraEditors.LabelControl();
		this.Ltelefon = new DevExpress.XtraEditors.LabelControl();
		this.Leposta = new DevExpress.XtraEditors.LabelControl();
		this.Lkulad = new DevExpress.XtraEditors.LabelControl();
		this.Lsifre = new DevExpress.XtraEditors.LabelControl();
		this.Ttc = new DevExpress.XtraEditors.TextEdit();
		this.Tad = new DevExpress.XtraEditors.TextEdit();
		this.Tsoyad = new DevExpress.XtraEditors.TextEdit();
		this.Tdogumyili = new DevExpress.XtraEditors.TextEdit();
		this.Ttelefon = new DevExpress.XtraEditors.TextEdit();
		this.Teposta = new DevExpress.XtraEditors.TextEdit();
		this.Tkulad = new DevExpress.XtraEditors.TextEdit();
		this.Tsifre = new DevExpress.XtraEditors.TextEdit();
		this.btUyeol = new DevExpress.XtraEditors.SimpleButton();
		this.BTiptal = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)this.Ttc.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Tad.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Tsoyad.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Tdogumyili.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Ttelefon.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Teposta.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Tkulad.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Tsifre.Properties).BeginInit();
		this.SuspendLayout();
		this.Ltc.Location = new System.Drawing.Point(22, 25);
		this.Ltc.Name = "Ltc";
		this.Ltc.TabIndex = 66;
		this.Ltc.Text = "T.C. Kimlik No";
		this.Lad.Location = new System.Drawing.Point(22, 53);
		this.Lad.Name = "Lad";
		this.Lad.TabIndex = 66;
		this.Lad.Text = "Ad";
		this.Lsoyad.Location = new System.Drawing.Point(22, 81);
		this.Lsoyad.Name = "Lsoyad";
		this.Lsoyad.TabIndex = 66;
		this.Lsoyad.Text = "Soyad";
		this.Ldogumyili.Location = new System.Drawing.Point(22, 109);
		this.Ldogumyili.Name = "Ldogumyili";
		this.Ldogumyili.TabIndex = 66;
		this.Ldogumyili.Text = "Doğum Yılı";
		this.Ltelefon.Location = new System.Drawing.Point(22, 137);
		this.Ltelefon.Name = "Ltelefon";
		this.Ltelefon.TabIndex = 66;
		this.Ltelefon.Text = "Cep Telefonu";
		this.Leposta.Location = new System.Drawing.Point(22, 165);
		this.Leposta.Name = "Leposta";
		this.Leposta.TabIndex = 66;
		this.Leposta.Text = "E-Posta";
		this.Lkulad.Location = new System.Drawing.Point(22, 193);
		this.Lkulad.Name = "Lkulad";
		this.Lkulad.TabIndex = 66;
		this.Lkulad.Text = "Kullanıcı Adı";
		this.Lsifre.Location = new System.Drawing.Point(22, 221);
		this.Lsifre.Name = "Lsifre";
		this.Lsifre.TabIndex = 66;
		this.Lsifre.Text = "Şifre";
		this.Ttc.Location = new System.Drawing.Point(120, 22);
		this.Ttc.Name = "Ttc";
		this.Ttc.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Ttc.Properties.MaxLength = 11;
		this.Ttc.Size = new System.Drawing.Size(190, 22);
		this.Ttc.TabIndex = 0;
		this.Ttc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sayi_KeyPress);
		this.Tad.Location = new System.Drawing.Point(120, 50);
		this.Tad.Name = "Tad";
		this.Tad.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tad.Properties.MaxLength = 50;
		this.Tad.Size = new System.Drawing.Size(190, 22);
		this.Tad.TabIndex = 1;
		this.Tsoyad.Location = new System.Drawing.Point(120, 78);
		this.Tsoyad.Name = "Tsoyad";
		this.Tsoyad.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tsoyad.Properties.MaxLength = 50;
		this.Tsoyad.Size = new System.Drawing.Size(190, 22);
		this.Tsoyad.TabIndex = 2;
		this.Tdogumyili.Location = new System.Drawing.Point(120, 106);
		this.Tdogumyili.Name = "Tdogumyili";
		this.Tdogumyili.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tdogumyili.Properties.MaxLength = 4;
		this.Tdogumyili.Size = new System.Drawing.Size(190, 22);
		this.Tdogumyili.TabIndex = 3;
		this.Tdogumyili.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sayi_KeyPress);
		this.Ttelefon.Location = new System.Drawing.Point(120, 134);
		this.Ttelefon.Name = "Ttelefon";
		this.Ttelefon.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Ttelefon.Properties.MaxLength = 13;
		this.Ttelefon.Size = new System.Drawing.Size(190, 22);
		this.Ttelefon.TabIndex = 4;
		this.Teposta.Location = new System.Drawing.Point(120, 162);
		this.Teposta.Name = "Teposta";
		this.Teposta.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Teposta.Properties.MaxLength = 100;
		this.Teposta.Size = new System.Drawing.Size(190, 22);
		this.Teposta.TabIndex = 5;
		this.Tkulad.Location = new System.Drawing.Point(120, 190);
		this.Tkulad.Name = "Tkulad";
		this.Tkulad.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tkulad.Properties.MaxLength = 50;
		this.Tkulad.Size = new System.Drawing.Size(190, 22);
		this.Tkulad.TabIndex = 6;
		this.Tsifre.Location = new System.Drawing.Point(120, 218);
		this.Tsifre.Name = "Tsifre";
		this.Tsifre.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tsifre.Properties.MaxLength = 50;
		this.Tsifre.Properties.PasswordChar = '*';
		this.Tsifre.Size = new System.Drawing.Size(190, 22);
		this.Tsifre.TabIndex = 7;
		this.btUyeol.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.btUyeol.Appearance.Options.UseFont = true;
		this.btUyeol.Image = Resources.Ok_icon;
		this.btUyeol.Location = new System.Drawing.Point(199, 256);
		this.btUyeol.Name = "btUyeol";
		this.btUyeol.Size = new System.Drawing.Size(111, 33);
		this.btUyeol.TabIndex = 8;
		this.btUyeol.Text = "Üye Ol";
		this.btUyeol.Click += new System.EventHandler(this.btUyeol_Click);
		this.BTiptal.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.BTiptal.Appearance.Options.UseFont = true;
		this.BTiptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.BTiptal.Image = Resources.cancel_close;
		this.BTiptal.Location = new System.Drawing.Point(22, 256);
		this.BTiptal.Name = "BTiptal";
		this.BTiptal.Size = new System.Drawing.Size(111, 33);
		this.BTiptal.TabIndex = 9;
		this.BTiptal.Text = "İptal";
		this.BTiptal.Click += new System.EventHandler(this.BTiptal_Click);
		this.AcceptButton = this.btUyeol;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.BTiptal;
		this.ClientSize = new System.Drawing.Size(334, 305);
		this.Controls.Add(this.BTiptal);
		this.Controls.Add(this.btUyeol);
		this.Controls.Add(this.Tsifre);
		this.Controls.Add(this.Tkulad);
		this.Controls.Add(this.Teposta);
		this.Controls.Add(this.Ttelefon);
		this.Controls.Add(this.Tdogumyili);
		this.Controls.Add(this.Tsoyad);
		this.Controls.Add(this.Tad);
		this.Controls.Add(this.Ttc);
		this.Controls.Add(this.Lsifre);
		this.Controls.Add(this.Lkulad);
		this.Controls.Add(this.Leposta);
		this.Controls.Add(this.Ltelefon);
		this.Controls.Add(this.Ldogumyili);
		this.Controls.Add(this.Lsoyad);
		this.Controls.Add(this.Lad);
		this.Controls.Add(this.Ltc);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "uyeol";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Üye Ol";
		((System.ComponentModel.ISupportInitialize)this.Ttc.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Tad.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Tsoyad.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Tdogumyili.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Ttelefon.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Teposta.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Tkulad.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Tsifre.Properties).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
