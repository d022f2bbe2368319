/*
 * Reads Excel files with NPOI into a string DataTable through the static ExcelOku, which
 * excelRehberEkle also calls. The caller must call dosya before showing the form; if reading
 * fails, tablo stays null and Load closes the form. Tamam binds the same table to the main form's
 * Excel SMS grid, then calls ExceldenSMSGridUpdate.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using mineZo.Properties;

namespace mineZo;

/// <summary>
/// Shows the chosen Excel sheet; Tamam puts it on the main form's Excel SMS page.
/// </summary>
public class exceliceriksms : XtraForm
{
	private readonly MainForm mf;

	private readonly ortak1 islem = new ortak1();

	public string dosyaadi = "";

	public string uzanti = "";

	private DataTable tablo;

	private GridControl dgExcel;

	private GridView gridExcel;

	private SimpleButton btTamam;

	private SimpleButton BTiptal;

	private IContainer components = null;

	public exceliceriksms(MainForm _mf)
	{
		mf = _mf;
		InitializeComponent();
	}

	/// <summary>
	/// Reads the first sheet of an .xls or .xlsx file; the first row gives the column names and every
	/// cell is taken as the text Excel shows.
	/// </summary>
	internal static DataTable ExcelOku(string dosyaadi, string uzanti)
	{
		DataTable dt = new DataTable();
		using (FileStream fs = new FileStream(dosyaadi, FileMode.Open, FileAccess.Read))
		{
			// Any extension other than .xls, in any letter case, is opened as .xlsx.
			IWorkbook kitap = uzanti.ToLowerInvariant() == ".xls" ? (IWorkbook)new HSSFWorkbook(fs) : new XSSFWorkbook(fs);
			ISheet sayfa = kitap.GetSheetAt(0);
			DataFormatter bicim = new DataFormatter();
			IRow baslik = sayfa.GetRow(sayfa.FirstRowNum);
			if (baslik == null)
			{
				return dt;
			}
			// LastCellNum is one past the last cell index, so the loop covers every header cell,
			// blank ones included.
			for (int c = 0; c < baslik.LastCellNum; c++)
			{
				string ad = HucreMetni(baslik.GetCell(c), bicim);
				// Blank or repeated headers get a positional name: headers Ad, blank, Ad become
				// Ad, Sutun2, Sutun3.
				dt.Columns.Add((ad == "" || dt.Columns.Contains(ad)) ? "Sutun" + (c + 1) : ad);
			}
			for (int r = sayfa.FirstRowNum + 1; r <= sayfa.LastRowNum; r++)
			{
				IRow satir = sayfa.GetRow(r);
				if (satir == null)
				{
					continue;
				}
				DataRow dr = dt.NewRow();
				bool dolu = false;
				// Only as many cells as there are header columns are read; cells further right are
				// dropped.
				for (int c = 0; c < dt.Columns.Count; c++)
				{
					string deger = HucreMetni(satir.GetCell(c), bicim);
					dr[c] = deger;
					dolu |= deger != "";
				}
				// Rows whose cells are all blank are not added.
				if (dolu)
				{
					dt.Rows.Add(dr);
				}
			}
		}
		return dt;
	}

	private static string HucreMetni(ICell h, DataFormatter bicim)
	{
		// A formula cell gives its value as last saved by Excel.
		if (h == null || h.CellType != CellType.Formula)
		{
			return bicim.FormatCellValue(h).Trim();
		}
		if (h.CachedFormulaResultType == CellType.Numeric)
		{
			// A numeric cached result is formatted with the cell's own number format.
			return bicim.FormatRawCellContents(h.NumericCellValue, h.CellStyle.DataFormat, h.CellStyle.GetDataFormatString()).Trim();
		}
		// Cached boolean or error results become empty text.
		return (h.CachedFormulaResultType == CellType.String) ? h.StringCellValue.Trim() : "";
	}

	public void dosya(string file, string ext)
	{
		try
		{
			tablo = ExcelOku(file, ext);
			dgExcel.DataSource = tablo;
			gridExcel.PopulateColumns();
			// The caption shows the file path once the read has succeeded.
			this.Text = file;
		}
		catch (Exception ex)
		{
			islem.HataGoster(ex.Message);
		}
	}

	private void exceliceriksms_Load(object sender, EventArgs e)
	{
		if (tablo == null)
		{
			Close();
		}
	}

	private void btTamam_Click(object sender, EventArgs e)
	{
		mf.dgvESMSveriler.DataSource = tablo;
		mf.gridViewExcelSms.PopulateColumns();
		mf.ExceldenSMSGridUpdate();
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
		this.dgExcel = new DevExpress.XtraGrid.GridControl();
		this.gridExcel = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.btTamam = new DevExpress.XtraEditors.SimpleButton();
		this.BTiptal = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)this.dgExcel).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gridExcel).BeginInit();
		this.SuspendLayout();
		this.dgExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.dgExcel.Location = new System.Drawing.Point(0, 0);
		this.dgExcel.MainView = this.gridExcel;
		this.dgExcel.Name = "dgExcel";
		this.dgExcel.Size = new System.Drawing.Size(600, 360);
		this.dgExcel.TabIndex = 0;
		this.dgExcel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridExcel });
		this.gridExcel.GridControl = this.dgExcel;
		this.gridExcel.Name = "gridExcel";
		this.gridExcel.OptionsBehavior.ReadOnly = true;
		this.gridExcel.OptionsView.ShowGroupPanel = false;
		this.btTamam.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.btTamam.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.btTamam.Appearance.Options.UseFont = true;
		this.btTamam.Image = Resources.Ok_icon;
		this.btTamam.Location = new System.Drawing.Point(489, 366);
		this.btTamam.Name = "btTamam";
		this.btTamam.Size = new System.Drawing.Size(111, 33);
		this.btTamam.TabIndex = 1;
		this.btTamam.Text = "Tamam";
		this.btTamam.Click += new System.EventHandler(this.btTamam_Click);
		this.BTiptal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.BTiptal.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.BTiptal.Appearance.Options.UseFont = true;
		this.BTiptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.BTiptal.Image = Resources.cancel_close;
		this.BTiptal.Location = new System.Drawing.Point(0, 366);
		this.BTiptal.Name = "BTiptal";
		this.BTiptal.Size = new System.Drawing.Size(111, 33);
		this.BTiptal.TabIndex = 2;
		this.BTiptal.Text = "İptal";
		this.BTiptal.Click += new System.EventHandler(this.BTiptal_Click);
		this.AcceptButton = this.btTamam;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.BTiptal;
		this.ClientSize = new System.Drawing.Size(600, 400);
		this.Controls.Add(this.BTiptal);
		this.Controls.Add(this.btTamam);
		this.Controls.Add(this.dgExcel);
		this.MinimizeBox = false;
		this.Name = "exceliceriksms";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Excel İçeriği";
		this.Load += new System.EventHandler(this.exceliceriksms_Load);
		((System.ComponentModel.ISupportInitialize)this.dgExcel).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gridExcel).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
