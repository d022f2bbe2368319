namespace mineZo
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeMenulerVeForm()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.şablonuKaydetToolStripMenuItem.Click += new System.EventHandler(this.şablonuKaydetToolStripMenuItem_Click);
            this.sablonKullanMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sablonteklismsicinkullan,
            this.Sablongrubasmsicinkullan,
            this.Sabloncoklusmsicinkullan,
            this.Sablonexcelsmsicinkullan});
            this.sablonKullanMenu.Name = "sablonKullanMenu";
            this.sablonKullanMenu.Size = new System.Drawing.Size(219, 92);
            // 
            // Sablonteklismsicinkullan
            // 
            this.Sablonteklismsicinkullan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sablonteklismsicinkullan.Image = global::mineZo.Properties.Resources.Teacher_male32;
            this.Sablonteklismsicinkullan.Name = "Sablonteklismsicinkullan";
            this.Sablonteklismsicinkullan.Size = new System.Drawing.Size(218, 22);
            this.Sablonteklismsicinkullan.Text = "Tekli Mesaj için Kullan";
            this.Sablonteklismsicinkullan.Click += new System.EventHandler(this.Sablonteklismsicinkullan_Click);
            // 
            // Sablongrubasmsicinkullan
            // 
            this.Sablongrubasmsicinkullan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sablongrubasmsicinkullan.Image = global::mineZo.Properties.Resources.Teachers32;
            this.Sablongrubasmsicinkullan.Name = "Sablongrubasmsicinkullan";
            this.Sablongrubasmsicinkullan.Size = new System.Drawing.Size(218, 22);
            this.Sablongrubasmsicinkullan.Text = "Gruba Gönderim için Kullan";
            this.Sablongrubasmsicinkullan.Click += new System.EventHandler(this.Sablongrubasmsicinkullan_Click);
            // 
            // Sabloncoklusmsicinkullan
            // 
            this.Sabloncoklusmsicinkullan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sabloncoklusmsicinkullan.Image = global::mineZo.Properties.Resources.family32;
            this.Sabloncoklusmsicinkullan.Name = "Sabloncoklusmsicinkullan";
            this.Sabloncoklusmsicinkullan.Size = new System.Drawing.Size(218, 22);
            this.Sabloncoklusmsicinkullan.Text = "Çoklu Gönderim için Kullan";
            this.Sabloncoklusmsicinkullan.Click += new System.EventHandler(this.Sabloncoklusmsicinkullan_Click);
            // 
            // Sablonexcelsmsicinkullan
            // 
            this.Sablonexcelsmsicinkullan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sablonexcelsmsicinkullan.Image = global::mineZo.Properties.Resources.Excel_icon;
            this.Sablonexcelsmsicinkullan.Name = "Sablonexcelsmsicinkullan";
            this.Sablonexcelsmsicinkullan.Size = new System.Drawing.Size(218, 22);
            this.Sablonexcelsmsicinkullan.Text = "Excel Gönderimi İçin Kullan";
            this.Sablonexcelsmsicinkullan.Click += new System.EventHandler(this.Sablonexcelsmsicinkullan_Click);
            // 
            // barBakiyeYenile
            // 
            this.barBakiyeYenile.Caption = "Bakiye Yenile";
            this.barBakiyeYenile.Glyph = global::mineZo.Properties.Resources.arrow_refresh;
            this.barBakiyeYenile.Id = 26;
            this.barBakiyeYenile.Name = "barBakiyeYenile";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Description = "Kalan SMS";
            this.barStaticItem1.Id = 13;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.ShowImageInToolbar = false;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // hataver
            // 
            this.hataver.ContainerControl = this;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 639);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.rbDurumCubugu);
            this.Controls.Add(this.ribbonCtrl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(928, 677);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firsdate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firsdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seconddate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seconddate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tbAnasayfa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelAnasayfa)).EndInit();
            this.panelAnasayfa.ResumeLayout(false);
            this.panelAnasayfa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reklamicerik2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reklamicerik)).EndInit();
            this.tbTekNumarayaGonder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTekNumarayaGonder)).EndInit();
            this.panelTekNumarayaGonder.ResumeLayout(false);
            this.panelTekNumarayaGonder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTEKtarih.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTEKtarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTEKileritarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTEKturkce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtTEKmesaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTEKorginator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txTEKtelno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTEKrehbernolar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTEKrehbernolar)).EndInit();
            this.tbCokNumaraGonder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCokNumarayaGonder)).EndInit();
            this.panelCokNumarayaGonder.ResumeLayout(false);
            this.panelCokNumarayaGonder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCOKtarih.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCOKtarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtCOKnumaralar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCOKileritarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCOKturkce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtCOKmesaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCOKorginator.Properties)).EndInit();
            this.tbGrubaGonder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGrubaSMSGonder)).EndInit();
            this.panelGrubaSMSGonder.ResumeLayout(false);
            this.panelGrubaSMSGonder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGSMSsecilenler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGSMSkayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGSMSkayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGSMStarih.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGSMStarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGSMSileritarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGSMSturkce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtGSMSmesaj.Properties)).EndInit();
            this.hitabmn1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbGSMSgruplar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGSMSorginator.Properties)).EndInit();
            this.tbExceldenGonder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelExceldenSMSGonder)).EndInit();
            this.panelExceldenSMSGonder.ResumeLayout(false);
            this.panelExceldenSMSGonder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpESMStarih.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpESMStarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvESMSveriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExcelSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbESMSileritarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbESMSturkce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtESMSmesaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbESMSnumarasutunu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbESMSorginator.Properties)).EndInit();
            this.tbBugununMesajRaporu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBugununRaporu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSMSRaporu)).EndInit();
            this.tbGrupIslemleri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGruplariGoruntule)).EndInit();
            this.panelGruplariGoruntule.ResumeLayout(false);
            this.panelGruplariGoruntule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBsecilenleriaktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrupDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGrupDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGruplar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGruplar)).EndInit();
            this.tbWebBrowser.ResumeLayout(false);
            this.tbOrjinatorIslemleri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelOrjinatorIslemleri)).EndInit();
            this.panelOrjinatorIslemleri.ResumeLayout(false);
            this.panelOrjinatorIslemleri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbOrjiIslemleri)).EndInit();
            this.gbOrjiIslemleri.ResumeLayout(false);
            this.gbOrjiIslemleri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtaciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txorjinator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrjinatorlerim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrjinatorlerim)).EndInit();
            this.tbSablonIslemleri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSablonIslemleri)).EndInit();
            this.panelSablonIslemleri.ResumeLayout(false);
            this.panelSablonIslemleri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBsablonturkce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RTsablonicerik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBsablonlar)).EndInit();
            this.tbIstekHataBildir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelIstekHataBildir)).EndInit();
            this.panelIstekHataBildir.ResumeLayout(false);
            this.panelIstekHataBildir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKonu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtIstekMesaj.Properties)).EndInit();
            this.sagtikGrid.ResumeLayout(false);
            this.sab_menu.ResumeLayout(false);
            this.sablonKullanMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hataver)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
