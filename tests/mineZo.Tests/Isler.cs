// One test per task a user does, driven through Login, MainForm and their dialogs.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using NPOI.XSSF.UserModel;
using Xunit;
using static mineZo.Tests.Ortam;

namespace mineZo.Tests
{
    /// <summary>
    /// Drives the real Login and MainForm, with their dialogs, through each user task and checks
    /// both what the windows show and what was stored. The list Yap returns for an action is
    /// compared with the message texts expected, in order. Server-side effects are read back from
    /// the account and state documents that Uye and Durum return, and local effects from the
    /// database through Islem.select_sorgusu. Is02 and Is22 also start the whole program in a
    /// separate application domain through Calistir and AyriAlan.
    /// </summary>
    public class Isler : Temel
    {
        /// <summary>
        /// Link both ad images on the home page must open, the second with ?no=2 added, as Is20
        /// checks.
        /// </summary>
        const string Kampanya = "http://www.vendor.example/ixvelorpro/kampanya.php";

        [Fact]
        public void Is01_AcilisVeSurumDenetimi() => UI(() =>
        {
            Assert.Empty(Yap(new Login().Show));
            SunucuBaslat("9.9.9.9");
            try
            {
                string bilgi = null, url = "http://www.vendor.example/ixvelorpro/indir.php";
                var m = Yap(new Login().Show, D(f => { bilgi = Alan<Label>(f, "Lbilgi").Text; Dugme(f, "btIndir"); }));
                Assert.StartsWith("Programın yeni bir sürümü bulunmaktadır.", bilgi);
                Assert.True(m.SequenceEqual(new[] { "Yeni sürümü şu adresten indirebilirsiniz:\n" + url }) || m.Count == 0 && Acilanlar(url).Contains(url));
            }
            finally { SunucuBaslat("1.0.0.0"); }
        });

        /// <summary>
        /// Covers the login checks in order, then what Hatırla leaves behind: each Calistir call
        /// runs the whole program in a new application domain, and each run sees the user.config
        /// the previous one wrote under Gecici.
        /// </summary>
        [Fact]
        public void Is02_Giris()
        {
            UI(() =>
            {
                var l = Acilis();
                Assert.Equal(new[] { "Boş Bırakmayınız!" }, GirisDene(l, "", "", ""));
                Assert.Equal(new[] { "Uye Kodu/K.Adı / Şifre Yanlış!" }, GirisDene(l, "1234", "demo", "yanlis"));
                Assert.True(Alan<SimpleButton>(l, "giris").Enabled);
                // Pointing the service setting at another php page makes the login call fail,
                // which must give the connection message and leave the button enabled; finally
                // restores the address before the successful login.
                const string servis = "mineZo_BralaRexWS_BralaRex_com___WebService";
                var adres = (string)Ayarlar[servis];
                Ayarlar[servis] = adres.Replace("service.php", "tasindi.php");
                try { Assert.StartsWith("İnternet bağlantınızı kontrol ediniz!", Assert.Single(GirisDene(l, "1234", "demo", "demo123"))); }
                finally { Ayarlar[servis] = adres; }
                Assert.True(Alan<SimpleButton>(l, "giris").Enabled);
                Assert.Empty(GirisDene(l, "1234", "demo", "demo123"));
                var m = Application.OpenForms.OfType<MainForm>().Single();
                Assert.True(m.Visible && !l.Visible);
                Assert.Equal("Sayın Deneme Kullanici", m.tAdSoyad.Caption);
                // The top bar shows the account's kredi plus " SMS", so a kredi of 250 gives "250
                // SMS".
                Assert.Equal((int)Uye().Element("kredi") + " SMS", m.ustKalanSMS.Caption);
                // The server logs each login; the newest entry must carry the member code and the
                // version 1.0.0.0.
                var giris = Durum().Element("girisler").Elements().Last();
                Assert.Equal("1234", (string)giris.Element("uyekodu"));
                Assert.Equal("1.0.0.0", (string)giris.Element("surum"));
            });
            Calistir(true);
            // The remembered password must be saved under a sifre setting but never as the plain
            // text demo123.
            var ayarlar = string.Concat(Directory.GetFiles(Gecici, "user.config", SearchOption.AllDirectories).Select(File.ReadAllText));
            Assert.Contains("\"sifre\"", ayarlar);
            Assert.DoesNotContain("demo123", ayarlar);
            // The run after the Hatırla run opens with all three fields and the box filled, as in
            // 1234/demo/demo123/True. It logs in without Hatırla, so the next run must open with
            // empty fields and False.
            Assert.StartsWith("1234/demo/demo123/True|", Calistir(false));
            Assert.StartsWith("///False|", Calistir(true));
        }

        /// <summary>
        /// The forgot-password dialog takes the member code typed on Login. A non-matching e-mail
        /// gets the mismatch message, and the matching one sends the password, which appears last
        /// in the server's outgoing mails.
        /// </summary>
        [Fact]
        public void Is03_SifremiUnuttum() => UI(() =>
        {
            var l = Acilis();
            l.uyekodu.Text = "1234"; l.kullaniciadi.Text = "demo";
            string kno = null;
            var m = Yap(() => Tikla(l, "sifremiunuttum"), D(f =>
            {
                kno = Alan<TextEdit>(f, "Tuyekodu").Text;
                Yaz(f, "Teposta", "baska@ornek.example"); Dugme(f, "btGonder");
                Yaz(f, "Teposta", "demo@ornek.example"); Dugme(f, "btGonder");
            }));
            Assert.Equal("1234", kno);
            Assert.Equal(new[] { "Üye kodu, kullanıcı adı ve e-posta adresi eşleşmedi", "Şifreniz e-posta adresinize gönderildi" }, m);
            Assert.Equal("demo@ornek.example", (string)Durum().Element("giden_epostalar").Elements().Last().Element("eposta"));
        });

        /// <summary>
        /// Registration: the first T.C. number is rejected, so Bekle waits for that first message
        /// before only the number is changed. After the second attempt the dialog hides, and its
        /// credentials and new member code are put into Login's fields.
        /// </summary>
        [Fact]
        public void Is04_UyeOlKimlikDogrulama() => UI(() =>
        {
            var l = Acilis();
            Assert.Equal(new[] { "Uye Kodu/K.Adı / Şifre Yanlış!" }, GirisDene(l, "1234", "demo", "unuttum"));
            var m = Yap(() => Tikla(l, "uyedegilim"), D(f =>
            {
                Yaz(f, "Ttc", "12345678901", "Tad", "ali", "Tsoyad", "yılmaz", "Tdogumyili", "1990", "Ttelefon", "0532 999 88 77",
                    "Teposta", "ali@ornek.example", "Tkulad", "aliyilmaz", "Tsifre", "gizli12");
                Dugme(f, "btUyeol"); Bekle(() => Mesajlar.Count == 1);
                Yaz(f, "Ttc", "10000000146"); Dugme(f, "btUyeol"); Bekle(() => !f.Visible);
            }));
            Assert.Equal("T.C. Kimlik Numarası doğrulanamadı!", m[0]);
            Assert.Equal("Üyeliğiniz oluşturuldu. Üye kodunuz: " + l.uyekodu.Text, m[1]);
            Assert.Equal("aliyilmaz/gizli12", l.kullaniciadi.Text + "/" + l.sifre.Text);
            // Names are stored in upper case by Turkish rules, so "ali" becomes "ALİ" with a
            // dotted capital I.
            Assert.Equal("ALİ YILMAZ", (string)Uye(l.uyekodu.Text).Element("ad"));
            // Only the first line of the login message is compared. The new account has no
            // originator yet, but MainForm still opens and shows 0 SMS.
            Assert.Equal(new[] { "Sisteme Kayıtlı Orjinatör(Gönderici Adınız) Yoktur." }, Yap(() => Tikla(l, "giris")).Select(s => s.Split('\n')[0]));
            var mf = Application.OpenForms.OfType<MainForm>().Single();
            Assert.Equal("Sayın ALİ YILMAZ/0 SMS", mf.tAdSoyad.Caption + "/" + mf.ustKalanSMS.Caption);
        });

        [Fact]
        public void Is05_TekNumarayaRehberden() => UI(() =>
        {
            // Rehber adds a contact to a group before login, so the lookup editor offers it.
            Rehber("TEKGRUP", "5051234567", "ZEYNEP", "KAYA");
            var m = Giris();
            int once = Kredi(m);
            Tikla(m, "barTekNumaraGonder");
            var rehber = Alan<GridLookUpEdit>(m, "cbTEKrehbernolar");
            // Choosing the contact's number through the lookup's DataTable must show the name in
            // the editor and copy the number into txTEKtelno.
            rehber.EditValue = ((DataTable)rehber.Properties.DataSource).Select("adsoyad='ZEYNEP KAYA'")[0]["numara"];
            Assert.Equal("ZEYNEP KAYA", rehber.Text);
            Assert.Equal("5051234567", Alan<TextEdit>(m, "txTEKtelno").Text);
            // An apostrophe, & and % must pass through unchanged; with cbTEKturkce checked, the
            // message is stored as is with the type Turkce.
            const string metin = "Merhaba Zeynep, yarın 10'da görüşelim & %5 indirim";
            Alan<MemoEdit>(m, "rtTEKmesaj").Text = metin;
            Alan<CheckEdit>(m, "cbTEKturkce").Checked = true;
            Alan<ComboBoxEdit>(m, "cbTEKorginator").Text = "DEMO";
            Assert.Equal(new[] { "5051234567 no'lu kişiye sms gönderilecektir.\nGönderilsin mi?", "Toplam 1 kişiye sms gönderilmiştir." },
                Yap(() => Tikla(m, "btTEKgonder"), Evet));
            // One recipient costs one credit, both in the account and in the top bar caption; the
            // number box is cleared after sending.
            Assert.Equal(once - 1, Kredi(m));
            Assert.Equal(once - 1 + " SMS", m.ustKalanSMS.Caption);
            Assert.Equal(new[] { "5051234567|" + metin + "|DEMO|Turkce" }, SonMesajlar(1));
            Assert.Equal("", Alan<TextEdit>(m, "txTEKtelno").Text);
        });

        [Fact]
        public void Is06_CokNumaraya() => UI(() =>
        {
            var m = Giris();
            int once = Kredi(m);
            Tikla(m, "barCokNumaraGonder");
            // Four lines give two recipients. Spaces, the leading 0 and +90 are dropped, so 0532
            // 111 22 33 becomes 5321112233; the repeated number counts once and 12345 is left out.
            Alan<MemoEdit>(m, "rtCOKnumaralar").Text = "0532 111 22 33\r\n+90 533 444 55 66\r\n0532 111 22 33\r\n12345";
            Alan<MemoEdit>(m, "rtCOKmesaj").Text = "Kargonuz yola çıktı";
            Alan<ComboBoxEdit>(m, "cbCOKorginator").Text = "DEMO";
            Assert.Equal(new[] { "Toplam 2 kişiye sms gönderilecektir.\nGönderilsin mi?", "Toplam 2 kişiye sms gönderilmiştir." },
                Yap(() => Tikla(m, "btCOKsmsgonder"), Evet));
            Assert.Equal(once - 2, Kredi(m));
            // Without the Turkish option, Turkish letters are replaced in the stored text ("çıktı"
            // as "cikti") and the type is Normal.
            Assert.Equal(new[] { "5321112233|Kargonuz yola cikti|DEMO|Normal", "5334445566|Kargonuz yola cikti|DEMO|Normal" }, SonMesajlar(2));
        });

        [Fact]
        public void Is07_GrubaGonder() => UI(() =>
        {
            Rehber("YEDI", "5301112233", "Ali", "Veli");
            Rehber("YEDI", "5302223344", "Ayşe", "Kara");
            var m = Giris();
            int once = Kredi(m);
            var rt = Alan<MemoEdit>(m, "rtGSMSmesaj");
            // GrupSec puts the first two YEDI contacts on the recipient list. The context menu
            // items insert [ad] and [soyad], which are filled in for each recipient when sending.
            GrupSec(m, 2);
            rt.AppendText("Sayın "); SagTikla(rt, Alan<ToolStripItem>(m, "adEkleToolStripMenuItem")); rt.AppendText(" "); SagTikla(rt, Alan<ToolStripItem>(m, "soyadEkleToolStripMenuItem")); rt.AppendText(", kampanya başladı.");
            Assert.Equal("Sayın [ad] [soyad], kampanya başladı.", rt.Text);
            Assert.Equal(new[] { "2 SMS Gönderilecektir.\nSMS Gönderimi başlasın mı?", "Toplam 2 kişiye sms gönderilmiştir." }, Yap(() => Tikla(m, "btGSMSgonder"), Evet));
            Assert.Equal(new[] { "5301112233|Sayın Ali Veli, kampanya başladı.|DEMO|Turkce", "5302223344|Sayın Ayşe Kara, kampanya başladı.|DEMO|Turkce" }, SonMesajlar(2));
            // Sending empties the recipient list, so the second GrupSec starts from none; three
            // messages in all cost three credits.
            Assert.Equal(0, Alan<DataGridView>(m, "dgvGSMSsecilenler").Rows.Count);
            GrupSec(m, 1);
            rt.Text = "Toplantı yarın saat 10'da.";
            Assert.Equal(new[] { "1 SMS Gönderilecektir.\nSMS Gönderimi başlasın mı?", "Toplam 1 kişiye sms gönderilmiştir." }, Yap(() => Tikla(m, "btGSMSgonder"), Evet));
            Assert.Equal(new[] { "5301112233|Toplantı yarın saat 10'da.|DEMO|Turkce" }, SonMesajlar(1));
            Assert.Equal(once - 3, Kredi(m));
        });

        [Fact]
        public void Is08_ExceldenGonder() => UI(() =>
        {
            // Three data rows, the last with an invalid number. The confirmation counts all three
            // rows, but only two are sent and charged, and 05321112233 loses its leading 0.
            string yol = Excel("borclar.xlsx", new[] { "Numara", "Ad", "Tutar" }, new[] { "05321112233", "Ahmet", "150" }, new[] { "5334445566", "Ayşe", "75" }, new[] { "123", "Hatalı", "1" });
            var m = Giris();
            int once = Kredi(m);
            Tikla(m, "barExceldenGonder");
            // Browsing answers the file dialog with the workbook's path and closes the next dialog
            // with btTamam; no message is expected, and the grid holds all three rows.
            Assert.Empty(Yap(() => Tikla(m, "btESMSgozat"), Dosya(yol), D(f => Dugme(f, "btTamam"))));
            Assert.Equal(3, m.gridViewExcelSms.RowCount);
            var sutun = Alan<ComboBoxEdit>(m, "cbESMSnumarasutunu");
            Assert.Equal(new[] { "Numara", "Ad", "Tutar" }, sutun.Properties.Items.Cast<string>());
            var rt = Alan<MemoEdit>(m, "rtESMSmesaj");
            var menu = Alan<ContextMenuStrip>(m, "hitabmn2");
            // Items 1 and 2 of hitabmn2 insert [Ad] and [Tutar], the columns at those positions in
            // the header order, and each is filled from the row being sent.
            rt.AppendText("Sayın "); SagTikla(rt, menu.Items[1]);
            rt.AppendText(", borcunuz "); SagTikla(rt, menu.Items[2]); rt.AppendText(" TL.");
            Assert.Equal("Sayın [Ad], borcunuz [Tutar] TL.", rt.Text);
            sutun.Text = "Numara";
            Alan<CheckEdit>(m, "cbESMSturkce").Checked = true;
            Alan<ComboBoxEdit>(m, "cbESMSorginator").Text = "DEMO";
            Assert.Equal(new[] { "3 SMS gönderilecektir.\nSMS Gönderimi başlasın mı?", "Toplam 2 kişiye sms gönderilmiştir." }, Yap(() => Tikla(m, "btESMSgonder"), Evet));
            Assert.Equal(new[] { "5321112233|Sayın Ahmet, borcunuz 150 TL.|DEMO|Turkce", "5334445566|Sayın Ayşe, borcunuz 75 TL.|DEMO|Turkce" }, SonMesajlar(2));
            Assert.Equal(once - 2, Kredi(m));
            // The number-column choice is cleared after sending.
            Assert.Equal("", sutun.Text);
        });

        [Fact]
        public void Is09_BugununRaporu() => UI(() =>
        {
            // A message sent straight through the web service makes sure today's report has a row,
            // which must be the last one.
            Assert.StartsWith("OK:", new BralaRexWS.BralaRexcomWebService().TekSmsiBirdenCokNumarayaGonder("1234", "demo", "demo123", "DEMO", "5321112233", "Rapor denemesi", "", "", "Normal"));
            var m = Giris();
            Assert.Empty(Yap(() => Tikla(m, "barBugununRaporu")));
            Assert.Same(Alan<XtraTabPage>(m, "tbBugununMesajRaporu"), Alan<XtraTabControl>(m, "tabControl").SelectedTabPage);
            var g = Alan<GridView>(m, "gridSMSRaporu");
            string bugun = DateTime.Now.ToString("yyyy-MM-dd");
            // The grid must hold exactly the account's messages whose tarih starts with today's
            // yyyy-MM-dd date.
            Assert.Equal(Uye().Element("mesajlar").Elements().Count(x => ((string)x.Element("tarih")).StartsWith(bugun)), g.RowCount);
            Assert.Equal("Rapor denemesi", g.GetRowCellValue(g.RowCount - 1, "mesaj"));
            // Only these five fields, sorted by name, may be hidden in the report grid.
            Assert.Equal("boy,fiyat,gonderimtarihi,sonuc,tur", string.Join(",", g.Columns.Where(c => !c.Visible).Select(c => c.FieldName).OrderBy(c => c)));
        });

        [Fact]
        public void Is10_IkiTarihArasiRapor() => UI(() =>
        {
            Assert.StartsWith("OK:", new BralaRexWS.BralaRexcomWebService().TekSmsiBirdenCokNumarayaGonder("1234", "demo", "demo123", "DEMO", "5321112233", "Aylik rapor", "", "", "Normal"));
            var m = Giris();
            // First day of the current month: on the 17th, AddDays(1 - 17) goes back 16 days to
            // the 1st.
            var ilk = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            // The DateTimePicker inside the barseconddate item is reached through the item's
            // editorler field.
            Alan<System.Collections.Generic.List<Control>>(Alan<BarEditItem>(m, "barseconddate"), "editorler").OfType<DateTimePicker>().Single().Value = DateTime.Today;
            Assert.Equal(DateTime.Today.AddDays(-1), ((DateTime)Alan<BarEditItem>(m, "barseconddate").EditValue).Date);
            // The report then uses the two dates given as yyyy-MM-dd text.
            Alan<BarEditItem>(m, "barfirstdate").EditValue = ilk.ToString("yyyy-MM-dd");
            Alan<BarEditItem>(m, "barseconddate").EditValue = DateTime.Today.ToString("yyyy-MM-dd");
            Assert.Empty(Yap(() => Tikla(m, "barikitarihiRaporu")));
            Assert.Same(Alan<XtraTabPage>(m, "tbBugununMesajRaporu"), Alan<XtraTabControl>(m, "tabControl").SelectedTabPage);
            var g = Alan<GridView>(m, "gridSMSRaporu");
            // The row count must equal the number of account messages dated on or after the first
            // of the month; ordinal comparison works because yyyy-MM-dd text sorts in date order.
            Assert.Equal(Uye().Element("mesajlar").Elements().Count(x => string.CompareOrdinal((string)x.Element("tarih"), ilk.ToString("yyyy-MM-dd")) >= 0), g.RowCount);
            Assert.Equal("Aylik rapor", g.GetRowCellValue(g.RowCount - 1, "mesaj"));
        });

        [Fact]
        public void Is11_GrupIslemleri() => UI(() =>
        {
            // HEDEF exists with one contact, so later steps can move and import people into it.
            Rehber("HEDEF", "5310000001", "HAKAN", "ER");
            var m = Giris();
            Tikla(m, "barGrupGoruntule");
            Assert.Same(Alan<XtraTabPage>(m, "tbGrupIslemleri"), Alan<XtraTabControl>(m, "tabControl").SelectedTabPage);
            // Adding a group asks for its name, then the person, then confirmation. The name is
            // stored as YENİ GRUP by Turkish upper-casing, and the number without its leading 0.
            Assert.Equal(new[] { "Bir adet veri girişi olacaktır\nOnaylıyor musunuz?", "5324445566 no'lu Kişi eklendi." },
                Yap(() => Tikla(m, "BTgrupekle"), D(f => Gir(f, "yeni grup")), D(f => Kisi(f, "mehmet", "öz", "05324445566")), Evet));
            // GrupSayisi reads dgGruplar's count column as text and gives null once the group has
            // no row.
            Assert.Equal("1", GrupSayisi(m, "YENİ GRUP"));
            GrupTikla(m, "YENİ GRUP");
            Assert.Equal("aciklama,ad,numara,soyad", string.Join(",", m.gridGrupDetay.Columns.Where(c => c.Visible).Select(c => c.FieldName).OrderBy(s => s)));
            Assert.Equal("MEHMET ÖZ", m.gridGrupDetay.GetRowCellValue(0, "ad") + " " + m.gridGrupDetay.GetRowCellValue(0, "soyad"));
            Assert.Equal(new[] { "Bir adet veri girişi olacaktır\nOnaylıyor musunuz?", "5325556677 no'lu Kişi eklendi." },
                Yap(() => Tikla(m, "kişiEkleToolStripMenuItem"), D(f => Kisi(f, "can", "su", "0532 555 66 77")), Evet));
            GrupTikla(m, "YENİ GRUP");
            Assert.Equal(2, m.gridGrupDetay.DataRowCount);
            // Row 1 is the second person added. Changing the surname to ışık must store IŞIK, the
            // Turkish capital of dotless ı.
            m.gridGrupDetay.FocusedRowHandle = 1;
            Assert.Equal(new[] { "Belirttiğiniz şekilde güncellenecektir\nOnaylıyor musunuz", "Kişi güncellendi." },
                Yap(() => Tikla(m, "kişiDüzenleToolStripMenuItem"), D(f => { Assert.Equal("CAN", Alan<TextEdit>(f, "Tad").Text); Yaz(f, "Tsoyad", "ışık"); Dugme(f, "btTamam"); }), Evet));
            Assert.Equal(1, Islem.select_sorgusu("Select * from gruplar where soyad='IŞIK' and numara='5325556677'").Rows.Count);
            GrupTikla(m, "YENİ GRUP");
            m.gridGrupDetay.FocusedRowHandle = 0;
            // Deleting focused row 0 leaves one person in YENİ GRUP.
            Assert.Equal(new[] { "1 Kayıt Silinmesi", "1 Adet Kayıt Silinmesi işlemi Başarılı." }, Yap(() => Tikla(m, "kişiSilToolStripMenuItem"), Evet));
            Assert.Equal("1", GrupSayisi(m, "YENİ GRUP"));
            GrupTikla(m, "YENİ GRUP");
            m.gridGrupDetay.FocusedRowHandle = 0;
            var aktar = Alan<ComboBoxEdit>(m, "CBsecilenleriaktar");
            // Typing a group name into CBsecilenleriaktar moves the focused person there after
            // confirmation. HEDEF then has two people, and YENİ GRUP, left empty, drops out of the
            // list.
            Assert.Equal(new[] { "1 Kayıt Güncellenmesi", "1 Adet Kayıt Güncellenmesi işlemi Başarılı." }, Yap(() => aktar.Text = "HEDEF", Evet));
            Assert.Equal("2", GrupSayisi(m, "HEDEF"));
            Assert.Null(GrupSayisi(m, "YENİ GRUP"));
            GrupTikla(m, "HEDEF");
            string cikti = Path.Combine(Gecici, "hedef.xlsx");
            Assert.Empty(Yap(() => Tikla(m, "BTexceleaktar"), Dosya(cikti)));
            using (var fs = File.OpenRead(cikti))
            {
                var sh = new XSSFWorkbook(fs).GetSheetAt(0);
                // The exported sheet has a header row plus HEDEF's two people, one of them with
                // the updated surname.
                Assert.Equal(3, sh.LastRowNum + 1);
                Assert.Contains("IŞIK", Enumerable.Range(1, 2).SelectMany(i => sh.GetRow(i).Cells.Select(c => c.ToString())));
            }
            // Of three rows, the one with an invalid number is skipped: the confirmation counts 3
            // and two people are added, so HEDEF reaches 4. 535 222 33 44 is stored as 5352223344,
            // with the names upper-cased.
            string kaynak = Excel("kisiler.xls", new[] { "Adı", "Soyadı", "Telefon" }, new[] { "deniz", "ak", "05351112233" }, new[] { "ece", "gül", "535 222 33 44" }, new[] { "x", "y", "hatalı" });
            Assert.Equal(new[] { "3 satır HEDEF grubuna aktarılacaktır\nOnaylıyor musunuz?", "2 kişi eklendi." },
                Yap(() => Tikla(m, "excelKişiEkleToolStripMenuItem"), Dosya(kaynak), D(f =>
                {
                    Alan<ComboBoxEdit>(f, "cbAd").Text = "Adı"; Alan<ComboBoxEdit>(f, "cbSoyad").Text = "Soyadı"; Alan<ComboBoxEdit>(f, "cbNumara").Text = "Telefon";
                    Dugme(f, "btAktar");
                }), Evet));
            Assert.Equal("4", GrupSayisi(m, "HEDEF"));
            Assert.Equal(1, Islem.select_sorgusu("Select * from gruplar where ad='ECE' and soyad='GÜL' and numara='5352223344' and grupadi='HEDEF'").Rows.Count);
            GrupTikla(m, "HEDEF");
            // Deleting the group also removes all its rows from the gruplar table.
            Assert.Equal(new[] { "HEDEF adlı grubu silmek istiyor musunuz?", "HEDEF Adlı Grup Silindi." }, Yap(() => Tikla(m, "BTgrupsil"), Evet));
            Assert.Null(GrupSayisi(m, "HEDEF"));
            Assert.Equal(0, Islem.select_sorgusu("Select * from gruplar where grupadi='HEDEF'").Rows.Count);
        });

        [Fact]
        public void Is12_GruplariIndir() => UI(() =>
        {
            // The password holds & and #, so login and group download must carry it intact;
            // finally restores demo123 for later tests.
            SunucuBaslat(sifre: "demo&1#23");
            try
            {
                var m = Giris(sifre: "demo&1#23");
                // Downloading twice must still leave MUSTERILER at 2, and the rows are read back
                // in numara order.
                Assert.Empty(Yap(() => Tikla(m, "barGrupIndir")));
                Assert.Empty(Yap(() => Tikla(m, "barGrupIndir")));
                Tikla(m, "barGrupGoruntule");
                Assert.Equal("2", GrupSayisi(m, "MUSTERILER"));
                var t = Islem.select_sorgusu("Select ad,soyad,numara from gruplar where grupadi='MUSTERILER' and kullanicino='1234' order by numara");
                Assert.Equal("Ahmet Yılmaz 5321112233|Ayşe Demir 5334445566", string.Join("|", t.Rows.Cast<DataRow>().Select(r => $"{r[0]} {r[1]} {r[2]}")));
            }
            finally { SunucuBaslat(sifre: "demo123"); }
        });

        [Fact]
        public void Is13_Orjinatorler() => UI(() =>
        {
            var m = Giris();
            Tikla(m, "barOrjinatorGoruntule");
            Assert.Same(Alan<XtraTabPage>(m, "tbOrjinatorIslemleri"), Alan<XtraTabControl>(m, "tabControl").SelectedTabPage);
            // The originators grid gives the name:status pairs that Orjinatorler builds.
            Assert.Contains("DEMO:Onaylandi", Orjinatorler(m));
            Yaz(m, "txorjinator", "YENIFIRMA", "rtaciklama", "Şube adı");
            // A new originator is only a request: the server stores it as Bekliyor with its
            // description, and the grid shows it after a refresh.
            Assert.Equal(new[] { "YENIFIRMA Adlı Orjinatörü eklemek istiyor musunuz?", "OK:Orjinator talebiniz alinmistir. Onaylandiginda kullanabilirsiniz." },
                Yap(() => Tikla(m, "btorjinatortamam"), Evet));
            var talep = Uye().Element("orjinatorler").Elements().Last();
            Assert.Equal("YENIFIRMA|Bekliyor|Şube adı", $"{(string)talep.Element("ad")}|{(string)talep.Element("durum")}|{(string)talep.Element("aciklama")}");
            Assert.Empty(Yap(() => Tikla(m, "barOrjinatorGoruntule")));
            Assert.Contains("YENIFIRMA:Bekliyor", Orjinatorler(m));
            // Downloading brings every server entry into the grid, but only the approved DEMO is
            // offered for sending.
            Assert.Empty(Yap(() => Tikla(m, "barOrjinatorIndir")));
            Assert.Equal(Uye().Element("orjinatorler").Elements().Count(), m.gridOrjinatorlerim.DataRowCount);
            Assert.Equal(new[] { "DEMO" }, Alan<ComboBoxEdit>(m, "cbTEKorginator").Properties.Items.Cast<string>());
            // With a wrong SMSSIFRE the download shows the server's message, and the local
            // orjinator table keeps its rows.
            m.SMSSIFRE = "eskisifre";
            Assert.Equal(new[] { "Kullanici bulunamadi" }, Yap(() => Tikla(m, "barOrjinatorIndir")));
            Assert.Equal(Uye().Element("orjinatorler").Elements().Count(), Islem.select_sorgusu("Select * from orjinator where kullanicino='1234'").Rows.Count);
        });

        [Fact]
        public void Is14_Sablonlar() => UI(() =>
        {
            var m = Giris();
            Tikla(m, "barTekNumaraGonder");
            Alan<MemoEdit>(m, "rtTEKmesaj").Text = "Bayramınız kutlu olsun";
            // Template names are upper-cased on save, so a second save as Bayram is caught as a
            // duplicate of BAYRAM.
            Tikla(m, "btTEKsablonkaydet");
            Assert.Equal(new[] { "BAYRAM Şablonu Başarılı bir şekilde kaydedildi." }, Yap(() => Tikla(m, "şablonuKaydetToolStripMenuItem"), D(f => Gir(f, "bayram"))));
            Assert.Equal(new[] { "BAYRAM Şablonu zaten var!" }, Yap(() => Tikla(m, "şablonuKaydetToolStripMenuItem"), D(f => Gir(f, "Bayram"))));
            var kutu = Alan<ToolStripComboBox>(m, "sabln_combobox");
            Tikla(m, "barCokNumaraGonder");
            Tikla(m, "btCOKsablonkaydet");
            // Choosing BAYRAM in sabln_combobox fills the message box of the many-numbers tab; the
            // menu holding the combo box is then closed.
            kutu.SelectedIndex = kutu.Items.IndexOf("BAYRAM");
            Alan<ContextMenuStrip>(m, "sab_menu").Close();
            Assert.Equal("Bayramınız kutlu olsun", Alan<MemoEdit>(m, "rtCOKmesaj").Text);
            var liste = Alan<ListBoxControl>(m, "LBsablonlar");
            var icerik = Alan<MemoEdit>(m, "RTsablonicerik");
            Tikla(m, "barSablonIslemleri");
            // Setting the list text and clicking the list loads the template body into
            // RTsablonicerik.
            liste.Text = "BAYRAM"; Tikla(m, "LBsablonlar");
            Assert.Equal("Bayramınız kutlu olsun", icerik.Text);
            icerik.Text = "Bayramınız mübarek olsun";
            Assert.Equal(new[] { "BAYRAM şablonu düzenlenecektir.\nOnaylıyor musunuz?", "Şablon düzenlendi." }, Yap(() => Tikla(m, "BTsablondegistir"), Evet));
            liste.Text = "BAYRAM"; Tikla(m, "LBsablonlar");
            // The two use buttons pass the edited body to the group tab and switch to it.
            Tikla(m, "BTsablonmesajikullan");
            Tikla(m, "Sablongrubasmsicinkullan");
            Assert.Same(Alan<XtraTabPage>(m, "tbGrubaGonder"), Alan<XtraTabControl>(m, "tabControl").SelectedTabPage);
            Assert.Equal("Bayramınız mübarek olsun", Alan<MemoEdit>(m, "rtGSMSmesaj").Text);
            Tikla(m, "barSablonIslemleri");
            liste.Text = "BAYRAM";
            // Deleting removes the template from the list and from the sablonlar table.
            Assert.Equal(new[] { "BAYRAM şablonu silinecektir.\nOnaylıyor musunuz?", "Şablon silindi." }, Yap(() => Tikla(m, "BTsablonsil"), Evet));
            Assert.DoesNotContain("BAYRAM", liste.Items.Cast<string>());
            Assert.Equal(0, Islem.select_sorgusu("Select * from sablonlar where sablonismi='BAYRAM'").Rows.Count);
        });

        [Fact]
        public void Is15_HesapBilgileri() => UI(() =>
        {
            var m = Giris();
            // Account info comes as one message whose lines are split by newlines, with no <br>
            // left, and it includes the current credit.
            var b = Yap(() => Tikla(m, "barKullaniciBilgileri"));
            Assert.Single(b);
            Assert.Contains("Kalan SMS = " + Kredi(m) + "\n", b[0]);
            Assert.Contains("Ad Soyad = Deneme Kullanici\n", b[0]);
            Assert.DoesNotContain("<br>", b[0]);
        });

        [Fact]
        public void Is16_OdemeSayfalari() => UI(() =>
        {
            var m = Giris();
            var tab = Alan<XtraTabControl>(m, "tabControl");
            // barAnaSayfa is clicked first, so each payment item must itself switch to the browser
            // tab, with no message.
            foreach (var bar in new[] { "barKrediKartiileOde", "barOdemelerim", "barHavaleBildir" })
            {
                Tikla(m, "barAnaSayfa");
                Assert.Empty(Yap(() => Tikla(m, bar)));
                Assert.Same(Alan<XtraTabPage>(m, "tbWebBrowser"), tab.SelectedTabPage);
            }
        });

        [Fact]
        public void Is17_IstekHataBildir() => UI(() =>
        {
            var m = Giris();
            Tikla(m, "barIstekHataBildir");
            Alan<ComboBoxEdit>(m, "cbKonu").Text = "İstek";
            // " abc " is rejected although it is five characters long with its spaces.
            Yaz(m, "rtIstekMesaj", " abc ");
            Assert.Equal(new[] { "Mesajınız en az 5 karakter olmalı!" }, Yap(() => Tikla(m, "btIstekGonder")));
            Yaz(m, "rtIstekMesaj", "Raporlara dışa aktarma düğmesi eklensin");
            Assert.Equal(new[] { "Mesajınız başarılı bir şelilde kayıt edildi.\nTeşekkür ederiz." }, Yap(() => Tikla(m, "btIstekGonder")));
            // The accepted request is recorded by the server with member code, topic and text.
            var istek = Durum().Element("istekler").Elements().Last();
            Assert.Equal("1234|İstek|Raporlara dışa aktarma düğmesi eklensin", $"{(string)istek.Element("uyekodu")}|{(string)istek.Element("konu")}|{(string)istek.Element("mesaj")}");
        });

        [Fact]
        public void Is18_TemaSecimi() => UI(() =>
        {
            var m = Giris();
            var stiller = Alan<ComboBox>(m, "stiller");
            var panel = Alan<Control>(m, "panelAnasayfa");
            // Renkler packs the form's back colour and the panel's back and fore colours as ARGB
            // numbers, to compare before and after.
            string Renkler() => $"{m.BackColor.ToArgb()}/{panel.BackColor.ToArgb()}/{panel.ForeColor.ToArgb()}";
            string once = Renkler();
            Color yazi = panel.ForeColor;
            try
            {
                // Office 2010 Black has a light text colour (brightness above 0.5), which is
                // applied. Caramel's black text is not, so the panel keeps its recorded fore
                // colour while taking the skin's back colour.
                stiller.SelectedItem = "Office 2010 Black";
                Assert.Equal(Color.White, panel.ForeColor);
                Assert.NotEqual(once, Renkler());
                stiller.SelectedItem = "Caramel";
                Assert.Equal(Color.FromArgb(230, 211, 179), panel.BackColor);
                Assert.Equal(yazi, panel.ForeColor);
            }
            finally { stiller.SelectedItem = "DevExpress Style"; }
            Assert.Equal(once, Renkler());
        });

        [Fact]
        public void Is19_SmsSayaclari() => UI(() =>
        {
            var m = Giris();
            // 150 letters, the two-character \r\n and the nine characters of "çok güzel" make 161
            // characters. Each of the five counters must report that count with the same SMS count
            // and price.
            string metin = new string('a', 150) + "\r\nçok güzel";
            foreach (var (bar, kutu, etiket) in new[] { ("barTekNumaraGonder", "rtTEKmesaj", "LTEKsmsadeti"), ("barCokNumaraGonder", "rtCOKmesaj", "LCOKsmsadeti"),
                ("barGrubaGonder", "rtGSMSmesaj", "LGSMSkaraktersayisi"), ("barExceldenGonder", "rtESMSmesaj", "LESMSsmsadeti"), ("barSablonIslemleri", "RTsablonicerik", "Lsablonkaraktersayisi") })
            {
                Tikla(m, bar);
                Alan<MemoEdit>(m, kutu).Text = metin;
                Assert.Equal("161 Karakter / 2 SMS / 0,10 TL", Alan<Label>(m, etiket).Text);
            }
        });

        [Fact]
        public void Is20_Reklamlar() => UI(() =>
        {
            var m = Giris();
            // Clicking each ad image must open its own link; Acilanlar is given both expected
            // links.
            Tikla(m, "reklamicerik");
            Tikla(m, "reklamicerik2");
            var acilan = Acilanlar(Kampanya, Kampanya + "?no=2");
            Assert.Contains(Kampanya, acilan);
            Assert.Contains(Kampanya + "?no=2", acilan);
        });

        [Fact]
        public void Is21_AnaSayfa() => UI(() =>
        {
            var m = Giris();
            var tab = Alan<XtraTabControl>(m, "tabControl");
            // MainForm opens on the home tab, with the version in the label and the title, and
            // both ad images at 300 by 100.
            Assert.Same(Alan<XtraTabPage>(m, "tbAnasayfa"), tab.SelectedTabPage);
            Assert.Equal("Toplu SMS Programı V.1.0.0.0", m.Lprogramismi.Text);
            Assert.Equal("NOVA ILETISIM - TOPLU SMS PROGRAMI V.1.0.0.0", m.Text);
            Assert.Equal(new Size(300, 100), m.reklamicerik.Image.Size);
            Assert.Equal(new Size(300, 100), m.reklamicerik2.Image.Size);
            Tikla(m, "barCokNumaraGonder");
            Tikla(m, "barAnaSayfa");
            Assert.Same(Alan<XtraTabPage>(m, "tbAnasayfa"), tab.SelectedTabPage);
        });

        [Fact]
        public void Is22_AnaPencereKapaninca()
        {
            // The program run on its own must end with both windows disposed, no form open and
            // nothing written to the console from the main window's closing on.
            Assert.EndsWith("|True|True|0|", Calistir(false));
        }

        /// <summary>
        /// Runs AyriAlan.Kapat in a new application domain on its own thread and fails if the
        /// program has not exited within 60 seconds; the string returned is built by Kapat.
        /// </summary>
        static string Calistir(bool hatirla)
        {
            var k = AyriAlan.Yeni();
            string sonuc = null;
            var t = new Thread(() => sonuc = k.Kapat(Port, hatirla));
            t.Start();
            Assert.True(t.Join(60000));
            return sonuc;
        }

        /// <summary>
        /// The last n messages of the account in their stored order, as numara|mesaj|orjinator|tur.
        /// </summary>
        static string[] SonMesajlar(int n) => Uye().Element("mesajlar").Elements().Reverse().Take(n).Reverse()
            .Select(x => $"{(string)x.Element("numara")}|{(string)x.Element("mesaj")}|{(string)x.Element("orjinator")}|{(string)x.Element("tur")}").ToArray();

        /// <summary>
        /// Fills Login's three fields and clicks giris, returning the messages shown.
        /// </summary>
        static string[] GirisDene(Login l, string kno, string kad, string sifre)
        {
            l.uyekodu.Text = kno; l.kullaniciadi.Text = kad; l.sifre.Text = sifre;
            return Yap(() => Tikla(l, "giris")).ToArray();
        }

        /// <summary>
        /// Opens the group tab, picks YEDI and selects its first kisi rows in the inner
        /// DataGridView. It then adds them as recipients, with Turkish and DEMO set.
        /// </summary>
        static void GrupSec(MainForm m, int kisi)
        {
            Tikla(m, "barGrubaGonder");
            Alan<ComboBoxEdit>(m, "cbGSMSgruplar").Text = "YEDI";
            var d = m.dgvGSMSkayitlar.Controls.OfType<DataGridView>().Single();
            for (int i = 0; i < kisi; i++) d.Rows[i].Selected = true;
            Tikla(m, "btGSMSgondericeklereekle");
            Alan<CheckEdit>(m, "cbGSMSturkce").Checked = true;
            Alan<ComboBoxEdit>(m, "cbGSMSorginator").Text = "DEMO";
        }

        /// <summary>
        /// Column 0 of dgGruplar's table is the group name and column 1 its count as text. Gives
        /// null when no row matches; SingleOrDefault throws if two do.
        /// </summary>
        static string GrupSayisi(MainForm m, string grup) =>
            ((DataTable)m.dgGruplar.DataSource).Rows.Cast<DataRow>().Where(r => (string)r[0] == grup).Select(r => (string)r[1]).SingleOrDefault();

        /// <summary>
        /// Clicks the centre of the group's first cell by passing OnMouseDown, then OnMouseUp, to
        /// Cagir. DoEvents then lets the resulting work run before the caller reads the detail
        /// grid.
        /// </summary>
        static void GrupTikla(MainForm m, string grup)
        {
            int i = ((DataTable)m.dgGruplar.DataSource).Rows.IndexOf(((DataTable)m.dgGruplar.DataSource).Rows.Cast<DataRow>().Single(r => (string)r[0] == grup));
            var d = m.dgGruplar.Controls.OfType<DataGridView>().Single();
            var h = d.GetCellDisplayRectangle(0, i, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, h.X + h.Width / 2, h.Y + h.Height / 2, 0);
            Cagir(d, "OnMouseDown", e);
            Cagir(d, "OnMouseUp", e);
            Application.DoEvents();
        }

        static void Kisi(Form f, string ad, string soyad, string numara)
        {
            Yaz(f, "Tad", ad, "Tsoyad", soyad, "Tnumara", numara);
            Dugme(f, "btTamam");
        }

        /// <summary>
        /// One name:status string per originator row, read from the grid's Orginator and Durum
        /// fields.
        /// </summary>
        static string[] Orjinatorler(MainForm m) =>
            Enumerable.Range(0, m.gridOrjinatorlerim.DataRowCount).Select(i => m.gridOrjinatorlerim.GetRowCellValue(i, "Orginator") + ":" + m.gridOrjinatorlerim.GetRowCellValue(i, "Durum")).ToArray();
    }

    /// <summary>
    /// Lives in the separate domain and is called through a MarshalByRefObject proxy. Yeni copies
    /// this domain's setup but points its configuration file at the program's own exe.config.
    /// </summary>
    public class AyriAlan : MarshalByRefObject
    {
        public static AyriAlan Yeni()
        {
            var kurulum = AppDomain.CurrentDomain.SetupInformation;
            kurulum.ConfigurationFile = typeof(Login).Assembly.Location + ".config";
            return (AyriAlan)AppDomain.CreateDomain(AppDomain.CurrentDomain.FriendlyName, null, kurulum)
                .CreateInstanceAndUnwrap(typeof(AyriAlan).Assembly.FullName, typeof(AyriAlan).FullName);
        }

        // Runs the program itself (its Main, its config file), logs in with or without Hatırla and closes the main window;
        // returns the fields the login window showed at its start.
        public string Kapat(int port, bool hatirla)
        {
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            var konsol = new StringWriter();
            string alanlar = null;
            Login l = null;
            MainForm m = null;
            // ExecuteAssembly blocks in the program's message loop, so this timer, polling every
            // 100 ms, does the work from inside that loop once a Login is visible. It stops first
            // so the handler runs only once.
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                l = Application.OpenForms.OfType<Login>().FirstOrDefault(f => f.Visible);
                if (l == null) return;
                t.Stop();
                // hatirla and giris are private, so they are reached by reflection; the fields are
                // recorded before being overwritten.
                var kutu = (CheckEdit)typeof(Login).GetField("hatirla", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(l);
                alanlar = $"{l.uyekodu.Text}/{l.kullaniciadi.Text}/{l.sifre.Text}/{kutu.Checked}";
                l.uyekodu.Text = "1234"; l.kullaniciadi.Text = "demo"; l.sifre.Text = "demo123"; kutu.Checked = hatirla;
                ((Button)typeof(Login).GetField("giris", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(l)).PerformClick();
                m = Application.OpenForms.OfType<MainForm>().Single();
                // Console output is captured only from here on, so the returned tail shows what
                // closing the main window writes.
                Console.SetOut(konsol);
                m.Close();
            };
            t.Start();
            // The result reads fields|MainForm disposed|Login disposed|open form count|console
            // text; Is22 expects True, True, 0 and nothing written.
            using (Zamanlayici()) AppDomain.CurrentDomain.ExecuteAssembly(typeof(Login).Assembly.Location);
            return $"{alanlar}|{m?.IsDisposed}|{l?.IsDisposed}|{Application.OpenForms.Count}|{konsol}";
        }
    }
}
