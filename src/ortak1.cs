/*
 * Collects the helpers the forms share: message boxes and a small input dialog, an HTTP GET that
 * returns text, a reachability probe of the configured web-service URL, Turkish mobile-number
 * normalization, SMS text coding and part and price counting, and parameterized queries against
 * the Access file beside the executable. The database helpers and internet_varmi report failures
 * with an error box and then return an empty table, 0 or false instead of throwing, while GetVeri
 * lets its exceptions through to the caller. Each call opens and disposes its own connection or
 * web client. The only state kept between calls is birimfiyat, which mesajhesapla reads.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using mineZo.Properties;

namespace mineZo
{
    /// <summary>
    /// Shared helper every form holds as islem: messages, web and database calls, SMS text rules.
    /// </summary>
    public class ortak1
    {
        /// <summary>
        /// Price of one SMS part in TL. mesajhesapla multiplies the part count by it, so the shown
        /// price stays 0.00 until a caller sets it.
        /// </summary>
        public double birimfiyat;

        /// <summary>
        /// Jet 4.0 OLE DB connection string for veritabani.mdb in the startup folder. The Jet
        /// provider exists only as 32-bit, so the process has to run as x86 for any query to open.
        /// </summary>
        private readonly string baglanti = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Application.StartupPath, "veritabani.mdb");

        // SMS service coding (the service decodes it); text inside [..] placeholders is left as it is:
        // ç ~c~  Ç ~C~  ğ ~g~  Ğ ~G~  ı ~i~  İ ~I~  ö ~o~  Ö ~O~  ş ~s~  Ş ~S~  ü ~u~  Ü ~U~
        // & ~ve~  < ~lt~  > ~gt~  ' ~ap~  " ~qt~  % ~yz~  + ~ar~  { ~ka~  } ~kk~
        private const string KodHarfleri = "çÇğĞıİöÖşŞüÜ&<>'\"%+{}";
        /// <summary>
        /// Kodlar[i] is the code for KodHarfleri[i]. Both hold 21 entries in the same order, and
        /// KodaCevir depends on that pairing, so an addition must go into both at the same
        /// position.
        /// </summary>
        private static readonly string[] Kodlar = { "~c~", "~C~", "~g~", "~G~", "~i~", "~I~", "~o~", "~O~", "~s~", "~S~", "~u~", "~U~", "~ve~", "~lt~", "~gt~", "~ap~", "~qt~", "~yz~", "~ar~", "~ka~", "~kk~" };

        /// <summary>
        /// Decodes the response body as UTF-8. Network failures and HTTP error statuses surface as
        /// WebException, so callers wrap this in try/catch.
        /// </summary>
        public string GetVeri(string url)
        {
            using (var istemci = new WebClient { Encoding = Encoding.UTF8 })
            {
                return istemci.DownloadString(url);
            }
        }

        public void HataGoster(string mesaj)
        {
            MessageBox.Show(mesaj, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void BilgiGoster(string mesaj)
        {
            MessageBox.Show(mesaj, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public bool SoruSor(string soru)
        {
            return MessageBox.Show(soru, "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Enter presses Tamam and Esc presses İptal through AcceptButton and CancelButton. Tamam
        /// returns the trimmed text; cancelling or closing returns "", so an empty answer cannot be
        /// told apart from a cancel.
        /// </summary>
        public string inputbox(string baslik, string soru)
        {
            using (var form = new Form { Text = baslik, ClientSize = new Size(320, 100), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MaximizeBox = false, MinimizeBox = false })
            {
                var kutu = new TextBox { Location = new Point(10, 32), Width = 300 };
                var tamam = new Button { Text = "Tamam", DialogResult = DialogResult.OK, Location = new Point(154, 66) };
                var iptal = new Button { Text = "İptal", DialogResult = DialogResult.Cancel, Location = new Point(235, 66) };
                form.Controls.AddRange(new Control[] { new Label { Text = soru, Location = new Point(10, 10), AutoSize = true }, kutu, tamam, iptal });
                form.AcceptButton = tamam;
                form.CancelButton = iptal;
                return form.ShowDialog() == DialogResult.OK ? kutu.Text.Trim() : "";
            }
        }

        /// <summary>
        /// A WebException that carries a Response means the server answered with an HTTP error
        /// status, so the host is still reachable. That response is closed and the method returns
        /// true. Only failures with no response reach the last catch, for example DNS errors, the
        /// 5-second timeout or a malformed configured URL; these show the error and return false.
        /// </summary>
        public bool internet_varmi()
        {
            try
            {
                var istek = WebRequest.Create(Settings.Default.mineZo_BralaRexWS_BralaRex_com___WebService);
                istek.Method = "HEAD";
                istek.Timeout = 5000;
                using (istek.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                ex.Response.Close();
                return true;
            }
            catch (Exception ex)
            {
                HataGoster("İnternet bağlantınızı kontrol ediniz!\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A null number is treated as "". After the stripping, the pattern must match the whole
        /// string, and the ten digits after the optional prefix must begin with 5. "0212 123 45 67"
        /// therefore fails, as does an 11-digit number with no 0.
        /// </summary>
        public bool numaravalidmi(string numara, out string gsmno)
        {
            // 05321234567, 5321234567, 905321234567, +90 (532) 123-45-67 ... become 5321234567.
            Match m = Regex.Match(Regex.Replace(numara ?? "", @"[\s\-()]", ""), "^(?:\\+?90|0)?(5[0-9]{9})$");
            gsmno = m.Success ? m.Groups[1].Value : "";
            return m.Success;
        }

        public string KodaCevir(string mesaj)
        {
            // The first branch matches a whole [..] run without nested brackets and returns it
            // unchanged. The second branch matches one coded character and looks up its code by
            // its index in KodHarfleri. A bracket match is at least two characters ("[]"), and a
            // single-character match is exactly one, so Length > 1 tells the branches apart. For
            // example, "Şu [AD] & ç" becomes "~S~u [AD] ~ve~ ~c~". A null mesaj throws.
            return Regex.Replace(mesaj, "\\[[^\\[\\]]*\\]|[" + KodHarfleri + "]", m => m.Length > 1 ? m.Value : Kodlar[KodHarfleri.IndexOf(m.Value[0])]);
        }

        public string mesajhesapla(string mesaj, bool turkce, int satirsonu)
        {
            // A line break counts two characters (satirsonu adds one per break). One SMS holds
            // 160 characters, 153 per part when longer; Turkish SMS 155 and 150.
            int karakter = mesaj.Replace("\r\n", "\n").Length + satirsonu;
            int tek = turkce ? 155 : 160;
            int parca = turkce ? 150 : 153;
            // Beyond the single-message limit the count is a ceiling division by the part size.
            // With 160 characters (not Turkish) this gives 1. With 161 it gives (161 + 152) / 153
            // = 2. With 156 Turkish characters it gives (156 + 149) / 150 = 2. Empty text gives 0
            // SMS and a price of 0.00.
            int adet = karakter == 0 ? 0 : karakter <= tek ? 1 : (karakter + parca - 1) / parca;
            return karakter + " Karakter / " + adet + " SMS / " + (adet * birimfiyat).ToString("0.00") + " TL";
        }

        /// <summary>
        /// OleDb binds parameters by position, so the array order must match the order of the ?
        /// placeholders in sql. On any error the message is shown and the table comes back with
        /// whatever was filled, usually nothing.
        /// </summary>
        public DataTable select_sorgusu(string sql, params OleDbParameter[] parametreler)
        {
            var tablo = new DataTable();
            try
            {
                using (var vt = new OleDbConnection(baglanti))
                using (var komut = new OleDbCommand(sql, vt))
                {
                    komut.Parameters.AddRange(parametreler);
                    vt.Open();
                    new OleDbDataAdapter(komut).Fill(tablo);
                }
            }
            catch (Exception ex)
            {
                HataGoster(ex.Message);
            }
            return tablo;
        }

        /// <summary>
        /// Returns the number of affected rows. After a failure it shows the error and also returns
        /// 0, so 0 can mean either no matching row or an error.
        /// </summary>
        public int insert_update(string sql, params OleDbParameter[] parametreler)
        {
            try
            {
                using (var vt = new OleDbConnection(baglanti))
                using (var komut = new OleDbCommand(sql, vt))
                {
                    komut.Parameters.AddRange(parametreler);
                    vt.Open();
                    return komut.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                HataGoster(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// The tr-TR culture maps i to İ and ı to I, so "istanbul" becomes "İSTANBUL"; the
        /// invariant culture would give "ISTANBUL". A null metin throws.
        /// </summary>
        public string BuyugeCevir(string metin)
        {
            return metin.ToUpper(new CultureInfo("tr-TR"));
        }

        public string GuvenlikAl(string metin)
        {
            // Characters with a meaning in a '...' SQL literal or a URL value become look-alikes:
            // ' to ’, & to ＆, % to ％, + to ＋, # to ＃.
            return metin.Replace("'", "\u2019").Replace("&", "\uFF06").Replace("%", "\uFF05").Replace("+", "\uFF0B").Replace("#", "\uFF03");
        }
    }
}
