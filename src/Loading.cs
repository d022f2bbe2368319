/*
 * Borderless, centered wait form holding a bold label above a progress bar; beyond building these
 * controls it only disposes its component container.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace mineZo;

/// <summary>
/// Wait form shown by every SplashScreenManager(…, typeof(Loading), …) while a call runs.
/// </summary>
public class Loading : WaitForm
{
	private LabelControl Lbekleyiniz;

	/// <summary>
	/// Marquee style animates on its own, so no progress value is ever set.
	/// </summary>
	private System.Windows.Forms.ProgressBar pbBekleme;

	private IContainer components = null;

	public Loading()
	{
		InitializeComponent();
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
		this.Lbekleyiniz = new DevExpress.XtraEditors.LabelControl();
		this.pbBekleme = new System.Windows.Forms.ProgressBar();
		this.SuspendLayout();
		this.Lbekleyiniz.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.Lbekleyiniz.Location = new System.Drawing.Point(12, 12);
		this.Lbekleyiniz.Name = "Lbekleyiniz";
		this.Lbekleyiniz.Size = new System.Drawing.Size(135, 18);
		this.Lbekleyiniz.TabIndex = 0;
		this.Lbekleyiniz.Text = "Lütfen Bekleyiniz...";
		this.pbBekleme.Location = new System.Drawing.Point(12, 40);
		this.pbBekleme.MarqueeAnimationSpeed = 30;
		this.pbBekleme.Name = "pbBekleme";
		this.pbBekleme.Size = new System.Drawing.Size(222, 18);
		this.pbBekleme.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
		this.pbBekleme.TabIndex = 1;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(246, 70);
		this.Controls.Add(this.pbBekleme);
		this.Controls.Add(this.Lbekleyiniz);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "Loading";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
