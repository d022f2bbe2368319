/*
 * Manages the user's sender names (orjinator), saved SMS templates and the request form of the
 * main window. Sender names are fetched with OrjinatorSorgula, cached per user number in the local
 * orjinator table, and the approved ones fill the four sender combo boxes of the sending screens;
 * OrjinatorleriGoruntule reads that cache and downloads only when it is empty. Templates live in
 * the sablonlar table, and sablonlarial reloads the list box, the combo box and the parallel
 * sablonMetinleri list in one pass so their indexes line up. The bt...sablon handlers point
 * olagansablon at one screen's message box, which later template saves and picks act on. String
 * values placed into SQL text are passed through SqlMetni or islem.GuvenlikAl first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace mineZo
{
    /// <summary>
    /// The main form.
    /// </summary>
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {

        #region Orjinatörler Değişkenler

        #region OrjinatorIslemleri

        /// <summary>
        /// The OrjinatorleriGoruntule.
        /// </summary>
        public void OrjinatorleriGoruntule()
        {
            // Reads the cached rows for the current user only; these three columns are all the
            // grid and the combo boxes below use.
            System.Data.DataTable data = islem.select_sorgusu($"Select Orginator,Durum,Aciklama from orjinator where kullanicino='{SqlMetni(this.SMSKULLANININO)}'");
            // An empty cache for this user leads to a download instead of an empty screen; if the
            // service also has no sender names, OrjinatorleriIndir clears the combos and shows a
            // message, so this does not loop.
            if (data.Rows.Count > 0)
            {
                // The four combos are cleared before refilling, so repeated calls do not add
                // duplicate entries.
                this.cbCOKorginator.Properties.Items.Clear();
                this.cbESMSorginator.Properties.Items.Clear();
                this.cbGSMSorginator.Properties.Items.Clear();
                this.cbTEKorginator.Properties.Items.Clear();
                foreach (System.Data.DataRow row in data.Rows)
                {
                    // Only an exact "Onaylandi" status puts a name into the sender combos; other
                    // rows, such as "Bekliyor", still reach the grid through the data source
                    // below. The string cast throws if Durum is DBNull.
                    if ((string)row["Durum"] == "Onaylandi")
                    {
                        this.cbCOKorginator.Properties.Items.Add(row["Orginator"]);
                        this.cbESMSorginator.Properties.Items.Add(row["Orginator"]);
                        this.cbGSMSorginator.Properties.Items.Add(row["Orginator"]);
                        this.cbTEKorginator.Properties.Items.Add(row["Orginator"]);
                    }
                }
                // The grid gets the whole table, including rows that are not approved.
                this.dgOrjinatorlerim.DataSource = data;
            }
            else
            {
                OrjinatorleriIndir();
            }

        }
        /// <summary>
        /// The OrjinatorleriIndir.
        /// </summary>
        private void OrjinatorleriIndir()
        {
            // The wait form stays up during the blocking web call and is closed at the end of the
            // block; CloseWaitForm runs only if no exception leaves the inner code.
            using (SplashScreenManager spMng = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                spMng.ShowWaitForm();
                using (var servis = new BralaRexWS.BralaRexcomWebService())
                {
                    // Each "<br>" in the reply becomes '*', which the list parsing below uses as
                    // the entry separator.
                    var orjinatorCevabi = servis.OrjinatorSorgula(this.SMSKULLANININO, this.SMSKULLANICIADI, this.SMSSIFRE, "").Replace("<br>", "*");
                    System.Console.WriteLine(orjinatorCevabi);
                    // This exact error text counts as "no sender names"; any other error is shown
                    // and leaves the cache as it is; any other reply is parsed as a list and
                    // replaces the cache.
                    if (orjinatorCevabi.StartsWith("HATA:") && !orjinatorCevabi.Contains("HATA:Orjinator yok !"))
                    {
                        // Substring(5) drops the five-character "HATA:" prefix, so a reply
                        // "HATA:abc" is shown as "abc".
                        islem.HataGoster(orjinatorCevabi.Substring(5));
                    }
                    else if (!orjinatorCevabi.Contains("HATA:Orjinator yok !"))
                    { // hata yok ise 
                        // The user's cached rows are deleted before the reply is inserted, so the
                        // cache mirrors the latest reply instead of piling up; a reply with no
                        // usable entries leaves the cache empty.
                        islem.insert_update($"Delete * from orjinator where kullanicino='{SqlMetni(this.SMSKULLANININO)}'");
                        // A trailing '*' yields an empty last string, which the check on
                        // alanlar[0] skips.
                        var orjinatorSatirlari = orjinatorCevabi.Split('*');
                        string[] alanlar;
                        foreach (string satir in orjinatorSatirlari)
                        {
                            // Each entry is colon-separated: index 1 is the status, index 2 the
                            // sender name, index 3 the description.
                            alanlar = satir.Split(':');
                            // An entry with fewer than four colon fields throws at alanlar[3]; a
                            // description that itself holds a colon is cut at it. Example:
                            // "x:Onaylandi:ABC:desc" stores Orginator "ABC", Durum "Onaylandi",
                            // Aciklama "desc".
                            if (alanlar[0] != "")
                            {
                                // Status and name are trimmed before storing, the description is
                                // stored as split.
                                islem.insert_update($"insert into [orjinator](Orginator,Aciklama,Durum,kullanicino) values  ('{SqlMetni(alanlar[2].Trim())}','{SqlMetni(alanlar[3])}','{SqlMetni(alanlar[1].Trim())}','{SqlMetni(this.SMSKULLANININO)}')");
                            }
                        }
                        // Reading back from the table means the combos and grid show what was
                        // stored, not the raw reply.
                        System.Data.DataTable data = islem.select_sorgusu($"Select Orginator,Durum,Aciklama from orjinator where kullanicino='{SqlMetni(this.SMSKULLANININO)}'");
                        try
                        {
                            this.cbCOKorginator.Properties.Items.Clear();
                            this.cbESMSorginator.Properties.Items.Clear();
                            this.cbGSMSorginator.Properties.Items.Clear();
                            this.cbTEKorginator.Properties.Items.Clear();
                            foreach (System.Data.DataRow row in data.Rows)
                            {
                                if ((string)row["Durum"] == "Onaylandi")
                                {
                                    this.cbCOKorginator.Properties.Items.Add(row["Orginator"]);
                                    this.cbESMSorginator.Properties.Items.Add(row["Orginator"]);
                                    this.cbGSMSorginator.Properties.Items.Add(row["Orginator"]);
                                    this.cbTEKorginator.Properties.Items.Add(row["Orginator"]);
                                }
                            }
                            this.dgOrjinatorlerim.DataSource = data;
                            // Counts the grid rows with status "Bekliyor" after binding; for
                            // example three rows with one pending give bekleyen 1.
                            int bekleyen = 0;
                            for (int j = 0; j < this.gridOrjinatorlerim.DataRowCount; j++)
                            {
                                if ((string)this.gridOrjinatorlerim.GetRowCellValue(j, "Durum") == "Bekliyor")
                                {
                                    bekleyen++;
                                }
                            }
                            // True when at least one name is pending;
                            // barOrjinatorGoruntule_ItemClick then downloads again on each visit
                            // until none is pending.
                            OrjinatorCekimAktif = (bekleyen > 0);
                        }
                        finally { data?.Dispose(); }
                    }
                    else
                    {
                        // In the no-sender-name case the combos are emptied so no old names stay
                        // selectable; the cache table is left untouched here.
                        this.cbCOKorginator.Properties.Items.Clear();
                        this.cbESMSorginator.Properties.Items.Clear();
                        this.cbGSMSorginator.Properties.Items.Clear();
                        this.cbTEKorginator.Properties.Items.Clear();
                        // Tells the user a sender name has to be created before SMS can be sent.
                        islem.HataGoster("Sisteme Kayıtlı Orjinatör(Gönderici Adınız) Yoktur.\nSMS gönderebilmeniz için Orjinatör oluşturmanız gerekmektedir.\nDetaylı bilgi için Müşteri Hizmetlerimizi arayabilirsiniz.\n0(000) 000 00 00 / 0(000) 000 0 000 PBX");
                    }
                }
                spMng.CloseWaitForm();
            }
        }
        /// <summary>
        /// The barOrjinatorIndir_ItemClick.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="DevExpress.XtraBars.ItemClickEventArgs"/>.</param>
        private void barOrjinatorIndir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The manual download button always fetches, whatever OrjinatorCekimAktif holds.
            OrjinatorleriIndir();
        }

        /// <summary>
        /// The barOrjinatorGoruntule_ItemClick.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="DevExpress.XtraBars.ItemClickEventArgs"/>.</param>
        private void barOrjinatorGoruntule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Downloads again only while a name is pending or after a successful add, otherwise
            // the cached grid is shown; the entry fields are cleared for a new name.
            if (OrjinatorCekimAktif) { OrjinatorleriIndir(); }
            this.txorjinator.Text = "";
            this.rtaciklama.Text = "";
            tabControl.SelectedTabPage = tbOrjinatorIslemleri;
        }
        /// <summary>
        /// The OrjinatorKontrol.
        /// </summary>
        /// <param name="kelime">The kelime<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool OrjinatorKontrol(string kelime)
        {
            // Returns true when the text is rejected, after showing an error for the first
            // offending character. Letters, digits and spaces pass; "ABC-1" returns false, "AB$"
            // returns true at '$' (a symbol), and "ŞEKER" returns true at 'Ş'.
            for (int k = 0; k < kelime.Length; k++)
            {
                // This empty branch lets '.', '-' and '_' through before the punctuation test in
                // the else-if, which would otherwise reject them.
                if (kelime[k] == '.' || kelime[k] == '-' || kelime[k] == '_') { }
                else if (kelime[k] == 'ş' || kelime[k] == 'Ş' || kelime[k] == 'ı' || kelime[k] == 'İ' || kelime[k] == 'ç' || kelime[k] == 'Ç' || kelime[k] == 'ğ' || kelime[k] == 'Ğ' || kelime[k] == 'ö' || kelime[k] == 'Ö' || kelime[k] == 'ü' || kelime[k] == 'Ü' || Char.IsPunctuation(kelime[k]) || Char.IsSymbol(kelime[k]))
                {
                    islem.HataGoster($"' {kelime[k]} ' karakteri Orjinatör için girilemez!");
                    return true;
                }
            }
            // False means the name is acceptable; an empty string also returns false.
            return false;
        }
        /// <summary>
        /// The bttamam_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void bttamam_Click(object sender, EventArgs e)
        {
            // Names shorter than three characters are ignored without a message.
            if (String.IsNullOrEmpty(this.txorjinator.Text) || this.txorjinator.Text.Length < 3)
            {
                return;
            }
            else
            {
                if (OrjinatorKontrol(this.txorjinator.Text)) { return; }
                // The duplicate check runs against the grid rows, pending ones included, and
                // compares exactly, so "abc" and "ABC" count as different names.
                for (int k = 0; k < this.gridOrjinatorlerim.DataRowCount; k++)
                {
                    if ((string)this.gridOrjinatorlerim.GetRowCellValue(k, "Orginator") == this.txorjinator.Text)
                    {
                        islem.HataGoster("Orjinatör Tanımlıdır.");
                        return;
                    }
                }
                if (islem.SoruSor($"{this.txorjinator.Text} Adlı Orjinatörü eklemek istiyor musunuz?"))
                {
                    using (var servis = new BralaRexWS.BralaRexcomWebService())
                    {
                        // The description goes through islem.GuvenlikAl; the name is sent as
                        // typed.
                        string cevap = servis.OrjinatorGonder(this.SMSKULLANININO, this.SMSKULLANICIADI, this.SMSSIFRE, this.txorjinator.Text, islem.GuvenlikAl(this.rtaciklama.Text));
                        // The service reply is shown whether the add succeeded or not.
                        islem.BilgiGoster(cevap);
                        // A reply containing "OK" sets the flag, so the next visit to the sender
                        // page downloads the list and picks up the new name.
                        OrjinatorCekimAktif = cevap.Contains("OK");
                    }
                }
                return;
            }
        }
        #endregion

        #endregion

        #region Şablon işlemleri SMS Ekran

        /// <summary>
        /// The sablonkaydet.
        /// </summary>
        /// <param name="sablon">The sablon<see cref="string"/>.</param>
        public void sablonkaydet(string sablon)
        {
            // Empty template text does nothing; a null argument throws here.
            if (sablon.Length < 1)
            {
                return;
            }
            var sablonismi = islem.inputbox("Şablonu Kaydetmek İstiyor musunuz", "Şablonu Kaydetmek İstiyor musunuz?");
            // The converted name is the one checked, stored and shown below.
            sablonismi = islem.BuyugeCevir(sablonismi);
            // An empty name, for example from a cancelled input box, stops the save.
            if (sablonismi == "") return;

            // The existence check is filtered by user, as the template list is.
            if (islem.select_sorgusu($"Select * from sablonlar where sablonismi='{SqlMetni(sablonismi)}' and kullanicino=?", new System.Data.OleDb.OleDbParameter("kullanicino", this.SMSKULLANININO)).Rows.Count < 1)
            {
                // A positive result from insert_update is taken as success; on zero nothing is
                // shown and the lists are not reloaded.
                if (islem.insert_update($"Insert into sablonlar (sablonismi,sablon,kullanicino) values('{SqlMetni(sablonismi)}','{islem.GuvenlikAl(sablon)}','{SqlMetni(this.SMSKULLANININO)}')") > 0)
                {
                    islem.BilgiGoster($"{sablonismi} Şablonu Başarılı bir şekilde kaydedildi.");
                    // Reloading keeps the combo box, the list box and sablonMetinleri aligned
                    // after the new row.
                    this.sablonlarial();
                }
            }
            else
            {
                islem.HataGoster($"{sablonismi} Şablonu zaten var!");
            }
        }
        /// <summary>
        /// The sablonkullan.
        /// </summary>
        /// <returns>The <see cref="string"/>.</returns>
        public string sablonkullan()
        {
            // sablonMetinleri is filled in the same order as the combo in sablonlarial, so the combo
            // index selects the matching template text. No selection gives -1 and throws.
            return sablonMetinleri[sabln_combobox.SelectedIndex];
        }
        /// <summary>
        /// The sablonlarial.
        /// </summary>
        public void sablonlarial()
        {
            // Without ORDER BY the row order comes from the database, but all three collections
            // are filled in the same loop, so one index refers to one template in each.
            using (System.Data.DataTable data = islem.select_sorgusu($"Select sablonismi ,sablon from sablonlar where kullanicino='{SqlMetni(this.SMSKULLANININO)}'"))
            {
                // All three are cleared together; clearing only some would shift the indexes used
                // by sablonkullan and LBsablonlar_Click.
                sabln_combobox.Items.Clear();
                sablonMetinleri.Clear();
                this.LBsablonlar.Items.Clear();

                foreach (System.Data.DataRow row in data.Rows)
                {
                    this.LBsablonlar.Items.Add(row["sablonismi"].ToString());
                    sablonMetinleri.Add(row["sablon"].ToString());
                    sabln_combobox.Items.Add(row["sablonismi"].ToString());
                }
            }
        }
        /// <summary>
        /// The BTsablondegistir_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void BTsablondegistir_Click(object sender, EventArgs e)
        {
            // The edit works only with a template selected in the list box.
            if (LBsablonlar.SelectedIndex > -1)
            {
                if (islem.SoruSor($"{this.LBsablonlar.Text} şablonu düzenlenecektir.\nOnaylıyor musunuz?"))
                {
                    // The row is matched by user number and by the list box text as the template
                    // name; the new text is passed through islem.GuvenlikAl.
                    if (islem.insert_update($"Update sablonlar set sablon='{islem.GuvenlikAl(this.RTsablonicerik.Text)}' where kullanicino='{SqlMetni(this.SMSKULLANININO)}' and sablonismi='{SqlMetni(this.LBsablonlar.Text)}'") > 0)
                    {
                        // Reload before the message so the lists and sablonMetinleri hold the
                        // edited text.
                        sablonlarial();
                        islem.BilgiGoster("Şablon düzenlendi.");
                    }
                    else
                    {
                        islem.HataGoster("Şablon düzenlenemedi!");
                    }
                }
            }
        }

        /// <summary>
        /// The BTsablonmesajikullan_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void BTsablonmesajikullan_Click(object sender, EventArgs e)
        {
            if (LBsablonlar.SelectedIndex > -1)
            {
                // Pops the menu at the cursor; its items copy the editor text into one of the four
                // sending screens.
                sablonKullanMenu.Show();
                sablonKullanMenu.Left = Control.MousePosition.X;
                sablonKullanMenu.Top = Control.MousePosition.Y;
            }
        }
        /// <summary>
        /// The BTsablonsil_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void BTsablonsil_Click(object sender, EventArgs e)
        {
            if (LBsablonlar.SelectedIndex > -1)
            {
                if (islem.SoruSor($"{this.LBsablonlar.Text} şablonu silinecektir.\nOnaylıyor musunuz?"))
                {
                    // Deletes only the selected name for this user; a zero result is reported as
                    // failure.
                    if (islem.insert_update($"Delete from sablonlar  where kullanicino='{SqlMetni(this.SMSKULLANININO)}' and sablonismi='{SqlMetni(this.LBsablonlar.Text)}'") > 0)
                    {
                        // Reloading removes the deleted name from the combo box and list box as
                        // well, keeping indexes aligned.
                        sablonlarial();
                        islem.BilgiGoster("Şablon silindi.");
                    }
                    else
                    {
                        islem.HataGoster("Şablon silinemedi!");
                    }
                }
            }
        }
        /// <summary>
        /// The LBsablonlar_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void LBsablonlar_Click(object sender, EventArgs e)
        {
            if (LBsablonlar.SelectedIndex > -1)
            {
                // The list box index is used directly on sablonMetinleri, which relies on
                // sablonlarial filling both in the same order.
                RTsablonicerik.Text = sablonMetinleri[LBsablonlar.SelectedIndex];
            }
        }
        /// <summary>
        /// The RTsablonicerik_TextChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void RTsablonicerik_TextChanged(object sender, EventArgs e)
        {
            // The third argument is the number of line breaks: with n lines and n > 1 it passes n
            // - 1, so three lines pass 2, and a single line passes 0.
            Lsablonkaraktersayisi.Text = islem.mesajhesapla(RTsablonicerik.Text, CBsablonturkce.Checked, RTsablonicerik.Lines.Count() > 1 ? RTsablonicerik.Lines.Count() - 1 : 0);
        }
        /// <summary>
        /// The Sablonteklismsicinkullan_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void Sablonteklismsicinkullan_Click(object sender, EventArgs e)
        {
            // The page button's handler runs first, then the text is filled in, so anything that
            // handler does to the screen comes before the template text.
            barTekNumaraGonder.PerformClick();
            rtTEKmesaj.Text = RTsablonicerik.Text;
        }

        /// <summary>
        /// The Sablongrubasmsicinkullan_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void Sablongrubasmsicinkullan_Click(object sender, EventArgs e)
        {
            // Same order as above for the group sending screen.
            barGrubaGonder.PerformClick();
            rtGSMSmesaj.Text = RTsablonicerik.Text;
        }

        /// <summary>
        /// The Sabloncoklusmsicinkullan_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void Sabloncoklusmsicinkullan_Click(object sender, EventArgs e)
        {
            // Same order as above for the multi-number sending screen.
            barCokNumaraGonder.PerformClick();
            rtCOKmesaj.Text = RTsablonicerik.Text;
        }

        /// <summary>
        /// The Sablonexcelsmsicinkullan_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void Sablonexcelsmsicinkullan_Click(object sender, EventArgs e)
        {
            // Same order as above for the Excel sending screen.
            barExceldenGonder.PerformClick();
            rtESMSmesaj.Text = RTsablonicerik.Text;
        }

        /// <summary>
        /// The barSablonIslemleri_ItemClick.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="DevExpress.XtraBars.ItemClickEventArgs"/>.</param>
        private void barSablonIslemleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new visit starts with no template selected, an empty editor and the Turkish box
            // unchecked.
            LBsablonlar.SelectedIndex = -1;
            RTsablonicerik.Text = "";
            CBsablonturkce.Checked = false;
            tabControl.SelectedTabPage = tbSablonIslemleri;
        }
        /// <summary>
        /// The şablonuKaydetToolStripMenuItem_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void şablonuKaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the text of olagansablon, the message box chosen by the last bt...sablon
            // handler below.
            sablonkaydet(olagansablon.Text);
        }

        /// <summary>
        /// The sabln_combobox_SelectedIndexChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void sabln_combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a template writes its text into the message box olagansablon currently
            // points at.
            olagansablon.Text = sablonkullan();
        }

        /// <summary>
        /// Each of these four handlers pops sab_menu at the cursor and points olagansablon at its
        /// own screen's message box; the menu items use it only when clicked, so setting it after
        /// Show is enough.
        /// </summary>
        private void btCOKsablonkaydet_Click(object sender, EventArgs e)
        {
            sab_menu.Show();
            sab_menu.Left = Control.MousePosition.X;
            sab_menu.Top = Control.MousePosition.Y;
            olagansablon = rtCOKmesaj;
        }

        private void btTEKsablonkaydet_Click(object sender, EventArgs e)
        {
            sab_menu.Show();
            sab_menu.Left = Control.MousePosition.X;
            sab_menu.Top = Control.MousePosition.Y;
            olagansablon = rtTEKmesaj;
        }

        private void btGSMSsablonkullan_Click(object sender, EventArgs e)
        {
            sab_menu.Show();
            sab_menu.Left = Control.MousePosition.X;
            sab_menu.Top = Control.MousePosition.Y;
            olagansablon = rtGSMSmesaj;
        }

        private void btESMSsablonkaydet_Click(object sender, EventArgs e)
        {
            sab_menu.Show();
            sab_menu.Left = Control.MousePosition.X;
            sab_menu.Top = Control.MousePosition.Y;
            olagansablon = rtESMSmesaj;
        }
        #endregion

        #region İstek Hata Bilgisi

        /// <summary>
        /// The barIstekHataBildir_ItemClick.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="DevExpress.XtraBars.ItemClickEventArgs"/>.</param>
        private void barIstekHataBildir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Resets topic and message when the request page is opened.
            cbKonu.SelectedIndex = -1;
            rtIstekMesaj.Text = "";
            tabControl.SelectedTabPage = tbIstekHataBildir;
        }

        /// <summary>
        /// The reklamicerik_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void reklamicerik_Click(object sender, EventArgs e)
        {
            // An empty link does nothing; on Unix the link is handed to xdg-open, elsewhere
            // Process.Start opens it directly.
            if (this.reklamlinki != "")
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", this.reklamlinki); else Process.Start(this.reklamlinki);
            }
        }

        /// <summary>
        /// The reklamicerik2_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void reklamicerik2_Click(object sender, EventArgs e)
        {
            // Same handling as reklamicerik_Click, for the second link.
            if (this.reklamlinki1 != "")
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", this.reklamlinki1); else Process.Start(this.reklamlinki1);
            }
        }
        /// <summary>
        /// The btIstekGonder_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void btIstekGonder_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected topic the send stops silently.
                if (this.cbKonu.SelectedIndex < 0)
                {
                    return;
                }
                else
                {
                    // Surrounding spaces are not counted: "  ab  " has trimmed length 2 and is
                    // rejected.
                    if (rtIstekMesaj.Text.Trim().Length < 5)
                    {
                        islem.HataGoster("Mesajınız en az 5 karakter olmalı!");
                        return;
                    }
                    string konu = cbKonu.Text;
                    // The message is passed through islem.GuvenlikAl; the topic is used as the
                    // combo shows it.
                    string mesaj = islem.GuvenlikAl(rtIstekMesaj.Text);
                    // Success is judged by "OK" appearing anywhere in the response text.
                    if (islem.GetVeri("http://istek-sunucusu.example/ixvelorpro/istek.php?bno=" + this.SMSKULLANININO + "&konu=" + konu + "&mesaj=" + mesaj + "&guv=GUVENLIK_ANAHTARI").Contains("OK"))
                    {
                        islem.BilgiGoster("Mesajınız başarılı bir şelilde kayıt edildi.\nTeşekkür ederiz.");
                    }
                    else
                    {
                        islem.HataGoster("Mesajınız kaydedilemedi!\nTekrar deneyiniz.");
                    }
                }

            }
            catch (Exception hat)
            {
                // Any exception from the request, such as a network failure, is shown as a message
                // instead of leaving the handler.
                islem.HataGoster(hat.Message);
            }



        }
        #endregion

        /// <summary>
        /// The MainForm_FormClosing.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="System.Windows.Forms.FormClosingEventArgs"/>.</param>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // Closing the main form ends the whole application; any exception here is only
                // written to the console.
                Application.Exit();
                Application.ExitThread();
            }
            catch (Exception hata)
            {
                System.Console.WriteLine(hata.Message);
            }
        }
        /// <summary>
        /// The OrjinatorIndexChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void OrjinatorIndexChanged(object sender, EventArgs e)
        {
            // Shared by the sender combos: once any sender is picked, hataver's errors are
            // cleared.
            if (((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedIndex > -1) { this.hataver.ClearErrors(); }
        }

        /// <summary>
        /// The SqlMetni.
        /// </summary>
        /// <param name="deger">The deger<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        private static string SqlMetni(string deger)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, for
            // example O'Neil becomes O''Neil; null is returned unchanged and interpolates as empty
            // text.
            return deger == null ? deger : deger.Replace("'", "''");
        }

        #region Değişkenler
        /// <summary>
        /// Defines the SMSILERITARIH.
        /// </summary>
        private static string SMSILERITARIH = "";

        /// <summary>
        /// Defines the SMSTIP.
        /// </summary>
        private static string SMSTIP = "";
        #endregion
    }
}
