/*
 * A dialog that adds or edits one contact row in the gruplar table. An empty Tid means add;
 * otherwise the row whose ids equals Tid is updated. Pressing Tamam checks the group name, then
 * the name and surname, then the number, and asks for confirmation before writing. After a
 * successful write it calls the owning MainForm's gruplarigoster and closes. The editors and
 * KULLANICINO are public and are read only when Tamam is pressed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using mineZo.Properties;

namespace mineZo;

public class rehberIslemleri : XtraForm
{
	/// <summary>
	/// Owning form, used only to refresh its list after a successful add or update.
	/// </summary>
	private readonly MainForm mf;

	/// <summary>
	/// Scopes the duplicate check and is stored with each inserted row; updates leave kullanicino
	/// unchanged.
	/// </summary>
	public string KULLANICINO = "";

	private readonly ortak1 islem = new ortak1();

	private int etkilenen;

	private SimpleButton btTamam;

	private SimpleButton BTiptal;

	private LabelControl Lid;

	private LabelControl Lad;

	private LabelControl Lsoyad;

	private LabelControl Lgrupadi;

	private LabelControl Lnumara;

	private LabelControl Laciklama;

	public ComboBoxEdit CBgrupadi;

	public TextEdit Tid;

	public TextEdit Tnumara;

	public TextEdit Tad;

	public TextEdit Tsoyad;

	public TextEdit Taciklama;

	private IContainer components = null;

	public rehberIslemleri(MainForm _mf)
	{
		mf = _mf;
		InitializeComponent();
	}

	/// <summary>
	/// Doubles single quotes so a value can sit inside the quoted SQL literals, and turns null into
	/// an empty string; O'Neil becomes O''Neil.
	/// </summary>
	private static string Tirnak(string deger)
	{
		return (deger ?? "").Replace("'", "''");
	}

	private void btTamam_Click(object sender, EventArgs e)
	{
		if (CBgrupadi.Text.Trim().Length > 0)
		{
			if (!string.IsNullOrEmpty(Tad.Text) && !string.IsNullOrEmpty(Tsoyad.Text))
			{
				string numar;
				// numaravalidmi gives back numar, which all queries use instead of the raw Tnumara
				// text.
				if (islem.numaravalidmi(Tnumara.Text, out numar))
				{
					if (Tid.Text == "")
					{
						// The duplicate check runs only when adding and matches number, group and
						// user together.
						if (islem.select_sorgusu("Select * from gruplar where numara='" + Tirnak(numar) + "' and grupadi='" + Tirnak(CBgrupadi.Text) + "' and kullanicino='" + Tirnak(KULLANICINO) + "'").Rows.Count > 0)
						{
							islem.HataGoster(numar + " no'lu kayıt vardır!");
							return;
						}
						if (islem.SoruSor("Bir adet veri girişi olacaktır\nOnaylıyor musunuz?"))
						{
							etkilenen = islem.insert_update("Insert into gruplar(numara,ad,soyad,aciklama,grupadi,kullanicino) values('" + Tirnak(numar) + "','" + Tirnak(islem.BuyugeCevir(Tad.Text)) + "','" + Tirnak(islem.BuyugeCevir(Tsoyad.Text)) + "','" + Tirnak(islem.BuyugeCevir(Taciklama.Text)) + "','" + Tirnak(CBgrupadi.Text) + "','" + Tirnak(KULLANICINO) + "')");
							if (etkilenen > 0)
							{
								islem.BilgiGoster(numar + " no'lu Kişi eklendi.");
								mf.gruplarigoster();
								Close();
							}
							else
							{
								islem.HataGoster("Kişi eklenemedi!");
							}
						}
					}
					else if (islem.SoruSor("Belirttiğiniz şekilde güncellenecektir\nOnaylıyor musunuz"))
					{
						// Updates by ids, writing the same upper-cased fields as the insert.
						etkilenen = islem.insert_update("Update gruplar set numara='" + Tirnak(numar) + "',ad='" + Tirnak(islem.BuyugeCevir(Tad.Text)) + "',soyad='" + Tirnak(islem.BuyugeCevir(Tsoyad.Text)) + "',aciklama='" + Tirnak(islem.BuyugeCevir(Taciklama.Text)) + "',grupadi='" + Tirnak(CBgrupadi.Text) + "' where ids=" + Tid.Text);
						if (etkilenen > 0)
						{
							islem.BilgiGoster("Kişi güncellendi.");
							mf.gruplarigoster();
							Close();
						}
						else
						{
							islem.HataGoster("Kişi güncellenemedi!");
						}
					}
					// Reached after either branch, so the dialog also closes when the question is
					// declined or the write fails.
					Close();
				}
				else
				{
					islem.HataGoster("Numarayı kontrol ediniz!");
				}
			}
			else
			{
				islem.HataGoster("Ad-Soyad boş bırakmayınız!");
			}
		}
		else
		{
			islem.BilgiGoster("Bir Grup ismi seçmelisiniz\nYada yeni bir grup ismi yazmalısınız.");
		}
	}

	private void rehberIslemleri_Load(object sender, EventArgs e)
	{
		// The title follows the same empty-Tid rule that btTamam_Click uses to choose between add
		// and update.
		this.Text = ((Tid.Text == "") ? "Kişi Ekle" : "Kişi Düzenle");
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
		this.btTamam = new DevExpress.XtraEditors.SimpleButton();
		this.BTiptal = new DevExpress.XtraEditors.SimpleButton();
		this.Lid = new DevExpress.XtraEditors.LabelControl();
		this.Lad = new DevExpress.XtraEditors.LabelControl();
		this.Lsoyad = new DevExpress.XtraEditors.LabelControl();
		this.Lgrupadi = new DevExpress.XtraEditors.LabelControl();
		this.Lnumara = new DevExpress.XtraEditors.LabelControl();
		this.Laciklama = new DevExpress.XtraEditors.LabelControl();
		this.Tid = new DevExpress.XtraEditors.TextEdit();
		this.Tnumara = new DevExpress.XtraEditors.TextEdit();
		this.Tad = new DevExpress.XtraEditors.TextEdit();
		this.Tsoyad = new DevExpress.XtraEditors.TextEdit();
		this.Taciklama = new DevExpress.XtraEditors.TextEdit();
		this.CBgrupadi = new DevExpress.XtraEditors.ComboBoxEdit();
		((System.ComponentModel.ISupportInitialize)this.Tid.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Tnumara.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Tad.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Tsoyad.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Taciklama.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.CBgrupadi.Properties).BeginInit();
		this.SuspendLayout();
		this.btTamam.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.btTamam.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.btTamam.Appearance.Options.UseFont = true;
		this.btTamam.Image = Resources.Ok_icon;
		this.btTamam.Location = new System.Drawing.Point(241, 264);
		this.btTamam.Name = "btTamam";
		this.btTamam.ShowToolTips = false;
		this.btTamam.Size = new System.Drawing.Size(111, 33);
		this.btTamam.TabIndex = 5;
		this.btTamam.Text = "Tamam";
		this.btTamam.Click += new System.EventHandler(this.btTamam_Click);
		this.BTiptal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.BTiptal.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.BTiptal.Appearance.Options.UseFont = true;
		this.BTiptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.BTiptal.Image = Resources.cancel_close;
		this.BTiptal.Location = new System.Drawing.Point(0, 264);
		this.BTiptal.Name = "BTiptal";
		this.BTiptal.ShowToolTips = false;
		this.BTiptal.Size = new System.Drawing.Size(111, 33);
		this.BTiptal.TabIndex = 6;
		this.BTiptal.Text = "İptal";
		this.BTiptal.Click += new System.EventHandler(this.BTiptal_Click);
		this.Lid.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.Lid.Location = new System.Drawing.Point(22, 25);
		this.Lid.Name = "Lid";
		this.Lid.Size = new System.Drawing.Size(18, 18);
		this.Lid.TabIndex = 66;
		this.Lid.Text = "ID";
		this.Lad.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.Lad.Location = new System.Drawing.Point(22, 101);
		this.Lad.Name = "Lad";
		this.Lad.Size = new System.Drawing.Size(21, 18);
		this.Lad.TabIndex = 66;
		this.Lad.Text = "AD";
		this.Lsoyad.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.Lsoyad.Location = new System.Drawing.Point(22, 139);
		this.Lsoyad.Name = "Lsoyad";
		this.Lsoyad.Size = new System.Drawing.Size(54, 18);
		this.Lsoyad.TabIndex = 66;
		this.Lsoyad.Text = "SOYAD";
		this.Lgrupadi.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.Lgrupadi.Location = new System.Drawing.Point(22, 63);
		this.Lgrupadi.Name = "Lgrupadi";
		this.Lgrupadi.Size = new System.Drawing.Size(75, 18);
		this.Lgrupadi.TabIndex = 66;
		this.Lgrupadi.Text = "GRUP ADI";
		this.Lnumara.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.Lnumara.Location = new System.Drawing.Point(22, 177);
		this.Lnumara.Name = "Lnumara";
		this.Lnumara.Size = new System.Drawing.Size(67, 18);
		this.Lnumara.TabIndex = 66;
		this.Lnumara.Text = "NUMARA";
		this.Laciklama.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.Laciklama.Location = new System.Drawing.Point(22, 215);
		this.Laciklama.Name = "Laciklama";
		this.Laciklama.Size = new System.Drawing.Size(79, 18);
		this.Laciklama.TabIndex = 66;
		this.Laciklama.Text = "AÇIKLAMA";
		this.Tid.Enabled = false;
		this.Tid.Location = new System.Drawing.Point(134, 18);
		this.Tid.Name = "Tid";
		this.Tid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f);
		this.Tid.Properties.Appearance.Options.UseFont = true;
		this.Tid.Properties.Appearance.Options.UseTextOptions = true;
		this.Tid.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.Tid.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Center;
		this.Tid.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tid.Size = new System.Drawing.Size(193, 32);
		this.Tid.TabIndex = 67;
		this.Tid.TabStop = false;
		this.Tnumara.EditValue = "";
		this.Tnumara.Location = new System.Drawing.Point(134, 170);
		this.Tnumara.Name = "Tnumara";
		this.Tnumara.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.Tnumara.Properties.Appearance.Options.UseFont = true;
		this.Tnumara.Properties.Appearance.Options.UseTextOptions = true;
		this.Tnumara.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.Tnumara.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Center;
		this.Tnumara.Properties.AutoHeight = false;
		this.Tnumara.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tnumara.Properties.Mask.BeepOnError = true;
		this.Tnumara.Properties.Mask.EditMask = "((\\d{3}))-(\\d{3})-(\\d{4})(x(\\d*))?";
		this.Tnumara.Properties.Mask.MaskType = MaskType.RegEx;
		this.Tnumara.Properties.Mask.UseMaskAsDisplayFormat = true;
		this.Tnumara.Properties.MaxLength = 13;
		this.Tnumara.ShowToolTips = false;
		this.Tnumara.Size = new System.Drawing.Size(193, 32);
		this.Tnumara.TabIndex = 3;
		this.Tnumara.Tag = "";
		this.Tad.Location = new System.Drawing.Point(134, 94);
		this.Tad.Name = "Tad";
		this.Tad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f);
		this.Tad.Properties.Appearance.Options.UseFont = true;
		this.Tad.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tad.Size = new System.Drawing.Size(193, 32);
		this.Tad.TabIndex = 1;
		this.Tsoyad.Location = new System.Drawing.Point(134, 132);
		this.Tsoyad.Name = "Tsoyad";
		this.Tsoyad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f);
		this.Tsoyad.Properties.Appearance.Options.UseFont = true;
		this.Tsoyad.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Tsoyad.Size = new System.Drawing.Size(193, 32);
		this.Tsoyad.TabIndex = 2;
		this.Taciklama.Location = new System.Drawing.Point(134, 208);
		this.Taciklama.Name = "Taciklama";
		this.Taciklama.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f);
		this.Taciklama.Properties.Appearance.Options.UseFont = true;
		this.Taciklama.Properties.BorderStyle = BorderStyles.HotFlat;
		this.Taciklama.Size = new System.Drawing.Size(193, 32);
		this.Taciklama.TabIndex = 4;
		this.CBgrupadi.Location = new System.Drawing.Point(134, 56);
		this.CBgrupadi.Name = "CBgrupadi";
		this.CBgrupadi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f);
		this.CBgrupadi.Properties.Appearance.Options.UseFont = true;
		this.CBgrupadi.Properties.Appearance.Options.UseTextOptions = true;
		this.CBgrupadi.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.CBgrupadi.Properties.BorderStyle = BorderStyles.HotFlat;
		this.CBgrupadi.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.CBgrupadi.Properties.ButtonsStyle = BorderStyles.Flat;
		this.CBgrupadi.Properties.CaseSensitiveSearch = true;
		this.CBgrupadi.Properties.CycleOnDblClick = false;
		this.CBgrupadi.Properties.NullText = "Seçiniz";
		this.CBgrupadi.Properties.PopupBorderStyle = PopupBorderStyles.Flat;
		this.CBgrupadi.Properties.Sorted = true;
		this.CBgrupadi.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.CBgrupadi.ShowToolTips = false;
		this.CBgrupadi.Size = new System.Drawing.Size(193, 32);
		this.CBgrupadi.TabIndex = 0;
		this.AcceptButton = this.btTamam;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.BTiptal;
		this.ClientSize = new System.Drawing.Size(353, 302);
		this.Controls.Add(this.CBgrupadi);
		this.Controls.Add(this.Tnumara);
		this.Controls.Add(this.Taciklama);
		this.Controls.Add(this.Tsoyad);
		this.Controls.Add(this.Tad);
		this.Controls.Add(this.Tid);
		this.Controls.Add(this.Laciklama);
		this.Controls.Add(this.Lnumara);
		this.Controls.Add(this.Lgrupadi);
		this.Controls.Add(this.Lsoyad);
		this.Controls.Add(this.Lad);
		this.Controls.Add(this.Lid);
		this.Controls.Add(this.BTiptal);
		this.Controls.Add(this.btTamam);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "rehberIslemleri";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Load += new System.EventHandler(this.rehberIslemleri_Load);
		((System.ComponentModel.ISupportInitialize)this.Tid.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Tnumara.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Tad.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Tsoyad.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Taciklama.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.CBgrupadi.Properties).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
