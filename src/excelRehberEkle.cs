/*
 * Loads an Excel sheet into a preview grid and lists its column names in four combos so the user
 * can map them to contact fields. Aktar then inserts into gruplar each row whose number passes
 * numaravalidmi and is not already in the chosen group for this user. It then calls
 * MainForm.gruplarigoster.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using mineZo.Properties;

namespace mineZo;

/// <summary>
/// Imports the contacts of an Excel sheet into a group; the user picks the ad, soyad, numara and
/// (optional) açıklama columns.
/// </summary>
public class excelRehberEkle : XtraForm
{
	private readonly MainForm mf;

	private readonly ortak1 islem = new ortak1();

	/// <summary>
	/// Owner key stored on every inserted row and used in the duplicate check; the caller sets it.
	/// </summary>
	public string KULLANICINO = "";

	/// <summary>
	/// Path and extension must be set before showing, because Load reads the file at once.
	/// </summary>
	public string dosyaadi = "";

	public string uzanti = "";

	private DataTable tablo;

	public ComboBoxEdit excelgrupismi;

	private ComboBoxEdit cbAd;

	private ComboBoxEdit cbSoyad;

	private ComboBoxEdit cbNumara;

	private ComboBoxEdit cbAciklama;

	private LabelControl L0;

	private LabelControl L1;

	private LabelControl L2;

	private LabelControl L3;

	private LabelControl L4;

	private GridControl dgExcel;

	private GridView gridExcel;

	private SimpleButton btAktar;

	private SimpleButton BTiptal;

	private IContainer components = null;

	public excelRehberEkle(MainForm _mf)
	{
		mf = _mf;
		InitializeComponent();
	}

	private void excelRehberEkle_Load(object sender, EventArgs e)
	{
		try
		{
			tablo = exceliceriksms.ExcelOku(dosyaadi, uzanti);
		}
		catch (Exception ex)
		{
			// On a read failure the form closes before any combo is filled.
			islem.HataGoster(ex.Message);
			Close();
			return;
		}
		dgExcel.DataSource = tablo;
		gridExcel.PopulateColumns();
		// The dash at index 0 means no description, so cbAciklama indexes run one above table
		// column indexes.
		cbAciklama.Properties.Items.Add("-");
		foreach (DataColumn sutun in tablo.Columns)
		{
			cbAd.Properties.Items.Add(sutun.ColumnName);
			cbSoyad.Properties.Items.Add(sutun.ColumnName);
			cbNumara.Properties.Items.Add(sutun.ColumnName);
			cbAciklama.Properties.Items.Add(sutun.ColumnName);
		}
		cbAciklama.SelectedIndex = 0;
	}

	private static OleDbParameter P(string ad, string deger)
	{
		return new OleDbParameter(ad, deger);
	}

	private void btAktar_Click(object sender, EventArgs e)
	{
		string grup = excelgrupismi.Text.Trim();
		if (grup.Length == 0)
		{
			islem.BilgiGoster("Bir Grup ismi seçmelisiniz\nYada yeni bir grup ismi yazmalısınız.");
			return;
		}
		// The mapping combos accept no typed text, so an index of -1 means no column was picked.
		if (cbAd.SelectedIndex < 0 || cbSoyad.SelectedIndex < 0 || cbNumara.SelectedIndex < 0)
		{
			islem.HataGoster("Ad, Soyad ve Numara sütunlarını seçiniz!");
			return;
		}
		if (!islem.SoruSor(tablo.Rows.Count + " satır " + grup + " grubuna aktarılacaktır\nOnaylıyor musunuz?"))
		{
			return;
		}
		int eklenen = 0;
		foreach (DataRow dr in tablo.Rows)
		{
			string numar;
			if (!islem.numaravalidmi(dr[cbNumara.SelectedIndex].ToString(), out numar))
			{
				continue;
			}
			// Numbers already in this group for this user are skipped, so re-importing a sheet
			// adds none of them twice.
			if (islem.select_sorgusu("Select * from gruplar where numara=? and grupadi=? and kullanicino=?", P("numara", numar), P("grupadi", grup), P("kullanicino", KULLANICINO)).Rows.Count > 0)
			{
				continue;
			}
			// Example: with columns Ad, Soyad, Tel, Not, picking Not gives combo index 4, which is
			// read as dr[3].
			string aciklama = cbAciklama.SelectedIndex > 0 ? dr[cbAciklama.SelectedIndex - 1].ToString() : "";
			// The total sums insert_update's return values, which feed the final message.
			eklenen += islem.insert_update("Insert into gruplar(numara,ad,soyad,aciklama,grupadi,kullanicino) values(?,?,?,?,?,?)", P("numara", numar), P("ad", islem.BuyugeCevir(dr[cbAd.SelectedIndex].ToString())), P("soyad", islem.BuyugeCevir(dr[cbSoyad.SelectedIndex].ToString())), P("aciklama", islem.BuyugeCevir(aciklama)), P("grupadi", grup), P("kullanicino", KULLANICINO));
		}
		islem.BilgiGoster(eklenen + " kişi eklendi.");
		mf.gruplarigoster();
		Close();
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
		this.L0 = new DevExpress.XtraEditors.LabelControl();
		this.L1 = new DevExpress.XtraEditors.LabelControl();
		this.L2 = new DevExpress.XtraEditors.LabelControl();
		this.L3 = new DevExpress.XtraEditors.LabelControl();
		this.L4 = new DevExpress.XtraEditors.LabelControl();
		this.excelgrupismi = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cbAd = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cbSoyad = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cbNumara = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cbAciklama = new DevExpress.XtraEditors.ComboBoxEdit();
		this.dgExcel = new DevExpress.XtraGrid.GridControl();
		this.gridExcel = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.btAktar = new DevExpress.XtraEditors.SimpleButton();
		this.BTiptal = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)this.excelgrupismi.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cbAd.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cbSoyad.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cbNumara.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cbAciklama.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgExcel).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gridExcel).BeginInit();
		this.SuspendLayout();
		this.L0.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.L0.Location = new System.Drawing.Point(12, 17);
		this.L0.Name = "L0";
		this.L0.TabIndex = 66;
		this.L0.Text = "GRUP ADI";
		this.excelgrupismi.Location = new System.Drawing.Point(110, 12);
		this.excelgrupismi.Name = "excelgrupismi";
		this.excelgrupismi.Properties.BorderStyle = BorderStyles.HotFlat;
		this.excelgrupismi.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.excelgrupismi.Size = new System.Drawing.Size(180, 28);
		this.excelgrupismi.TabIndex = 0;
		this.L1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.L1.Location = new System.Drawing.Point(12, 51);
		this.L1.Name = "L1";
		this.L1.TabIndex = 66;
		this.L1.Text = "AD";
		this.cbAd.Location = new System.Drawing.Point(110, 46);
		this.cbAd.Name = "cbAd";
		this.cbAd.Properties.BorderStyle = BorderStyles.HotFlat;
		this.cbAd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.cbAd.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.cbAd.Size = new System.Drawing.Size(180, 28);
		this.cbAd.TabIndex = 1;
		this.L2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.L2.Location = new System.Drawing.Point(12, 85);
		this.L2.Name = "L2";
		this.L2.TabIndex = 66;
		this.L2.Text = "SOYAD";
		this.cbSoyad.Location = new System.Drawing.Point(110, 80);
		this.cbSoyad.Name = "cbSoyad";
		this.cbSoyad.Properties.BorderStyle = BorderStyles.HotFlat;
		this.cbSoyad.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.cbSoyad.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.cbSoyad.Size = new System.Drawing.Size(180, 28);
		this.cbSoyad.TabIndex = 2;
		this.L3.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.L3.Location = new System.Drawing.Point(12, 119);
		this.L3.Name = "L3";
		this.L3.TabIndex = 66;
		this.L3.Text = "NUMARA";
		this.cbNumara.Location = new System.Drawing.Point(110, 114);
		this.cbNumara.Name = "cbNumara";
		this.cbNumara.Properties.BorderStyle = BorderStyles.HotFlat;
		this.cbNumara.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.cbNumara.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.cbNumara.Size = new System.Drawing.Size(180, 28);
		this.cbNumara.TabIndex = 3;
		this.L4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.L4.Location = new System.Drawing.Point(12, 153);
		this.L4.Name = "L4";
		this.L4.TabIndex = 66;
		this.L4.Text = "AÇIKLAMA";
		this.cbAciklama.Location = new System.Drawing.Point(110, 148);
		this.cbAciklama.Name = "cbAciklama";
		this.cbAciklama.Properties.BorderStyle = BorderStyles.HotFlat;
		this.cbAciklama.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.cbAciklama.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.cbAciklama.Size = new System.Drawing.Size(180, 28);
		this.cbAciklama.TabIndex = 4;
		this.dgExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.dgExcel.Location = new System.Drawing.Point(302, 12);
		this.dgExcel.MainView = this.gridExcel;
		this.dgExcel.Name = "dgExcel";
		this.dgExcel.Size = new System.Drawing.Size(420, 220);
		this.dgExcel.TabIndex = 7;
		this.dgExcel.TabStop = false;
		this.dgExcel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridExcel });
		this.gridExcel.GridControl = this.dgExcel;
		this.gridExcel.Name = "gridExcel";
		this.gridExcel.OptionsBehavior.ReadOnly = true;
		this.gridExcel.OptionsView.ShowGroupPanel = false;
		this.btAktar.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.btAktar.Appearance.Options.UseFont = true;
		this.btAktar.Image = Resources.Ok_icon;
		this.btAktar.Location = new System.Drawing.Point(179, 199);
		this.btAktar.Name = "btAktar";
		this.btAktar.Size = new System.Drawing.Size(111, 33);
		this.btAktar.TabIndex = 5;
		this.btAktar.Text = "Aktar";
		this.btAktar.Click += new System.EventHandler(this.btAktar_Click);
		this.BTiptal.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.BTiptal.Appearance.Options.UseFont = true;
		this.BTiptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.BTiptal.Image = Resources.cancel_close;
		this.BTiptal.Location = new System.Drawing.Point(12, 199);
		this.BTiptal.Name = "BTiptal";
		this.BTiptal.Size = new System.Drawing.Size(111, 33);
		this.BTiptal.TabIndex = 6;
		this.BTiptal.Text = "İptal";
		this.BTiptal.Click += new System.EventHandler(this.BTiptal_Click);
		this.AcceptButton = this.btAktar;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.BTiptal;
		this.ClientSize = new System.Drawing.Size(734, 244);
		this.Controls.Add(this.dgExcel);
		this.Controls.Add(this.BTiptal);
		this.Controls.Add(this.btAktar);
		this.Controls.Add(this.excelgrupismi);
		this.Controls.Add(this.cbAd);
		this.Controls.Add(this.cbSoyad);
		this.Controls.Add(this.cbNumara);
		this.Controls.Add(this.cbAciklama);
		this.Controls.Add(this.L0);
		this.Controls.Add(this.L1);
		this.Controls.Add(this.L2);
		this.Controls.Add(this.L3);
		this.Controls.Add(this.L4);
		this.MinimizeBox = false;
		this.Name = "excelRehberEkle";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Load += new System.EventHandler(this.excelRehberEkle_Load);
		((System.ComponentModel.ISupportInitialize)this.excelgrupismi.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cbAd.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cbSoyad.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cbNumara.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cbAciklama.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dgExcel).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gridExcel).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
