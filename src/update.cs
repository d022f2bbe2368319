/*
 * Notice dialog that keeps the download URL given to its constructor. İndir hands the URL to
 * Process.Start. If that throws, the URL is shown in a message so the user can open it by hand. In
 * both cases the form then closes, and Kapat or Esc only close it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using DevExpress.XtraEditors;
using mineZo.Properties;

namespace mineZo;

/// <summary>
/// Tells the user that a new version exists; İndir opens the download link given by ayarcek.php.
/// </summary>
public class update : XtraForm
{
	private readonly ortak1 islem = new ortak1();

	private readonly string url;

	private LabelControl Lbilgi;

	private SimpleButton btIndir;

	private SimpleButton btKapat;

	private IContainer components = null;

	public update(string _url)
	{
		url = _url;
		InitializeComponent();
	}

	private void btIndir_Click(object sender, EventArgs e)
	{
		try
		{
			Process.Start(url);
		}
		catch
		{
			islem.BilgiGoster("Yeni sürümü şu adresten indirebilirsiniz:\n" + url);
		}
		Close();
	}

	private void btKapat_Click(object sender, EventArgs e)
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
		this.Lbilgi = new DevExpress.XtraEditors.LabelControl();
		this.btIndir = new DevExpress.XtraEditors.SimpleButton();
		this.btKapat = new DevExpress.XtraEditors.SimpleButton();
		this.SuspendLayout();
		this.Lbilgi.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.Lbilgi.Location = new System.Drawing.Point(22, 22);
		this.Lbilgi.Name = "Lbilgi";
		this.Lbilgi.Size = new System.Drawing.Size(310, 36);
		this.Lbilgi.TabIndex = 0;
		this.Lbilgi.Text = "Programın yeni bir sürümü bulunmaktadır.\nYeni sürümü indirmeniz önerilir.";
		this.btIndir.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.btIndir.Appearance.Options.UseFont = true;
		this.btIndir.Image = Resources.Ok_icon;
		this.btIndir.Location = new System.Drawing.Point(221, 80);
		this.btIndir.Name = "btIndir";
		this.btIndir.Size = new System.Drawing.Size(111, 33);
		this.btIndir.TabIndex = 1;
		this.btIndir.Text = "İndir";
		this.btIndir.Click += new System.EventHandler(this.btIndir_Click);
		this.btKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.btKapat.Appearance.Options.UseFont = true;
		this.btKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btKapat.Image = Resources.cancel_close;
		this.btKapat.Location = new System.Drawing.Point(22, 80);
		this.btKapat.Name = "btKapat";
		this.btKapat.Size = new System.Drawing.Size(111, 33);
		this.btKapat.TabIndex = 2;
		this.btKapat.Text = "Kapat";
		this.btKapat.Click += new System.EventHandler(this.btKapat_Click);
		this.AcceptButton = this.btIndir;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.btKapat;
		this.ClientSize = new System.Drawing.Size(354, 130);
		this.Controls.Add(this.btKapat);
		this.Controls.Add(this.btIndir);
		this.Controls.Add(this.Lbilgi);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "update";
		this.ShowIcon = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Yeni Sürüm";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
