// The rules the program rests on, one test per group of cases.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Xunit;
using static mineZo.Tests.Ortam;

namespace mineZo.Tests
{
    public class Kurallar : Temel
    {
        [Theory]
        [InlineData("05321234567", "5321234567")]
        [InlineData("5321234567", "5321234567")]
        [InlineData("905321234567", "5321234567")]
        [InlineData("+90 (532) 123-45-67", "5321234567")]
        [InlineData("0532 123 45 67", "5321234567")]
        [InlineData("02121234567", "")]
        [InlineData("4321234567", "")]
        [InlineData("053212345", "")]
        [InlineData("0532123456789", "")]
        [InlineData("0532abc4567", "")]
        [InlineData("", "")]
        public void NumaraDenetimi(string numara, string beklenen)
        {
            // A number counts as valid exactly when the expected result is non-empty, and every
            // rejected input must also leave the out value empty rather than partly cleaned.
            // Spaces, brackets, dashes, a leading 0 or a 90 country prefix are stripped. What
            // remains must be ten digits starting with 5, so "02121234567" (starts with 2) and
            // "4321234567" fail.
            Assert.Equal(beklenen != "", Islem.numaravalidmi(numara, out string gsm));
            Assert.Equal(beklenen, gsm);
        }

        [Theory]
        [InlineData("çÇğĞıİöÖşŞüÜ", "~c~~C~~g~~G~~i~~I~~o~~O~~s~~S~~u~~U~")]
        [InlineData("a&b<c>d'e\"f%g+h{i}", "a~ve~b~lt~c~gt~d~ap~e~qt~f~yz~g~ar~h~ka~i~kk~")]
        [InlineData("Sayın [ad] [soyad], [Şube Adı] şubemize bekleriz", "Say~i~n [ad] [soyad], [Şube Adı] ~s~ubemize bekleriz")]
        [InlineData("Plain text 123.", "Plain text 123.")]
        public void MesajKodlama(string mesaj, string beklenen)
        {
            // Turkish letters and the characters & < > ' " % + { } each become a ~...~ code.
            // Square brackets and the text inside them stay as written, so the placeholder "[Şube
            // Adı]" keeps its Ş while the Ş in "şubemize" is encoded.
            string kod = Islem.KodaCevir(mesaj);
            Assert.Equal(beklenen, kod);
            // Encoding must be idempotent: running it again on its own output changes nothing, so
            // a message encoded twice is still correct.
            Assert.Equal(kod, Islem.KodaCevir(kod));
        }

        [Theory]
        [InlineData(0, false, 0, "0 Karakter / 0 SMS / 0,00 TL")]
        [InlineData(160, false, 0, "160 Karakter / 1 SMS / 0,05 TL")]
        [InlineData(161, false, 0, "161 Karakter / 2 SMS / 0,10 TL")]
        [InlineData(306, false, 0, "306 Karakter / 2 SMS / 0,10 TL")]
        [InlineData(307, false, 0, "307 Karakter / 3 SMS / 0,15 TL")]
        [InlineData(155, true, 0, "155 Karakter / 1 SMS / 0,05 TL")]
        [InlineData(156, true, 0, "156 Karakter / 2 SMS / 0,10 TL")]
        [InlineData(301, true, 0, "301 Karakter / 3 SMS / 0,15 TL")]
        [InlineData(159, false, 2, "161 Karakter / 2 SMS / 0,10 TL")]
        public void SmsSayaci(int karakter, bool turkce, int satirsonu, string beklenen)
        {
            // The price per part is set directly on ortak1 so that the cost column can be checked:
            // 3 parts × 0.05 prints as "0,15 TL".
            var islem = new ortak1 { birimfiyat = 0.05 };
            // Plain text fits 160 characters in one part and 153 per part beyond that: 306 gives 2
            // parts, 307 gives 3. With the Turkish flag, 155 fits in one part and 301 needs 3.
            // Each line end adds one character, so 159 + 2 = 161 gives 2 parts.
            Assert.Equal(beklenen, islem.mesajhesapla(new string('x', karakter), turkce, satirsonu));
        }

        [Theory]
        [InlineData("istanbul", "İSTANBUL")]
        [InlineData("ılgaz dağı", "ILGAZ DAĞI")]
        [InlineData("çiğdem şükrü öz", "ÇİĞDEM ŞÜKRÜ ÖZ")]
        [InlineData("Ayşe-12", "AYŞE-12")]
        public void TurkceBuyukHarf(string metin, string beklenen) => Assert.Equal(beklenen, Islem.BuyugeCevir(metin));

        [Fact]
        public void GirisAlanKurallari() => UI(() =>
        {
            var l = Acilis();
            // The first four input sets must stop at the empty-field warning. The last set passes
            // that check and must be rejected as wrong credentials, each case showing exactly one
            // message.
            foreach (var (kno, kad, sifre, mesaj) in new[] { ("12", "demo", "demo123", "Boş Bırakmayınız!"), ("1234", "d e", "demo123", "Boş Bırakmayınız!"),
                ("1234", "demo", " 1 2 ", "Boş Bırakmayınız!"), ("   ", "demo", "demo123", "Boş Bırakmayınız!"), ("1 2 3", "d e m", "a b c", "Uye Kodu/K.Adı / Şifre Yanlış!") })
            {
                l.uyekodu.Text = kno; l.kullaniciadi.Text = kad; l.sifre.Text = sifre;
                Assert.Equal(new[] { mesaj }, Yap(() => Tikla(l, "giris")));
            }
            // The member-code box accepts only digits and backspace; letters, minus and space are
            // marked handled so they never reach the text.
            foreach (var (tus, engel) in new[] { ('5', false), ('a', true), ('-', true), (' ', true), ('\b', false) })
            {
                var e = new KeyPressEventArgs(tus);
                Cagir(l.uyekodu, "OnKeyPress", e);
                Assert.Equal(engel, e.Handled);
            }
            l.uyekodu.Text = "1234"; l.kullaniciadi.Text = "demo"; l.sifre.Text = "demo123";
            // Pressing Enter in the password box logs in with no message at all, and exactly one
            // main window must then be open.
            Assert.Empty(Yap(() => Cagir(l.sifre, "OnKeyPress", new KeyPressEventArgs('\r'))));
            Assert.Single(Application.OpenForms.OfType<MainForm>());
        });

        [Fact]
        public void OrjinatorKurallari() => UI(() =>
        {
            var m = Giris();
            Tikla(m, "barOrjinatorGoruntule");
            // Ş, İ, $ and comma are refused locally before any question is asked. "DEMO" is
            // already defined. A confirmed "demo" or an over-long name is still asked about, then
            // fails with the server's error. A declined add shows only the question.
            foreach (var (ad, cevap, beklenen) in new[] {
                ("AB", null, new string[0]),
                ("ŞIRKET", null, new[] { "' Ş ' karakteri Orjinatör için girilemez!" }),
                ("FİRMA", null, new[] { "' İ ' karakteri Orjinatör için girilemez!" }),
                ("AB$C", null, new[] { "' $ ' karakteri Orjinatör için girilemez!" }),
                ("A,BC", null, new[] { "' , ' karakteri Orjinatör için girilemez!" }),
                ("DEMO", null, new[] { "Orjinatör Tanımlıdır." }),
                ("demo", Evet, new[] { "demo Adlı Orjinatörü eklemek istiyor musunuz?", "HATA:Orjinator zaten tanimli" }),
                ("COK UZUN FIRMA", Evet, new[] { "COK UZUN FIRMA Adlı Orjinatörü eklemek istiyor musunuz?", "HATA:Orjinator 3-11 karakter olmali; harf, rakam, bosluk, nokta, tire ve alt cizgi kullanilabilir" }),
                ("A.B-C_D", Hayir, new[] { "A.B-C_D Adlı Orjinatörü eklemek istiyor musunuz?" }) })
            {
                Yaz(m, "txorjinator", ad);
                // A null answer means no dialog reply is supplied, because that case must not
                // raise a question.
                Assert.Equal(beklenen, Yap(() => Tikla(m, "btorjinatortamam"), cevap == null ? new object[0] : new[] { cevap }));
            }
            // None of the rejected or declined names may end up in the member's stored originator
            // list.
            Assert.DoesNotContain(Uye().Element("orjinatorler").Elements(), o => new[] { "demo", "COK UZUN FIRMA", "A.B-C_D" }.Contains((string)o.Element("ad")));
        });

        [Fact]
        public void IkiTarihKurali() => UI(() =>
        {
            var m = Giris();
            var tab = Alan<XtraTabControl>(m, "tabControl");
            // AddDays(1 - Day) moves back to the first of the month: on the 17th it adds -16.
            // Dates are written as yyyy-MM-dd strings.
            string bugun = DateTime.Today.ToString("yyyy-MM-dd"), ayBasi = DateTime.Today.AddDays(1 - DateTime.Today.Day).ToString("yyyy-MM-dd");
            // Ranges across months or years, and a reversed range, must be refused. Today paired
            // with the month's first day is accepted even though it is reversed, because both
            // dates share one month.
            foreach (var (ilk, son, hata) in new[] { ("2024-01-31", "2024-02-01", true), ("2023-05-10", "2024-05-10", true), ("2024-03-01", "2023-12-31", true), (bugun, ayBasi, false) })
            {
                Tikla(m, "barAnaSayfa");
                Alan<BarEditItem>(m, "barfirstdate").EditValue = ilk;
                Alan<BarEditItem>(m, "barseconddate").EditValue = son;
                Assert.Equal(hata ? new[] { "İki farklı ay yada yıl üzerinden rapor alamazsınız." } : new string[0], Yap(() => Tikla(m, "barikitarihiRaporu")));
                // On refusal the home tab stays selected; on success the report tab opens.
                Assert.Equal(hata ? "tbAnasayfa" : "tbBugununMesajRaporu", tab.SelectedTabPage.Name);
            }
            // Ordinal string comparison works because yyyy-MM-dd sorts the same way as the dates
            // themselves. The grid must list every stored message from the month start onward.
            Assert.Equal(Uye().Element("mesajlar").Elements().Count(x => string.CompareOrdinal((string)x.Element("tarih"), ayBasi) >= 0), Alan<DevExpress.XtraGrid.Views.Grid.GridView>(m, "gridSMSRaporu").RowCount);
        });

        [Fact]
        public void AccessSql() => UI(() =>
        {
            // The whole SQL round trip must produce no messages. Each insert and delete returns
            // its affected-row count; the two originator rows deleted together return 2. Rows are
            // tagged with member number 9999 and removed at the end.
            Assert.Empty(Yap(() =>
            {
                Assert.Equal(1, Islem.insert_update("insert into [gruplar](id,numara,ad,soyad,aciklama,grupadi,dogum,evlilik,dsms,esms,kullanicino) values  ('77','5321112233','ALİ','VELİ','','SQL','','','0','0','9999')"));
                Assert.Equal(1, Islem.insert_update("insert into [orjinator](Orginator,Aciklama,Durum,kullanicino) values  ('X1','a','Onaylandi','9999')"));
                Assert.Equal(1, Islem.insert_update("insert into [orjinator](Orginator,Aciklama,Durum,kullanicino) values  ('X2','b','Bekliyor','9999')"));
                var t = Islem.select_sorgusu("Select (ad + ' ' + soyad) AS adsoyad,numara,id,ad,soyad,aciklama,kullanicino from gruplar  where kullanicino='9999'");
                Assert.Equal("ALİ VELİ|5321112233", t.Rows[0]["adsoyad"] + "|" + t.Rows[0]["numara"]);
                Assert.Equal(2, Islem.insert_update("Delete * from orjinator where kullanicino='9999'"));
                Assert.Equal(0, Islem.select_sorgusu("Select Orginator,Durum,Aciklama from orjinator where kullanicino='9999'").Rows.Count);
                Assert.Equal(1, Islem.insert_update("Delete from gruplar where grupadi='SQL' and kullanicino='9999'"));
            }));
        });

        [Theory]
        [InlineData("|OK:1:2:3|OK:4:5:6", "", "Toplam 9 kişiye sms gönderilmiştir.")]
        [InlineData("|OK:1:2:3|HATA:Yetersiz kredi|OK:4:5:6", "", "Toplam 9 kişiye sms gönderilmiştir. \nGönderilemeyen smsler de vardır!")]
        [InlineData("|OK:7:2:2|HATA:x", "2030-01-02 10:00:00", "Toplam 2 kişiye 2030-01-02 10:00:00 tarihinde sms gönderilecektir. \nGönderilemeyecek smsler de vardır!")]
        [InlineData("|HATA:Yetersiz kredi|HATA:Orjinator onayli degil", "", "\nHATA:Yetersiz kredi\nHATA:Orjinator onayli degil")]
        public void TopluCevaplar(string cevap, string ileriTarih, string beklenen) => UI(() =>
        {
            var m = Giris();
            // The field is static, which is why SetValue is given null as its target.
            var alan = typeof(MainForm).GetField("SMSILERITARIH", Her);
            // "-" is a marker: it must survive when every segment is an error, and be replaced by
            // the member's credit when any segment succeeds.
            m.UnvisibleBakiye.Caption = "-";
            alan.SetValue(null, ileriTarih);
            // Segments split on '|', and the third number of each OK segment is summed: 3 + 6 = 9.
            // Any HATA segment appends a warning; a non-empty scheduled date switches to the
            // future wording.
            try { Assert.Equal(new[] { beklenen }, Yap(() => Cagir(m, "CevapsCozumle", cevap))); }
            finally { alan.SetValue(null, ""); }
            Assert.Equal(beklenen.StartsWith("\nHATA") ? "-" : (string)Uye().Element("kredi"), m.UnvisibleBakiye.Caption);
        });
    }
}
