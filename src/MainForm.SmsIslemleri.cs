/*
 * Handles the SMS screens of the main form: it loads reports and account pages, resets the input
 * tabs, and sends messages through the shared web service client `ws` to one number, a typed list,
 * an Excel sheet or downloaded groups. Each send handler follows the same order. It validates the
 * inputs in turn and stops at the first error, normalises numbers with `islem.numaravalidmi`, and
 * asks for confirmation. It then sets the shared `SMSTIP` and `SMSILERITARIH` fields right before
 * the service call and passes the reply to `CevapCozumle` or `CevapsCozumle`. Every XML reply is
 * parsed through `GuvenliXmlOku`, and slow calls run behind a `SplashScreenManager` wait form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using System.IO;
using DevExpress.Data.Filtering;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using mineZo.BralaRexWS;


namespace mineZo
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared web service client used for reports, member info and every send call; it always
        /// receives the three credential fields `SMSKULLANININO`, `SMSKULLANICIADI` and `SMSSIFRE`.
        /// </summary>
        private readonly BralaRexcomWebService ws = new BralaRexcomWebService();
        /// <summary>
        /// Shared helper used for number validation, message encoding, part counting, dialogs and
        /// HTTP GET requests; `MainForm_Load` also sets its `birimfiyat`.
        /// </summary>
        private readonly ortak1 islem = new ortak1();
        private DataTable tumgruplar = null;
        string guncelgrup = "";
        bool OrjinatorCekimAktif = false;
        private readonly List<string> sablonMetinleri = new List<string>();

        public MainForm()
        {
            InitializeComponent();
            // Attached after `InitializeComponent`, because `gridGruplar` exists only once the
            // designer code has run.
            gridGruplar.ShownEditor += (gridGruplar_ShownEditor);
        }

        /// <summary>
        /// Ignores DTDs and uses no XML resolver, so a DOCTYPE in a reply is skipped and no
        /// external resource is fetched while reading. Every `ReadXml` in this form passes through
        /// this reader.
        /// </summary>
        private static XmlReader GuvenliXmlOku(TextReader okuyucu)
        {
            return XmlReader.Create(okuyucu, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
        }

        /// <summary>
        /// Loads templates, groups and originators. It then limits the four schedule pickers to now
        /// or later, so a scheduled send cannot be dated in the past.
        /// </summary>
        public void AnaMenuIslemleri()
        {
            sablonlarial();
            gruplarigoster();
            OrjinatorleriGoruntule();

            dtpTEKtarih.Properties.MinValue = DateTime.Now;
            dtpCOKtarih.Properties.MinValue = DateTime.Now;
            dtpGSMStarih.Properties.MinValue = DateTime.Now;
            dtpESMStarih.Properties.MinValue = DateTime.Now;

            // The report range defaults to two days ago through yesterday; for example, on the
            // 10th the range becomes the 8th to the 9th. Each picker's maximum is fixed to its
            // default.
            DateTime dt1 = DateTime.Now.AddDays(-2);
            DateTime dt2 = DateTime.Now.AddDays(-1);
            firsdate.MaxValue = dt1;
            seconddate.MaxValue = dt2;
            barfirstdate.EditValue = dt1.ToString("yyyy-MM-dd");
            barseconddate.EditValue = dt2.ToString("yyyy-MM-dd");
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            stiller.SelectedIndexChanged += (stiller_SelectedIndexChanged);

            // Fills the style list with the name of each skin registered with DevExpress.
            foreach (SkinContainer skin in SkinManager.Default.Skins)
            {
                stiller.Items.Add(skin.SkinName);
            }

            // Strips spaces and the "TL" suffix and turns "." into "," before parsing, so "0.05
            // TL" becomes "0,05". That parses as 0.05 only under a culture whose decimal separator
            // is a comma.
            islem.birimfiyat = double.Parse(birimfiyat.Replace(".", ",").Replace(" ", "").Replace("TL", ""));
            // Tab headers are hidden, so pages change only when handlers set `SelectedTabPage`.
            tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        private void barBugununRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing today as both bounds requests a single-day report.
            RaporCek(DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"), dgBugununRaporu);
            tabControl.SelectedTabPage = tbBugununMesajRaporu;
        }

        /// <summary>
        /// Fetches the report XML for the inclusive date range, binds the first table of the parsed
        /// `DataSet` to `dg` and regenerates the `gridSMSRaporu` columns.
        /// </summary>
        private void RaporCek(string tarih1, string tarih2, DevExpress.XtraGrid.GridControl dg)
        {
            using (SplashScreenManager s = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                string veri = string.Empty;
                s.ShowWaitForm();
                try
                {
                    veri = ws.ikitariharasisorgulaXMLver(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE, tarih1, tarih2);
                    StringReader oku = new StringReader(veri);
                    
                    DataSet ds = new DataSet();
                    ds.ReadXml(GuvenliXmlOku(oku));
                    dg.DataSource = ds.Tables[0];

                    // `PopulateColumns` rebuilds the columns from the new source, so the five
                    // fields must be hidden again after every load.
                    gridSMSRaporu.PopulateColumns();
                    gridSMSRaporu.Columns["boy"].Visible = false;
                    gridSMSRaporu.Columns["sonuc"].Visible = false;
                    gridSMSRaporu.Columns["tur"].Visible = false;
                    gridSMSRaporu.Columns["fiyat"].Visible = false;
                    gridSMSRaporu.Columns["gonderimtarihi"].Visible = false;
                }
                catch (Exception ex)
                {
                    // A reply that is not valid XML, such as a plain error text, makes `ReadXml`
                    // throw. In that case the raw reply is shown, and the exception message is
                    // shown only when nothing was received.
                    islem.HataGoster(veri == "" ? ex.Message : veri);
                    dg.DataSource = null;
                    return;
                }
                s.CloseWaitForm();
            }
        }

        private void barikitarihiRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime date1 = DateTime.Parse(barfirstdate.EditValue.ToString());
            DateTime date2 = DateTime.Parse(barseconddate.EditValue.ToString());
            // Swaps the dates so `date1` is never after `date2`; choosing the 20th and then the
            // 5th gives the range 5th to 20th.
            if (date1 > date2)
            {
                DateTime dt = date2;
                date2 = date1;
                date1 = dt;
            }

            // A range that crosses a month or year boundary is rejected, even when the two dates
            // are only a day apart.
            if (date1.Month != date2.Month || date1.Year != date2.Year)
            {
                islem.HataGoster("İki farklı ay yada yıl üzerinden rapor alamazsınız.");
            }
            else
            {
                RaporCek(date1.ToString("yyyy-MM-dd"), date2.ToString("yyyy-MM-dd"), dgBugununRaporu);
                tabControl.SelectedTabPage = tbBugununMesajRaporu;
            }
        }

        public void webbrowsergit(string url, WebBrowser wb)
        {
            using (SplashScreenManager s = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                s.ShowWaitForm();
                try
                {
                    // Builds one form field, `data`, holding the three escaped credentials joined
                    // by ":,:". `EscapeDataString` keeps any ":" or "," inside a value from being
                    // taken for the separator.
                    string gonderilecek = "data=" + Uri.EscapeDataString(SMSKULLANININO) + ":,:" + Uri.EscapeDataString(SMSKULLANICIADI) + ":,:" + Uri.EscapeDataString(SMSSIFRE);
                    byte[] PostData = Encoding.UTF8.GetBytes(gonderilecek);
                    string Headers = "Content-Type: application/x-www-form-urlencoded" + Environment.NewLine;

                    // Passing post data makes the browser send a POST, so the credentials go in
                    // the request body and not in the URL.
                    wb.Navigate(url, "", PostData, Headers);
                    tabControl.SelectedTabPage = tbWebBrowser;
                }
                catch
                {
                    islem.HataGoster("İnternet bağlantınızı kontrol ediniz!");
                }
                s.CloseWaitForm();
            }
        }

        private void barKrediKartiileOde_ItemClick(object sender, ItemClickEventArgs e)
        {
            webbrowsergit("http://www.bralarex.com/odemeprog.php", webBrowseCtrl);
        }

        private void barOdemelerim_ItemClick(object sender, ItemClickEventArgs e)
        {
            webbrowsergit("http://www.bralarex.com/odemeraporapi.php", webBrowseCtrl);
        }

        private void barHavaleBildir_ItemClick(object sender, ItemClickEventArgs e)
        {
            webbrowsergit("http://www.bralarex.com/odemebildirapi.php", webBrowseCtrl);
        }

        /// <summary>
        /// Resets the single-number tab. `btTEKgonder_Click` also triggers it through
        /// `PerformClick` after a send, to clear the form.
        /// </summary>
        private void barTekNumaraGonder_ItemClick(object sender, ItemClickEventArgs e)
        {
            hataver.ClearErrors();
            txTEKtelno.Text = "";
            rtTEKmesaj.Text = "";
            cbTEKorginator.SelectedIndex = -1;
            cbTEKrehbernolar.EditValue = null;
            cbTEKturkce.Checked = false;
            cbTEKileritarih.Checked = false;
            dtpTEKtarih.EditValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            tabControl.SelectedTabPage = tbTekNumarayaGonder;
        }


        private void stiller_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The skin is applied only when the sender is a WinForms `ComboBox`; any other sender
            // is ignored.
            ComboBox cb = sender as ComboBox;
            if (cb != null)
            {
                UserLookAndFeel.Default.SkinName = cb.Text;
            }
        }

        private void btTEKgonder_Click(object sender, EventArgs e)
        {
            try
            {
                hataver.ClearErrors();
                // The checks run in order (message, number, originator); the first failure marks
                // its control and stops the send.
                if (string.IsNullOrEmpty(rtTEKmesaj.Text))
                {
                    hataver.SetError(rtTEKmesaj, "Mesajınız boş!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return;
                }
                string gsmno = string.Empty;
                // `gsmno` receives the normalised number, and that value, not the raw text, is
                // used from here on.
                if (!islem.numaravalidmi(txTEKtelno.Text, out gsmno))
                {
                    hataver.SetError(txTEKtelno, "Cep Telefonu formatı yanlış!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return;
                }
                if (cbTEKorginator.SelectedIndex < 0)
                {
                    hataver.SetError(cbTEKorginator, "Orjinatör Seçiniz!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return;
                }

                string yeniSMS = islem.KodaCevir(rtTEKmesaj.Text);

                // These shared fields are read by the service call below. An empty `SMSILERITARIH`
                // means the message is not scheduled.
                SMSTIP = cbTEKturkce.Checked ? "Turkce" : "Normal";
                SMSILERITARIH = cbTEKileritarih.Checked ? dtpTEKtarih.Text : "";

                if (islem.SoruSor(gsmno + " no'lu kişiye sms gönderilecektir.\nGönderilsin mi?"))
                {
                    // A single number is sent through the same method used for lists, as a
                    // one-item number list.
                    string veris = ws.TekSmsiBirdenCokNumarayaGonder(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE, cbTEKorginator.Text, gsmno, yeniSMS, SMSILERITARIH, "", SMSTIP);
                    CevapCozumle(veris);
                    barTekNumaraGonder.PerformClick();
                }
            }
            catch (Exception ex)
            {
                islem.HataGoster(ex.Message);
            }
        }

        private void barCokNumaraGonder_ItemClick(object sender, ItemClickEventArgs e)
        {
            hataver.ClearErrors();
            rtCOKmesaj.Text = "";
            rtCOKnumaralar.Text = "";
            cbCOKorginator.SelectedIndex = -1;
            cbCOKturkce.Checked = false;
            cbCOKileritarih.Checked = false;
            dtpCOKtarih.EditValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            tabControl.SelectedTabPage = tbCokNumaraGonder;
        }

        private void btCOKsmsgonder_Click(object sender, EventArgs e)
        {
            // The balance check counts raw lines before blank lines and duplicates are removed, so
            // it can ask for more credit than the send will use.
            if (Convert.ToInt64(UnvisibleBakiye.Caption) < rtCOKnumaralar.Lines.Count())
            {
                islem.HataGoster("Bakiyeniz yeterli değil!");
                return;
            }
            hataver.ClearErrors();
            if (string.IsNullOrEmpty(rtCOKmesaj.Text))
            {
                hataver.SetError(rtCOKmesaj, "Mesajınız boş!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return;
            }

            // Needs at least two lines and at least 20 characters in total before any number is
            // parsed.
            if (rtCOKnumaralar.Lines.Count() < 2 || rtCOKnumaralar.Text.Length < 20)
            {
                hataver.SetError(rtCOKnumaralar, "Alt alta en az 2 kişiye göndermeniz gerekiyor!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return;
            }

            if (cbCOKorginator.SelectedIndex < 0)
            {
                hataver.SetError(cbCOKorginator, "Orjinatör Seçiniz!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return;
            }

            using (SplashScreenManager s = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                s.ShowWaitForm();
                try
                {
                    // Splitting on the characters '\r' and '\n' with `RemoveEmptyEntries` handles
                    // both CRLF and LF and drops blank lines. `Distinct` then removes only exact
                    // text duplicates.
                    string[] numaralari = rtCOKnumaralar.Text.Split("\r\n".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                    rtCOKnumaralar.Text = "";
                    string[] tekilDizi = numaralari.Distinct().ToArray();
                    StringBuilder gonderilecekler = new StringBuilder();
                    int sayac = 0;
                    string gsmno;
                    foreach (string numara in tekilDizi)
                    {
                        if (islem.numaravalidmi(numara, out gsmno))
                        {
                            // Builds a comma list with a trailing comma; for example, two valid
                            // numbers give "a,b,".
                            gonderilecekler.Append(gsmno + ",");
                            sayac++;
                        }
                    }

                    if (sayac < 1)
                    {
                        // When no number is valid, the user's original lines are put back so they
                        // can be corrected.
                        rtCOKnumaralar.Text = string.Join("\r\n", numaralari);
                        hataver.SetError(rtCOKnumaralar, "Cep Telefonu formatı yanlış!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return;
                    }

                    // Shows only the accepted, normalised numbers, one per line. The trailing
                    // comma leaves an empty last line.
                    rtCOKnumaralar.Text = gonderilecekler.ToString().Replace(",", "\n");

                    if (islem.SoruSor("Toplam " + sayac + " kişiye sms gönderilecektir.\nGönderilsin mi?"))
                    {
                        string yeniSMS = islem.KodaCevir(rtCOKmesaj.Text);

                        SMSTIP = cbCOKturkce.Checked ? "Turkce" : "Normal";
                        SMSILERITARIH = cbCOKileritarih.Checked ? dtpCOKtarih.Text : "";

                        string veris = ws.TekSmsiBirdenCokNumarayaGonder(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE, cbCOKorginator.Text, gonderilecekler.ToString(), yeniSMS, SMSILERITARIH, "", SMSTIP);
                        CevapCozumle(veris);
                        barCokNumaraGonder.PerformClick();
                    }
                }
                catch (Exception ex)
                {
                    islem.HataGoster(ex.Message);
                }
                s.CloseWaitForm();
            }
        }

        private void rtCOKmesaj_TextChanged(object sender, EventArgs e)
        {
            // The third argument is the number of line breaks: 3 lines give 2, and 1 or 0 lines
            // give 0.
            LCOKsmsadeti.Text = islem.mesajhesapla(rtCOKmesaj.Text, cbCOKturkce.Checked, rtCOKmesaj.Lines.Count()>1 ? rtCOKmesaj.Lines.Count() - 1 : 0);
        }

        private void rtTEKmesaj_TextChanged(object sender, EventArgs e)
        {
            LTEKsmsadeti.Text = islem.mesajhesapla(rtTEKmesaj.Text, cbTEKturkce.Checked, rtTEKmesaj.Lines.Count() > 1 ? rtTEKmesaj.Lines.Count() - 1 : 0);
        }

        private void barGrubaGonder_ItemClick(object sender, ItemClickEventArgs e)
        {
            hataver.ClearErrors();
            rtGSMSmesaj.Text = "";
            cbGSMSgruplar.SelectedIndex = -1;
            // `PopulateColumns` on a null source clears the record grid's columns, and the
            // selected-recipients list is emptied too.
            dgvGSMSkayitlar.DataSource = null;
            gridGSMSkayitlar.PopulateColumns();
            dgvGSMSsecilenler.Rows.Clear();
            cbGSMSorginator.SelectedIndex = -1;
            cbGSMSturkce.Checked = false;
            cbGSMSileritarih.Checked = false;
            dtpGSMStarih.EditValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            tabControl.SelectedTabPage = tbGrubaGonder;
        }

        

        private void barExceldenGonder_ItemClick(object sender, ItemClickEventArgs e)
        {
            hataver.ClearErrors();
            rtESMSmesaj.Text = "";
            cbESMSnumarasutunu.Properties.Items.Clear();
            cbESMSnumarasutunu.SelectedIndex = -1;
            dgvESMSveriler.DataSource = null;
            gridViewExcelSms.PopulateColumns();
            cbESMSorginator.SelectedIndex = -1;
            cbESMSturkce.Checked = false;
            cbESMSileritarih.Checked = false;
            dtpESMStarih.EditValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            tabControl.SelectedTabPage = tbExceldenGonder;
        }

        private void barKullaniciBilgileri_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SplashScreenManager s = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                s.ShowWaitForm();
                try
                {
                    string veri = ws.UyeBilgisiSorgula(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE);
                    // Removes `<br>` tags so the member info reads as plain text in the message
                    // box.
                    veri = veri.Replace("<br>","");
                    islem.BilgiGoster(veri);
                }
                catch (Exception ex)
                {
                    islem.HataGoster(ex.Message);
                }
                s.CloseWaitForm();
            }
        }

        private void barAnaSayfa_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControl.SelectedTabPage = tbAnasayfa;
        }

        private void btESMSgozat_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = @" (*.xls)|*.xls|(*.xlsx)|*.xlsx"
            })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The import form receives this form. The file is loaded with `dosya` before
                    // the dialog opens, so the dialog shows the sheet's contents.
                    using (exceliceriksms eics = new exceliceriksms(this))
                    {
                        using (SplashScreenManager s = new SplashScreenManager(null, typeof(Loading), true, true))
                        {
                            s.ShowWaitForm();
                            string fileName = ofd.FileName;
                            string uzanti = Path.GetExtension(fileName);
                            eics.dosyaadi = fileName;
                            eics.uzanti = uzanti;
                            eics.dosya(fileName, uzanti);
                            eics.ShowDialog();
                            s.CloseWaitForm();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the column-name dropdown and the placeholder context menu from the Excel grid's
        /// columns. Sending stays disabled unless at least one column yields a name.
        /// </summary>
        public void ExceldenSMSGridUpdate()
        {
            // The handler is removed first and added back at the end, so repeated calls leave it
            // attached only once.
            hitabmn2.ItemClicked -= hitabmn2_ItemClicked;
            rtESMSmesaj.ContextMenuStrip = hitabmn2;
            cbESMSnumarasutunu.Properties.Items.Clear(); hitabmn2.Items.Clear();
            btESMSgonder.Enabled = false; cbESMSnumarasutunu.Enabled = false;
            for (int cols = 0; cols < gridViewExcelSms.Columns.Count; cols++)
            {
                // Drops the first three characters of each grid column's `Name`; a column named
                // "colAd" gives "Ad", and a name with nothing after the prefix is skipped.
                if (gridViewExcelSms.Columns[cols].Name.Trim().Substring(3) != "")
                {
                    btESMSgonder.Enabled = true; cbESMSnumarasutunu.Enabled = true;
                    hitabmn2.Items.Add(gridViewExcelSms.Columns[cols].Name.Trim().Substring(3), Properties.Resources.Excel_icon);
                    cbESMSnumarasutunu.Properties.Items.Add(gridViewExcelSms.Columns[cols].Name.Trim().Substring(3));
                }
            }
            hitabmn2.ItemClicked += hitabmn2_ItemClicked;
        }

        private void hitabmn2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Inserts a "[Column]" placeholder at the cursor, replacing any selected text;
            // `btESMSgonder_Click` later fills it per row.
            rtESMSmesaj.SelectedText = "[" + e.ClickedItem.Text.Trim() + "]";
        }

        private void rtESMSmesaj_TextChanged(object sender, EventArgs e)
        {
            // Shows "-" instead of a part count when no Excel grid control is present.
            LESMSsmsadeti.Text = dgvESMSveriler != null ? islem.mesajhesapla(rtESMSmesaj.Text, cbESMSturkce.Checked, rtESMSmesaj.Lines.Count()>1 ? rtESMSmesaj.Lines.Count()-1 : 0) : "-";
        }

        private static bool ExcelGonderimSutunuVarmi(ComboBoxEdit cb, string rt)
        {
            // Returns true when the message contains any column name as plain text, with or
            // without brackets. A column "Ad" therefore matches a message containing "Adres".
            return cb.Properties.Items.Cast<string>().Any(rt.Contains);
        }

        private void btESMSgonder_Click(object sender, EventArgs e)
        {
            // The balance check and the confirmation count every grid row, valid or not; only rows
            // with a valid number are actually sent.
            if (Convert.ToInt64(UnvisibleBakiye.Caption) < gridViewExcelSms.RowCount)
            {
                islem.HataGoster("Bakiyeniz yeterli değil!");
                return;
            }
            if (gridViewExcelSms.RowCount < 1)
            {
                islem.HataGoster("Excel Sayfası seçilmemiş!");
                return;
            }

            hataver.ClearErrors();
            if (string.IsNullOrEmpty(rtESMSmesaj.Text))
            {
                hataver.SetError(rtESMSmesaj, "Mesajınız boş!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return;
            }

            if (cbESMSnumarasutunu.SelectedIndex < 0)
            {
                hataver.SetError(cbESMSnumarasutunu, "Numara sütunu seçilmemiş!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return;
            }

            if (cbESMSorginator.SelectedIndex < 0)
            {
                hataver.SetError(cbESMSorginator, "Orjinatör Seçiniz!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return;
            }

            if (!islem.SoruSor(gridViewExcelSms.RowCount + " SMS gönderilecektir.\nSMS Gönderimi başlasın mı?"))
            {
                return;
            }

            // Chooses between a personalised send, with one message per row, and a single message
            // sent to a comma list.
            bool mesajvar = ExcelGonderimSutunuVarmi(cbESMSnumarasutunu, rtESMSmesaj.Text);
            
            using (SplashScreenManager s = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                s.ShowWaitForm();
                try
                {
                    string yeniSMS = islem.KodaCevir(rtESMSmesaj.Text);
                    SMSTIP = cbESMSturkce.Checked ? "Turkce" : "Normal";
                    SMSILERITARIH = cbESMSileritarih.Checked ? dtpESMStarih.Text : "";
                    // The selected text is the column name; it works as a field name in
                    // `GetRowCellValue` because it was taken from the grid's columns.
                    string numaraSutunu = cbESMSnumarasutunu.Text;

                    int sayac = 0;
                    if (mesajvar)
                    {
                        string smsver = "";
                        string gsmno = string.Empty;
                        StringBuilder gonderilecekler = new StringBuilder();
                        for (int i = 0; i < gridViewExcelSms.DataRowCount; i++)
                        {
                            if (islem.numaravalidmi(gridViewExcelSms.GetRowCellValue(i, numaraSutunu).ToString(), out gsmno))
                            {
                                // Each valid row starts from the encoded template, and every
                                // "[Column]" is replaced with that row's cell value before the
                                // result is encoded again.
                                StringBuilder kisiselMesaj = new StringBuilder(yeniSMS);
                                foreach (string t in cbESMSnumarasutunu.Properties.Items)
                                {
                                    kisiselMesaj.Replace("[" + t + "]", gridViewExcelSms.GetRowCellValue(i, t).ToString());
                                }
                                // Each recipient is packed as {[number][message]}; these blocks
                                // are joined with no separator.
                                gonderilecekler.Append("{[" + gsmno + "][" + islem.KodaCevir(kisiselMesaj.ToString()) + "]}");
                                sayac++;
                            }
                            // Runs after every row, so a batch is sent as soon as 10000 valid
                            // recipients have been collected, and the counter restarts at 0. The
                            // `sayac > 0` condition stops an empty batch from being sent when
                            // invalid rows come first.
                            if ((sayac % 10000) == 0 && sayac > 0)
                            {
                                string veris = ws.HerBirNumarayaFarkliSmsGonder(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE, cbESMSorginator.Text, gonderilecekler.ToString(), SMSILERITARIH, "", SMSTIP);
                                gonderilecekler.Clear();
                                // Each reply is added with a leading "|"; two batches give
                                // "|reply1|reply2", and `CevapsCozumle` receives that string.
                                smsver = smsver + "|" + veris;
                                sayac = 0;
                            }
                        }

                        // Sends the final partial batch; for example, 25000 valid rows produce
                        // batches of 10000, 10000 and 5000.
                        if (gonderilecekler.Length > 0)
                        {
                            string veris = ws.HerBirNumarayaFarkliSmsGonder(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE, cbESMSorginator.Text, gonderilecekler.ToString(), SMSILERITARIH, "", SMSTIP);
                            gonderilecekler.Clear();
                            smsver = smsver + "|" + veris;
                        }
                        if (smsver.Length > 0)
                        {
                            CevapsCozumle(smsver);
                            barExceldenGonder.PerformClick();
                        }
                    }
                    else
                    {
                        string gsmno = string.Empty;
                        StringBuilder gonderilecekler = new StringBuilder();
                        // Without placeholders, all valid numbers go in one call with no batching,
                        // and duplicate rows are not removed.
                        for (int i = 0; i < gridViewExcelSms.DataRowCount; i++)
                        {
                            if (islem.numaravalidmi(gridViewExcelSms.GetRowCellValue(i, numaraSutunu).ToString(), out gsmno))
                            {
                                gonderilecekler.Append(gsmno + ",");
                                sayac++;
                            }
                        }
                        if (sayac > 0)
                        {
                            string smsver = ws.TekSmsiBirdenCokNumarayaGonder(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE, cbESMSorginator.Text, gonderilecekler.ToString(),
                                yeniSMS, SMSILERITARIH, "", SMSTIP);
                            CevapCozumle(smsver);
                            barExceldenGonder.PerformClick();
                        }

                    }
                }
                catch (Exception ex)
                {
                    islem.HataGoster(ex.Message);
                }
                s.CloseWaitForm();
            }
        }

        /// <summary>
        /// Downloads the group list and, for each group, that group's contacts. It then rebuilds
        /// `gridGruplar` and calls `gruplarigoster`; that last call runs even when the reply holds
        /// no table.
        /// </summary>
        private void GruplariIndir()
        {
            using (SplashScreenManager s = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                s.ShowWaitForm();
                try
                {
                    using (DataSet ds = new DataSet())
                    {
                        // Credentials travel as escaped query parameters of a GET request made by
                        // `islem.GetVeri`.
                        string veri = islem.GetVeri("http://www.bralarex.com/grupapi.php?kulad=" + Uri.EscapeDataString(SMSKULLANICIADI) + "&sifre=" + Uri.EscapeDataString(SMSSIFRE) + "&kno=" + Uri.EscapeDataString(SMSKULLANININO));
                        ds.ReadXml(GuvenliXmlOku(new StringReader(veri)));
                        if (ds.Tables.Count > 0)
                        {
                            // Deletes rows from the last to the first so the remaining row indices
                            // stay valid while deleting.
                            for (int i = gridGruplar.DataRowCount - 1; i >= 0; i--)
                            {
                                gridGruplar.DeleteRow(i);
                            }
                            dgGrupDetay.DataSource = null;
                            gridGrupDetay.PopulateColumns();
                            DataTable grp = new DataTable();
                            grp.Columns.Add("Grup Adı", typeof(string));
                            grp.Columns.Add("Kişi Sayısı", typeof(string));
                            // The display table keeps the name and count as strings.
                            // `grupisminegoreisle` makes one extra request per group, so N groups
                            // cost N+1 requests.
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                grp.Rows.Add(dr["grupadi"].ToString(), dr["sayi"].ToString());
                                grupisminegoreisle(dr["id"].ToString());
                            }
                            grp.AcceptChanges();
                            dgGruplar.DataSource = grp;
                            gridGruplar.PopulateColumns();
                            foreach (GridColumn column in gridGruplar.Columns)
                            {
                                Console.WriteLine(column.Name);
                            }
                            // `Int32.MinValue` is the invalid row handle in DevExpress, so no
                            // group row is focused after the reload.
                            gridGruplar.FocusedRowHandle = Int32.MinValue;
                        }
                        gruplarigoster();
                    }
                }
                catch (Exception ex)
                {
                    islem.HataGoster(ex.Message);
                }
                s.CloseWaitForm();
            }
        }

        private void barGrupIndir_ItemClick(object sender, ItemClickEventArgs e)
        {
            GruplariIndir();
        }

        /// <summary>
        /// Fetches one group's contacts by id and hands the parsed `DataSet` to `veritabaninaisle`,
        /// but only when the reply contains at least one table.
        /// </summary>
        public void grupisminegoreisle(string grupid)
        {

            using (DataSet ds = new DataSet())
            {
                string veri =  islem.GetVeri("http://www.bralarex.com/rehberapi.php?kulad="+Uri.EscapeDataString(SMSKULLANICIADI)+"&sifre=" + Uri.EscapeDataString(SMSSIFRE) + "&grup=" + Uri.EscapeDataString(grupid)+"&kno="+Uri.EscapeDataString(SMSKULLANININO));
                ds.ReadXml(GuvenliXmlOku(new StringReader(veri)));
                if (ds.Tables.Count > 0)
                {
                    veritabaninaisle(ds);
                }
            }
        }
        
    }
}
