/*
 * Stores one user's contact groups in the gruplar table and sends SMS to group members.
 * gruplarigoster reloads everything from that table: the group grid with member counts, the group
 * combo boxes, and the single-contact lookup backed by tumgruplar. Clicking a group sets
 * guncelgrup and fills the member grid, and the delete, add, edit and Excel-import handlers act
 * only while guncelgrup is non-empty. Member deletes and moves go through GrupVTIslemleri, which
 * asks for confirmation, runs the statement and then calls gruplarigoster. Sending builds either
 * per-recipient entries sent in batches or one number list, calls the web service, then parses its
 * reply to report a count and refresh the shown credit. SMSKULLANININO limits every query to the
 * current user's rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.IO;
using System.Timers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace mineZo
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Turns a value into text for a quoted SQL literal by doubling each single quote, so
        /// O'Brien becomes O''Brien. A null value gives an empty string, so a null column is stored
        /// as '' and not as NULL.
        /// </summary>
        private static string SqlMetni(object deger)
        {
            return deger == null ? "" : deger.ToString().Replace("'", "''");
        }

        public void veritabaninaisle(DataSet ds)
        {
                // Skips rows whose id already appears in tumgruplar for the current user.
                // tumgruplar is the snapshot that gruplarigoster loads, so it must be filled
                // before this call. It is not updated inside the loop, so two rows in ds with the
                // same new id are both inserted. The filter expression escapes quotes by doubling
                // them, the same way SQL does.
                foreach (DataRow item in ds.Tables[0].Rows.Cast<DataRow>().Where(dr => !tumgruplar.Select("id='" + SqlMetni(dr["id"]) + "' and kullanicino='" + SqlMetni(SMSKULLANININO) + "'").Any()))
                {
                    // Each row is inserted on its own, with ad and soyad trimmed. kullanicino is
                    // always set to the current user, whatever value ds carries.
                    islem.insert_update("insert into [gruplar](id,numara,ad,soyad,aciklama,grupadi,dogum,evlilik,dsms,esms,kullanicino) values  ('" + SqlMetni(item["id"]) + "','" + SqlMetni(item["numara"]) + "','" + SqlMetni(item["ad"].ToString().Trim()) + "','" + SqlMetni(item["soyad"].ToString().Trim()) + "','" + SqlMetni(item["aciklama"]) + "','" + SqlMetni(item["grupadi"]) + "','" + SqlMetni(item["dogum"]) + "','" + SqlMetni(item["evlilik"]) + "','" + SqlMetni(item["dsms"]) + "','" + SqlMetni(item["esms"]) + "','" + SqlMetni(SMSKULLANININO) + "')");
                }
        }
        private void barGrupGoruntule_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControl.SelectedTabPage = tbGrupIslemleri;
        }
        public void gruplarigoster()
        {
            // The wait form is only a busy indicator while the queries run. It is disposed when
            // the using block ends.
            using (SplashScreenManager waitForm = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                waitForm.ShowWaitForm();
                // Member count per group name for the current user. These rows feed both the group
                // grid and cbGSMSgruplar.
                using (DataTable gruplarDt = islem.select_sorgusu("SELECT gruplar.grupadi as Grupadi, Count(gruplar.grupadi) AS Sayisi FROM gruplar where kullanicino='" + SqlMetni(SMSKULLANININO) + "' group by grupadi"))
                {
                    // The column order here is relied on below: adsoyad, numara, id, ad, soyad,
                    // aciklama, kullanicino take indices 0 to 6. adsoyad joins ad and soyad with
                    // one space, for example "Ali Kaya".
                    tumgruplar = islem.select_sorgusu("Select (ad + ' ' + soyad) AS adsoyad,numara,id,ad,soyad,aciklama,kullanicino from gruplar  where kullanicino='" + SqlMetni(SMSKULLANININO) + "'");
                    // If a contact was selected, clearing it raises
                    // cbTEKrehbernolar_EditValueChanged, which empties the phone box.
                    cbTEKrehbernolar.EditValue = null;
                    cbGSMSgruplar.Properties.Items.Clear();
                    for (int i = 0; i < gridGruplar.DataRowCount; i++)
                    {
                        gridGruplar.DeleteRow(i);
                    }
                    // The member grid is emptied. It is filled again only when a group is clicked,
                    // in ActiveEditor_MouseUp. guncelgrup is left as it was.
                    dgGrupDetay.DataSource = null;
                    gridGrupDetay.PopulateColumns();
                    // The column caption "Grup Adı" is also the field name that
                    // ActiveEditor_MouseUp reads. Renaming it here breaks group selection and the
                    // move-target list.
                    DataTable grupgruplar = new DataTable();
                    grupgruplar.Columns.Add("Grup Adı", typeof(string));
                    grupgruplar.Columns.Add("Kişi Sayısı", typeof(string));
                    foreach (DataRow item in gruplarDt.Rows)
                    {
                        grupgruplar.Rows.Add(new object[] { item["grupadi"].ToString(), item["Sayisi"].ToString() });
                        // cbGSMSgruplar becomes the list of known groups. It is used by the
                        // duplicate check in BTgrupekle and by the edit and Excel-import dialogs.
                        cbGSMSgruplar.Properties.Items.Add(item["grupadi"].ToString());

                    }
                    grupgruplar.AcceptChanges();
                    dgGruplar.DataSource = grupgruplar;
                    gridGruplar.PopulateColumns();
                    // int.MinValue is the grid's invalid row handle, so no group is focused after
                    // a reload.
                    gridGruplar.FocusedRowHandle = int.MinValue;


                    // With no members at all, the lookup gets no new data source and only shows
                    // the "no group" prompt.
                    if (tumgruplar.Rows.Count > 0)
                    {
                        cbTEKrehbernolar.Properties.DataSource = tumgruplar;
                        cbTEKrehbernolar.Properties.DisplayMember = "adsoyad";
                        cbTEKrehbernolar.Properties.ValueMember = "numara";
                        cbTEKrehbernolar.Properties.PopulateViewColumns();
                        // Indices 2 to 6 are id, ad, soyad, aciklama and kullanicino from the
                        // query above. Only adsoyad and numara stay visible.
                        cbTEKrehbernolar.Properties.View.Columns[2].Visible = false;
                        cbTEKrehbernolar.Properties.View.Columns[3].Visible = false;
                        cbTEKrehbernolar.Properties.View.Columns[4].Visible = false;
                        cbTEKrehbernolar.Properties.View.Columns[5].Visible = false;
                        cbTEKrehbernolar.Properties.View.Columns[6].Visible = false;
                        cbTEKrehbernolar.Properties.NullText = "Rehberden Kişi Seçiniz";
                    }
                    else
                    {
                        cbTEKrehbernolar.Properties.NullText = "Kayıtlı Grup YOK!";

                    }
                }
                waitForm.CloseWaitForm();
            }
        }

        private void gridGruplar_ShownEditor(object sender, EventArgs e)
        {
            // The MouseUp handler is detached before it is attached, so an editor that is shown
            // again runs it once.
            gridGruplar.ActiveEditor.MouseUp -= new MouseEventHandler(ActiveEditor_MouseUp);
            gridGruplar.ActiveEditor.MouseUp += new MouseEventHandler(ActiveEditor_MouseUp);
        }
        /// <summary>
        /// Runs when the mouse is released over a group cell editor. It records the group in
        /// guncelgrup, loads that group's members into the member grid, and lists every other group
        /// in CBsecilenleriaktar as a move target.
        /// </summary>
        private void ActiveEditor_MouseUp(object sender, MouseEventArgs e)
        {
            using (SplashScreenManager waitForm = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                waitForm.ShowWaitForm();
                try
                {
                    // If the focused cell holds null, ToString throws. The catch below then clears
                    // guncelgrup, which disables the group actions.
                    guncelgrup = gridGruplar.GetFocusedRowCellValue("Grup Adı").ToString();
                    dgGrupDetay.DataSource = islem.select_sorgusu("Select * from gruplar where kullanicino='" + SqlMetni(SMSKULLANININO) + "' and grupadi='" + SqlMetni(guncelgrup) + "'");
                    CBsecilenleriaktar.Properties.Items.Clear();
                    for (int i = 0; i < gridGruplar.DataRowCount; i++)
                    {
                        // The current group is left out, so a member cannot be moved into the
                        // group it is already in.
                        if ((string)gridGruplar.GetRowCellValue(i, "Grup Adı") != guncelgrup)
                        {
                            CBsecilenleriaktar.Properties.Items.Add(gridGruplar.GetRowCellValue(i, "Grup Adı"));
                        }
                    }
                    foreach (GridColumn item in gridGrupDetay.Columns)
                    {
                        // Expects column names of the form "col" plus the field name, for example
                        // colaciklama becomes aciklama. That field name is then used to look the
                        // column up. A name shorter than three characters throws and ends in the
                        // catch.
                        string colname = item.Name.Substring(3);
                        if (colname != "ad" && colname != "soyad" && colname != "numara" && colname != "aciklama")
                        {
                            gridGrupDetay.Columns[colname].Visible = false;
                        }
                    }
                }
                catch
                {
                    // Any failure leaves no group selected and no move targets. The delete, add,
                    // edit and import handlers then do nothing.
                    guncelgrup = "";
                    CBsecilenleriaktar.Properties.Items.Clear();
                }
                waitForm.CloseWaitForm();
            }
        }
        private void BTexceleaktar_Click(object sender, EventArgs e)
        {
            // Export runs only when the member grid shows rows. Only the member grid is exported,
            // with its current visible columns.
            if (gridGrupDetay.DataRowCount > 0)
            {
                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {
                    saveDialog.Filter = "(*.xls)|*.xls|(*.xlsx)|*.xlsx|(*.rtf)|*.rtf|(*.txt)|*.txt";
                    if (saveDialog.ShowDialog() != DialogResult.Cancel)
                    {
                        string exportFilePath = saveDialog.FileName;
                        // The extension includes the leading dot, for example ".xlsx", which is
                        // the form the case labels use.
                        string fileExtension = new FileInfo(exportFilePath).Extension;

                        // The switch matches the extension in lower case. The pdf, html and mht
                        // cases cannot be reached from this filter.
                        switch (fileExtension.ToLowerInvariant())
                        {
                            case ".xls":
                                gridGrupDetay.ExportToXls(exportFilePath);
                                break;
                            case ".xlsx":
                                gridGrupDetay.ExportToXlsx(exportFilePath);
                                break;
                            case ".rtf":
                                gridGrupDetay.ExportToRtf(exportFilePath);
                                break;
                            case ".pdf":
                                gridGrupDetay.ExportToPdf(exportFilePath);
                                break;
                            case ".html":
                                gridGrupDetay.ExportToHtml(exportFilePath);
                                break;
                            case ".txt":
                                gridGrupDetay.ExportToText(exportFilePath);
                                break;
                            case ".mht":
                                gridGrupDetay.ExportToMht(exportFilePath);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A right-click on a data row first focuses that row, so kişiDüzenle edits the row under
        /// the pointer, and then opens sagtikGrid. Clicks outside rows show no menu.
        /// </summary>
        private void gridGrupDetay_ShowGridMenu(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                GridHitInfo info = view.CalcHitInfo(e.Point);
                if (info.InRow)
                {
                    view.FocusedRowHandle = info.RowHandle;
                    sagtikGrid.Show(view.GridControl, e.Point);
                }
            }
        }
        /// <summary>
        /// Returns one value per selected row handle, in the order the grid reports them. Group
        /// rows give -1 in place of a cell value. For example, selected handles 0 and 3 with ids 12
        /// and 40 give {12, 40}, which the callers join as "12,40".
        /// </summary>
        private object[] GetSelectedValues(GridView view, string fieldName)
        {
            int[] indices = view.GetSelectedRows();
            object[] values = new object[indices.Length];
            for (int i = 0; i < indices.Length; i++)
            {
                int row = indices[i];
                if (!view.IsGroupRow(row))
                    values[i] = view.GetRowCellValue(row, fieldName);
                else values[i] = -1;
            }
            return values;
        }
        private void kişiSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SplashScreenManager waitForm = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                waitForm.ShowWaitForm();
                // With no selection the array is empty, the joined text is "", and the length
                // check below skips the delete.
                object[] idler = GetSelectedValues(gridGrupDetay, "ids");
                string idListesi = string.Join(",", idler);
                if (idListesi.Length > 0)
                {
                    // The ids go into the IN list without quotes, so the ids column is treated as
                    // numeric.
                    var query = "Delete from gruplar where ids in (" + idListesi + ")";
                    // SelectedRowsCount is passed only as the count shown in the confirmation and
                    // result messages.
                    GrupVTIslemleri("delete", gridGrupDetay.SelectedRowsCount.ToString(), query);
                }
                waitForm.CloseWaitForm();
            }
        }
        /// <summary>
        /// Maps the operation name to a label: "update", "insert" or "delete". Any other name gives
        /// an empty label. It asks for confirmation, and declining runs nothing. For example,
        /// ("delete", "3", …) asks "3 Kayıt Silinmesi".
        /// </summary>
        public void GrupVTIslemleri(string grupislemturu, string kayitsayisi, string query)
        {
            string islemAdi = "";
            if (grupislemturu == "update")
            {
                islemAdi += "Kayıt Güncellenmesi";
            }
            if (grupislemturu == "insert")
            {
                islemAdi += "Kayıt Eklenmesi";
            }
            if (grupislemturu == "delete")
            {
                islemAdi += "Kayıt Silinmesi";
            }
            if (islem.SoruSor(kayitsayisi + " " + islemAdi))
            {
                // The return value of insert_update is treated as the number of affected rows.
                // When it is above zero, the whole view is reloaded through gruplarigoster; zero
                // shows an error.
                if (islem.insert_update(query) > 0)
                {
                    islem.BilgiGoster(kayitsayisi + " Adet " + islemAdi + " işlemi Başarılı.");
                    gruplarigoster();
                }
                else
                {
                    islem.HataGoster(islemAdi + " İşlemi Başarısız!");
                }
            }
        }

        private void CBsecilenleriaktar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is chosen, so that change is ignored. A chosen item moves the
            // selected members to that group by rewriting their grupadi.
            if (CBsecilenleriaktar.SelectedIndex > -1)
            {
                using (SplashScreenManager waitForm = new SplashScreenManager(null, typeof(Loading), true, true))
                {
                    waitForm.ShowWaitForm();
                    object[] idler = GetSelectedValues(gridGrupDetay, "ids");
                    string idListesi = string.Join(",", idler);
                    if (idListesi.Length > 0)
                    {
                        var query = "Update gruplar set grupadi='" + SqlMetni(CBsecilenleriaktar.Text) + "' where ids in (" + idListesi + ")";
                        GrupVTIslemleri("update", gridGrupDetay.SelectedRowsCount.ToString(), query);
                    }
                    waitForm.CloseWaitForm();
                }
            }
        }
        private void cbGSMSgruplar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbGSMSgruplar.SelectedIndex > -1)
            {
                using (SplashScreenManager waitForm = new SplashScreenManager(null, typeof(Loading), true, true))
                {
                    waitForm.ShowWaitForm();
                    // Lists name and number of each member of the chosen group.
                    // btGSMSgondericeklereekle copies recipients from this list.
                    dgvGSMSkayitlar.DataSource = islem.select_sorgusu("Select ad,soyad,numara from gruplar where kullanicino='" + SqlMetni(SMSKULLANININO) + "' and grupadi='" + SqlMetni(cbGSMSgruplar.Text) + "'");
                    waitForm.CloseWaitForm();
                }
            }

        }
        /// <summary>
        /// Copies ad, soyad and numara of each selected row into the recipient list. btGSMSgonder
        /// reads those cells by position 0, 1 and 2. There is no duplicate check, so a person added
        /// twice is listed and sent to twice.
        /// </summary>
        private void btGSMSgondericeklereekle_Click(object sender, EventArgs e)
        {
            using (SplashScreenManager waitForm = new SplashScreenManager(null, typeof(Loading), true, true))
            {
                waitForm.ShowWaitForm();
                for (int i = 0; i < gridGSMSkayitlar.GetSelectedRows().Length; i++)
                {
                    dgvGSMSsecilenler.Rows.Add(new object[] { gridGSMSkayitlar.GetRowCellValue(gridGSMSkayitlar.GetSelectedRows()[i], "ad").ToString(), gridGSMSkayitlar.GetRowCellValue(gridGSMSkayitlar.GetSelectedRows()[i], "soyad").ToString(), gridGSMSkayitlar.GetRowCellValue(gridGSMSkayitlar.GetSelectedRows()[i], "numara").ToString() });
                }
                rtGSMSmesaj.Focus();
                waitForm.CloseWaitForm();
            }
        }
        private void rtGSMSmesaj_TextChanged(object sender, EventArgs e)
        {
            // The third argument is the number of line breaks. For example, a three-line text
            // passes 2, and a single line passes 0.
            LGSMSkaraktersayisi.Text = islem.mesajhesapla(rtGSMSmesaj.Text, cbGSMSturkce.Checked, rtGSMSmesaj.Lines.Count() > 1 ? rtGSMSmesaj.Lines.Count() - 1 : 0);
        }
        private void adEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Inserts the placeholder at the caret, replacing any selected text. btGSMSgonder
            // replaces it with each recipient's trimmed name.
            rtGSMSmesaj.SelectedText = "[ad]";
        }
        private void soyadEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtGSMSmesaj.SelectedText = "[soyad]";
        }
        private void btGSMSgonder_Click(object sender, EventArgs e)
        {
            // UnvisibleBakiye holds the remaining credit as text, and one credit is counted per
            // recipient. A caption that is not a number makes Convert.ToInt64 throw here, outside
            // the try below.
            if (Convert.ToInt64(UnvisibleBakiye.Caption) < dgvGSMSsecilenler.Rows.Count)
            {
                islem.HataGoster("Bakiyeniz yeterli değil!");
            }
            else if (dgvGSMSsecilenler.Rows.Count < 1)
            {
                islem.HataGoster("Seçilen kişiler yok!");
            }
            else
            {
                // Clears earlier error marks so only the first failing check below is shown.
                hataver.ClearErrors();
                if (String.IsNullOrEmpty(rtGSMSmesaj.Text))
                {
                    hataver.SetError(rtGSMSmesaj, "Mesajınız boş!", ErrorType.Critical);
                }
                else if (cbGSMSorginator.SelectedIndex < 0)
                {
                    hataver.SetError(cbGSMSorginator, "Orjinatör Seçiniz!", ErrorType.Critical);
                }
                else
                {
                    // If the user declines, the method returns before any text is built or sent.
                    if (!islem.SoruSor(dgvGSMSsecilenler.Rows.Count + " SMS Gönderilecektir.\nSMS Gönderimi başlasın mı?")) { return; }
                    //sms gönder webserviceden!
                    var message = islem.KodaCevir(rtGSMSmesaj.Text);
                    // True when the text contains a name placeholder: it selects the per-recipient
                    // service call, and false sends one shared text to a comma-joined number list.
                    bool kisiyeOzelMesaj = message.Contains("[ad]") || message.Contains("[soyad]");
                    using (SplashScreenManager waitForm = new SplashScreenManager(null, typeof(Loading), true, true))
                    {
                        waitForm.ShowWaitForm();
                        try
                        {
                            // These fields are set before the call because CevapCozumle and
                            // CevapsCozumle read SMSILERITARIH to choose their message. An empty
                            // value means send now.
                            SMSTIP = cbGSMSturkce.Checked ? "Turkce" : "Normal";
                            SMSILERITARIH = cbGSMSileritarih.Checked ? dtpGSMStarih.Text : "";
                            int sayac = 0;
                            string Cevap = "";
                            if (kisiyeOzelMesaj)
                            {
                                StringBuilder builder = new StringBuilder();
                                foreach (DataGridViewRow item in dgvGSMSsecilenler.Rows)
                                {
                                    var uzunmsg = new StringBuilder(message);
                                    // Each recipient gets its own copy of the text with the
                                    // placeholders filled. It is added as an entry like
                                    // {[5551234][text]}, where the number comes from cell 2.
                                    uzunmsg.Replace("[ad]", item.Cells[0].Value.ToString().Trim()).Replace("[soyad]", item.Cells[1].Value.ToString().Trim());
                                    builder.Append("{[" + item.Cells[2].Value + "][" + islem.KodaCevir(uzunmsg.ToString()) + "]}");
                                    ++sayac;
                                    // Every 10000 entries the batch is sent and the builder is
                                    // emptied. For example, 25000 recipients send 10000 and 10000
                                    // here and 5000 after the loop. Each reply is appended after a
                                    // "|", giving "|r1|r2|r3".
                                    if (sayac % 10000 == 0)
                                    {
                                        string parcaCevap = ws.HerBirNumarayaFarkliSmsGonder(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE, cbGSMSorginator.Text, builder.ToString(), SMSILERITARIH, "", SMSTIP);
                                        builder.Clear();
                                        Cevap = Cevap + "|" + parcaCevap;
                                        sayac = 0;
                                    }
                                }
                                // Sends whatever is left after the last full batch.
                                if (builder.Length > 0)
                                {
                                    string parcaCevap = ws.HerBirNumarayaFarkliSmsGonder(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE, cbGSMSorginator.Text, builder.ToString(), SMSILERITARIH, "", SMSTIP);
                                    Cevap = Cevap + "|" + parcaCevap;
                                }
                                // Cevap starts with "|" once any batch is sent, so it is empty
                                // only when there were no recipients.
                                if (Cevap.Length > 0)
                                {
                                    CevapsCozumle(Cevap);
                                    barGrubaGonder.PerformClick();
                                }

                            }
                            else
                            {
                                StringBuilder builder = new StringBuilder();
                                foreach (DataGridViewRow item in dgvGSMSsecilenler.Rows)
                                {
                                    // Numbers are joined with a trailing comma, for example
                                    // "5551,5552,", and sent together with one shared text.
                                    builder.Append(item.Cells[2].Value + ",");
                                    ++sayac;
                                }
                                if (sayac > 0)
                                {
                                    Cevap = ws.TekSmsiBirdenCokNumarayaGonder(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE, cbGSMSorginator.Text, builder.ToString(), message, SMSILERITARIH, "", SMSTIP);
                                    CevapCozumle(Cevap);
                                    barGrubaGonder.PerformClick();
                                }
                            }
                        }
                        catch (Exception hata)
                        {
                            // Any exception from the service or from parsing the reply is shown as
                            // an error. The wait form is closed after that.
                            islem.HataGoster(hata.Message);
                        }
                        waitForm.CloseWaitForm();
                    }
                }
            }
        }

        /// <summary>
        /// A reply starting with "OK" is a success, and its fourth ":"-separated field is the
        /// recipient count. For example, "OK:a:b:12" reports 12. A success reply with fewer fields
        /// throws, and that ends in the send handler's catch. Any other reply is shown as the error
        /// text.
        /// </summary>
        private void CevapCozumle(string cevap)
        {
            if (cevap.StartsWith("OK"))
            {
                string hesapCevabi = ws.UyeBilgisiSorgula(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE);

                // The remaining credit is read from the fourth "<br>"-separated entry of the
                // account reply, and the text after its first "="; a shorter reply, such as an
                // error, keeps the credit shown.
                var hesapBilgileri = hesapCevabi.Split(new[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries);
                // For example, an entry "Kredi = 250" gives "250". An entry with no "=" throws.
                string kredi = hesapBilgileri.Length > 3 ? (hesapBilgileri[3].Split('=')[1]).Trim() : UnvisibleBakiye.Caption;
                if (SMSILERITARIH == "")
                {
                    var say = cevap.Split(':');
                    islem.BilgiGoster("Toplam " + say[3] + " kişiye sms gönderilmiştir.");
                    // UnvisibleBakiye keeps the bare number used by the credit check in
                    // btGSMSgonder. ustKalanSMS shows the same number with " SMS".
                    UnvisibleBakiye.Caption = kredi;
                    ustKalanSMS.Caption = kredi + " SMS";
                }
                else
                {
                    var say = cevap.Split(':');
                    islem.BilgiGoster("Toplam " + say[3] + " kişiye " + SMSILERITARIH + " tarihinde sms gönderilecektir.");
                    UnvisibleBakiye.Caption = kredi;
                    ustKalanSMS.Caption = kredi + " SMS";
                }
            }
            else
            {
                islem.HataGoster(cevap);
            }
        }
        /// <summary>
        /// Splits the batch replies on "|" and drops the empty first entry. Entries containing
        /// "HATA" only set the warning flag; every other entry adds its fourth ":" field to the
        /// total. For example, "|OK:a:b:10000|HATA x" gives 10000 sent plus a note that some were
        /// not sent.
        /// </summary>
        private void CevapsCozumle(string cevap)
        {
            var cevaplar = cevap.Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
            int say = 0;
            bool hataVar = false;
            foreach (var item in cevaplar)
            {
                if (item.Contains("HATA")) hataVar = true;
                else
                {
                    var alanlar = item.Split(':');
                    say += Convert.ToInt32(alanlar[3]);
                }
            }
            // When no message was counted, the full reply is shown as an error with each batch
            // reply on its own line, and the credit is left unchanged.
            if (say > 0)
            {

                string hesapCevabi = ws.UyeBilgisiSorgula(SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE);
                var hesapBilgileri = hesapCevabi.Split(new[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries);
                string kredi = hesapBilgileri.Length > 3 ? (hesapBilgileri[3].Split('=')[1]).Trim() : UnvisibleBakiye.Caption;
                string mesaj;
                if (SMSILERITARIH == "")
                {
                    mesaj = "Toplam " + say + " kişiye sms gönderilmiştir.";
                    if (hataVar)
                    {
                        mesaj += " \nGönderilemeyen smsler de vardır!";
                    }
                    islem.BilgiGoster(mesaj);
                    UnvisibleBakiye.Caption = kredi;
                    ustKalanSMS.Caption = kredi + " SMS";
                }
                else
                {
                    mesaj = "Toplam " + say + " kişiye " + SMSILERITARIH + " tarihinde sms gönderilecektir.";
                    if (hataVar)
                    {
                        mesaj += " \nGönderilemeyecek smsler de vardır!";
                    }
                    islem.BilgiGoster(mesaj);
                    UnvisibleBakiye.Caption = kredi;
                    ustKalanSMS.Caption = kredi + " SMS";
                }
            }
            else
            {
                islem.HataGoster(cevap.Replace("|", "\n"));
            }
        }
        /// <summary>
        /// Deletes every row of the selected group for the current user after confirmation. The
        /// name is copied to silinenGrup because guncelgrup is cleared before the success message,
        /// and the reload happens only after it is cleared.
        /// </summary>
        private void BTgrupsil_Click(object sender, EventArgs e)
        {
            if (guncelgrup != "")
            {
                if (islem.SoruSor(guncelgrup + " adlı grubu silmek istiyor musunuz?"))
                {
                    string silinenGrup = guncelgrup;
                    if (islem.insert_update("Delete from gruplar where grupadi='" + SqlMetni(guncelgrup) + "' and kullanicino='" + SqlMetni(SMSKULLANININO) + "'") > 0)
                    {
                        guncelgrup = "";
                        gruplarigoster();
                        islem.BilgiGoster(silinenGrup + " Adlı Grup Silindi.");
                    }
                    else
                    {
                        islem.HataGoster(guncelgrup + " Adlı Grup Silinemedi!");

                    }
                }
            }
        }

        /// <summary>
        /// Opens the contact dialog with the group fixed to guncelgrup, because the group box is
        /// disabled. Any exception is only written to the console.
        /// </summary>
        private void kişiEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (guncelgrup != "")
                {
                    using (rehberIslemleri rEKLE = new rehberIslemleri(this))
                    {
                        rEKLE.CBgrupadi.Properties.Items.Add(guncelgrup);
                        rEKLE.CBgrupadi.Text = guncelgrup;
                        rEKLE.CBgrupadi.Enabled = false;
                        rEKLE.KULLANICINO = SMSKULLANININO;
                        rEKLE.ShowDialog();
                    }
                }
            }
            catch (Exception hata)
            {
                Console.WriteLine(hata.Message);
            }
        }

        /// <summary>
        /// Fills the dialog from the focused member row, which is the row a right-click focused.
        /// All known groups are offered, so the member can be moved to another group. A null cell
        /// makes ToString throw, and the dialog is then not shown.
        /// </summary>
        private void kişiDüzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (guncelgrup != "")
                {
                    using (rehberIslemleri rDUZENLE = new rehberIslemleri(this))
                    {
                        rDUZENLE.Tid.Text = gridGrupDetay.GetFocusedRowCellValue("ids").ToString();
                        rDUZENLE.Tad.Text = gridGrupDetay.GetFocusedRowCellValue("ad").ToString();
                        rDUZENLE.Tnumara.Text = gridGrupDetay.GetFocusedRowCellValue("numara").ToString();
                        rDUZENLE.Tsoyad.Text = gridGrupDetay.GetFocusedRowCellValue("soyad").ToString();
                        rDUZENLE.Taciklama.Text = gridGrupDetay.GetFocusedRowCellValue("aciklama").ToString();
                        rDUZENLE.KULLANICINO = SMSKULLANININO;
                        foreach (string item in cbGSMSgruplar.Properties.Items)
                        {
                            rDUZENLE.CBgrupadi.Properties.Items.Add(item);
                        }
                        rDUZENLE.CBgrupadi.Text = guncelgrup;
                        rDUZENLE.ShowDialog();

                    }
                }
            }
            catch (Exception hata)
            {
                Console.WriteLine(hata.Message);
            }
        }

        /// <summary>
        /// After a file is picked, the import dialog receives the file path, its extension with the
        /// dot (for example ".xlsx"), the list of known groups and the current group as the
        /// default.
        /// </summary>
        private void excelKişiEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (guncelgrup != "")
                {
                    using (OpenFileDialog od = new OpenFileDialog())
                    {
                        od.Filter = " (*.xls)|*.xls|(*.xlsx)|*.xlsx";
                        if (od.ShowDialog() == DialogResult.OK)
                        {

                            using (excelRehberEkle rEXCEL = new excelRehberEkle(this))
                            {
                                using (SplashScreenManager waitForm = new SplashScreenManager(null, typeof(Loading), true, true))
                                {
                                    waitForm.ShowWaitForm();
                                    rEXCEL.KULLANICINO = SMSKULLANININO;
                                    foreach (var item in cbGSMSgruplar.Properties.Items)
                                    {
                                        rEXCEL.excelgrupismi.Properties.Items.Add(item.ToString());
                                    }
                                    rEXCEL.excelgrupismi.Text = guncelgrup;
                                    string dosyaadi = od.FileName;
                                    string uzanti = Path.GetExtension(od.FileName);
                                    rEXCEL.dosyaadi = dosyaadi;
                                    rEXCEL.uzanti = uzanti;
                                    rEXCEL.Text = guncelgrup + " - " + dosyaadi;
                                    // The wait form is closed before the modal dialog opens, so it
                                    // does not stay over the dialog.
                                    waitForm.CloseWaitForm();
                                    rEXCEL.ShowDialog();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                Console.WriteLine(hata.Message);
            }
        }
        /// <summary>
        /// The name is converted by BuyugeCevir before it is checked, so the duplicate test
        /// compares converted names exactly.
        /// </summary>
        private void BTgrupekle_Click(object sender, EventArgs e)
        {
            string cevap = islem.inputbox("Grup Adı", "Giriniz..");
            cevap = islem.BuyugeCevir(cevap);
            if (cevap == "" || cevap.Length < 1) return;
            // Groups are listed from the grouped rows of gruplar. A new name therefore appears in
            // the lists only once some row in that table carries it.
            if (cbGSMSgruplar.Properties.Items.Cast<string>().Any(v => v == cevap))
            {
                islem.HataGoster("Bu grup adı tanımlı!");
                return;
            }
            else
            {
                try
                {
                    using (rehberIslemleri rKAYIT = new rehberIslemleri(this))
                    {
                        rKAYIT.CBgrupadi.Properties.Items.Add(cevap);
                        rKAYIT.CBgrupadi.Text = cevap;
                        rKAYIT.CBgrupadi.Enabled = false;
                        rKAYIT.KULLANICINO = SMSKULLANININO;
                        rKAYIT.ShowDialog();
                    }
                }
                catch (Exception hata)
                {
                    Console.WriteLine(hata.Message);
                }
            }
        }


        /// <summary>
        /// The lookup's ValueMember is numara, so EditValue is the phone number and is copied into
        /// txTEKtelno. No selection empties the box.
        /// </summary>
        private void cbTEKrehbernolar_EditValueChanged(object sender, EventArgs e)
        {
            if (cbTEKrehbernolar.EditValue == null)
            {
                txTEKtelno.Text = "";
            }
            else txTEKtelno.Text = cbTEKrehbernolar.EditValue.ToString();
        }
    }
}
