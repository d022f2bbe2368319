/*
 * Runs the login window. On load it fills in saved credentials, then fetches server settings that
 * may trigger an update dialog and that supply ad content for the main form. Pressing the login
 * button or Enter checks the input, disables the button and calls the member web service. A valid
 * reply is parsed into the main form, which is shown while this form is hidden rather than closed.
 * The remember-me box decides whether the credentials are saved, with the password encrypted for
 * the current Windows user, or whether all settings are reset.
 */
using mineZo.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;


namespace mineZo
{
    public partial class Login : XtraForm
    {
        private readonly ortak1 islem = new ortak1();
        /// <summary>
        /// Ad content and link values filled by AyarCEK and passed to the main form by analiz; an
        /// empty string means there is no ad, so nothing is loaded.
        /// </summary>
        private string reklamlinki = "";
        private string reklamicerik = "";
        private string reklamlinki1 = "";
        private string reklamicerik1 = "";

        public Login()
        {
            InitializeComponent();
        }

        public void AyarCEK()
        {
            try
            {
                using (var ds = new DataSet())
                {
                    // The settings reply is XML read into a DataSet, and only row 0 of the first
                    // table is used. If that row or any of the named columns is missing, the catch
                    // below logs the error and the ad fields keep whatever values they already
                    // had.
                    ds.ReadXml(new StringReader(islem.GetVeri("http://www.vendor.example/ixvelorpro/ayarcek.php")));

                    if (ds.Tables.Count > 0)
                    {
                        // Compares the server's version string with this build's product version.
                        // Any difference, not just a newer version, opens the update dialog
                        // modally before the ad fields are read.
                        if (ds.Tables[0].Rows[0]["ver"].ToString() != Application.ProductVersion)
                        {
                            using (var Form = new update(ds.Tables[0].Rows[0]["url"].ToString()))
                            {
                                Form.ShowDialog();
                            }
                        }
                        reklamicerik = ds.Tables[0].Rows[0]["ads"].ToString();
                        reklamlinki = ds.Tables[0].Rows[0]["adsurl"].ToString();
                        reklamicerik1 = ds.Tables[0].Rows[0]["ads1"].ToString();
                        reklamlinki1 = ds.Tables[0].Rows[0]["adsurl1"].ToString();
                    }
                }
            }
            catch (Exception Exc)
            {
                Console.WriteLine(Exc.Message);
            }
        }

        public void analiz()
        {
            using (var waitManager = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                waitManager.ShowWaitForm();
                BralaRexWS.BralaRexcomWebService api = new BralaRexWS.BralaRexcomWebService();
                string apiSonuc;
                try
                {
                    // Blocking call on the UI thread; the wait form is the only feedback while it
                    // runs.
                    apiSonuc = api.UyeBilgisiSorgula(uyekodu.Text, kullaniciadi.Text, sifre.Text);
                }
                catch (Exception Exc)
                {
                    islem.HataGoster("İnternet bağlantınızı kontrol ediniz!\n" + Exc.Message);
                    // Re-enables the button that giris_Click disabled, so the user can try again.
                    giris.Enabled = true;
                    return;
                }

                if (apiSonuc.Contains("HATA:Kullanici bulunamadi"))
                {
                    yanlis();
                }
                else if (apiSonuc.Split(new[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries).Length < 11)
                {
                    islem.HataGoster(apiSonuc.StartsWith("HATA:") ? apiSonuc.Substring(5) : apiSonuc);
                    giris.Enabled = true;
                }
                else
                {
                    string[] ayar = apiSonuc.Split(new[] { "<br>" },
                        StringSplitOptions.RemoveEmptyEntries);
                    // Each part is a "key=value" pair, and the text between the first and second
                    // '=' is taken, so "sms=250" gives "250".
                    string kkod = ayar[1].Split('=')[1].Trim();
                    string fiyat = ayar[2].Split('=')[1].Trim();
                    string sms = ayar[3].Split('=')[1].Trim();
                    string ad = ayar[4].Split('=')[1].Trim();
                    string orjinator = ayar[10].Split('=')[1].Trim();

                    MainForm anaForm = new MainForm
                    {
                        birimfiyat = fiyat,
                        tAdSoyad = { Caption = "Sayın " + ad },
                        ustKalanSMS = { Caption = sms + " SMS" },
                        UnvisibleBakiye = { Caption = sms },
                        SMSKULLANININO = uyekodu.Text,
                        SMSKULLANICIADI = kullaniciadi.Text,
                        SMSSIFRE = sifre.Text,
                        reklamlinki = reklamlinki,
                        reklamlinki1 = reklamlinki1
                    };
                    // Ad loading failures are ignored so that a bad ad link cannot stop the login.
                    try
                    {
                        if (reklamicerik != "")
                        {
                            anaForm.reklamicerik.Load(reklamicerik);
                        }
                        if (reklamicerik1 != "")
                        {
                            anaForm.reklamicerik2.Load(reklamicerik1);
                        }
                    }
                    catch
                    {
                    }
                    anaForm.Lprogramismi.Text = anaForm.Lprogramismi.Text + versiyonver();
                    // The server sends "0" to turn off both of these menu items; any other value
                    // turns them on.
                    anaForm.barOrjinatorGoruntule.Enabled = orjinator != "0";
                    anaForm.barOrjinatorIndir.Enabled = orjinator != "0";
                    anaForm.AnaMenuIslemleri();
                    try
                    {
                        //Program girdi olarak işaretleniyor
                        //sunucumuza...
                        islem.GetVeri(
                            "http://vendor.example/ixvelorpro/girdi.php?bno=" + uyekodu.Text + "&bak=" + kkod + "&ver=" + versiyonver() + "&guv=GUVENLIK_ANAHTARI");
                    }
                    catch (Exception Exc)
                    {
                        Console.WriteLine(Exc.Message);
                    }

                    if (hatirla.Checked)
                    {
                        Settings.Default.kno = uyekodu.Text;
                        Settings.Default.kad = kullaniciadi.Text;
                        // The password is encrypted with DPAPI for the current user and stored as
                        // Base64; Login_Load reverses these steps.
                        Settings.Default.sifre = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(sifre.Text), null, DataProtectionScope.CurrentUser));
                        Settings.Default.Save();
                    }
                    else
                    {
                        // Reset clears all saved settings, including a member code, user name and
                        // password stored earlier.
                        Settings.Default.Reset();
                    }
                    anaForm.Text = "NOVA ILETISIM - TOPLU SMS PROGRAMI V." + versiyonver();
                    anaForm.Show();
                    Hide();
                }
                waitManager.CloseWaitForm();
            }
        }


        public string versiyonver()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            // Reads the version from the file's version resource, which is appended to the main
            // form's captions and sent to the server.
            return fileVersionInfo.ProductVersion;
        }


        public void yanlis(bool bosmu = false)
        {
            // Shakes the form by +10, -20, +20, -20, +20, -20, +10 pixels, which adds up to zero,
            // so it ends where it started. Each Sleep blocks the UI thread for 20 ms, 140 ms in
            // total.
            Location = new Point(Location.X + 10, Location.Y);
            Thread.Sleep(20);
            Location = new Point(Location.X - 20, Location.Y);
            Thread.Sleep(20);
            Location = new Point(Location.X + 20, Location.Y);
            Thread.Sleep(20);
            Location = new Point(Location.X - 20, Location.Y);
            Thread.Sleep(20);
            Location = new Point(Location.X + 20, Location.Y);
            Thread.Sleep(20);
            Location = new Point(Location.X - 20, Location.Y);
            Thread.Sleep(20);
            Location = new Point(Location.X + 10, Location.Y);
            Thread.Sleep(20);
            islem.HataGoster(bosmu ? "Boş Bırakmayınız!" : "Uye Kodu/K.Adı / Şifre Yanlış!");
            giris.Enabled = true;
        }

        private void giris_Click(object sender, EventArgs e)
        {
            // Each field must have at least 3 characters once spaces are removed, so "a b" (2
            // characters) is rejected with the empty-field message.
            if (uyekodu.Text.Replace(" ", "").Length < 3 || kullaniciadi.Text.Replace(" ", "").Length < 3 ||
                sifre.Text.Replace(" ", "").Length < 3)
            {
                yanlis(true);
            }
            else
            {
                // Disabled so a second click or Enter press cannot start another login while one
                // is running; every failure path turns it back on.
                giris.Enabled = false;
                if (islem.internet_varmi())
                {
                    analiz();
                }
                else
                {
                    giris.Enabled = true;
                }
            }
        }

        private void Login_Load(object sender, EventArgs e)
        {
            uyekodu.Text = Settings.Default.kno;
            kullaniciadi.Text = Settings.Default.kad;
            try
            {
                // Decrypts the stored password. If decryption or Base64 decoding fails, the stored
                // text is used as it is.
                sifre.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(Settings.Default.sifre), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                sifre.Text = Settings.Default.sifre;
            }
            uyekodu.Focus();
            // A saved member code means the user chose to be remembered last time, so the box is
            // checked again.
            if (uyekodu.Text.Length > 0)
            {
                hatirla.Checked = true;
            }
            // Runs synchronously while the form loads, so a possible update dialog appears before
            // the login window does.
            AyarCEK();
        }

        private void uyekodu_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                giris_Click(sender, e);
            }
            // Only digits and control characters reach the member code box. Enter is a control
            // character, so it still starts the login above.
            if ((!char.IsControl(e.KeyChar) && (!char.IsDigit(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Also attached to the password box, so Enter starts the login from both fields.
        /// </summary>
        private void kullaniciadi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                giris_Click(sender, e);
            }
        }


        private void sifremiunuttum_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Opens modally with this form as its argument and is disposed when it closes.
            using (var Form = new sifremiunuttum(this))
            {
                Form.ShowDialog();
            }
        }

        private void uyedegilim_OpenLink(object sender, OpenLinkEventArgs e)
        {
            using (var Form = new uyeol(this))
            {
                Form.ShowDialog();
            }
        }
    }
}
