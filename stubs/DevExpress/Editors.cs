// Stand-in for DevExpress XtraEditors (not the vendor's code): editors, repository items, error provider, message box, forms and the wait form manager over Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, OK, Delete, Plus, Minus, Search, Clear }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { }
    }
    public class EditorButtonCollection : List<EditorButton> { }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object link) { EditValue = link; }
        public object EditValue { get; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public class MaskProperties
    {
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        BorderStyles kenar; bool salt;
        internal event Action Degisti;
        public RepositoryItem() { Appearance.Degisti += D; }
        protected void D() => Degisti?.Invoke();
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get => kenar; set { kenar = value; D(); } }
        public bool ReadOnly { get => salt; set { salt = value; D(); } }
        public bool UseParentBackground { get; set; }
        public void BeginInit() { }
        public void EndInit() => D();
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public string NullText { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItemButtonEdit
    {
        int uzunluk; char sifre;
        /// <summary>
        /// A MaxLength of 0 makes TextEdit fall back to 32767 characters, whereas in DevExpress 0
        /// means no length limit.
        /// </summary>
        public int MaxLength { get => uzunluk; set { uzunluk = value; D(); } }
        public char PasswordChar { get => sifre; set { sifre = value; D(); } }
        /// <summary>
        /// The mask settings are only stored: TextEdit never reads them, so input is not checked
        /// against the mask as in DevExpress. DateEdit only borrows EditMask as its display format.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        readonly ComboBox kutu;
        public RepositoryItemComboBox() : this(new ComboBox()) { }
        internal RepositoryItemComboBox(ComboBox k) { kutu = k; }
        public ComboBox.ObjectCollection Items => kutu.Items;
        public bool Sorted { get => kutu.Sorted; set => kutu.Sorted = value; }
        public bool CaseSensitiveSearch { get; set; }
        public bool CycleOnDblClick { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public ResizeMode PopupResizeMode { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemTextEdit { }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        DateTime min = DateTimePicker.MinimumDateTime, max = DateTimePicker.MaximumDateTime;
        public DateTime MinValue { get => min; set { min = value; D(); } }
        public DateTime MaxValue { get => max; set { max = value; D(); } }
        public bool ShowToday { get; set; } = true;
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        internal string Bicim => !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.FormatString
            : !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "yyyy-MM-dd HH:mm:ss";
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string baslik = "";
        public string Caption { get => baslik; set { baslik = value; D(); } }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public string Caption { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem { }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        bool kapaniyor;
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (kapaniyor) return;
            kapaniyor = true;
            try { base.OnFormClosing(e); } finally { kapaniyor = false; }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (LookAndFeel.UserLookAndFeel.Default.SkinName != "DevExpress Style") Skins.SkinManager.Uygula(this);
            base.OnLoad(e);
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// These overloads open the plain Windows Forms MessageBox, so the dialog is not drawn with
        /// the application's skin as the DevExpress message box is.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    public class TextEdit : TextBox
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItemTextEdit p) { Properties = p; p.Degisti += Uygula; }
        public RepositoryItemTextEdit Properties { get; }
        public object MenuManager { get; set; }
        public bool ShowToolTips { get; set; }
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
        internal void FareBirak(MouseEventArgs e) => OnMouseUp(e);

        // Mono gives a TextBox its own text menu, which would win over the program's ContextMenuStrip.
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            if (ContextMenuStrip != null) ContextMenu = null;
            base.OnContextMenuStripChanged(e);
        }

        void Uygula()
        {
            var p = Properties;
            MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            PasswordChar = p.PasswordChar;
            ReadOnly = p.ReadOnly;
            if (p.BorderStyle == BorderStyles.NoBorder) BorderStyle = System.Windows.Forms.BorderStyle.None;
            if (!Multiline) TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                : p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            p.Appearance.Uygula(this);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical;
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            Properties.Degisti += () => Properties.Appearance.Uygula(this);
        }
        public RepositoryItemComboBox Properties { get; }
        public object MenuManager { get; set; }
        public bool ShowToolTips { get; set; }

        public override string Text
        {
            get => Properties != null && SelectedIndex < 0 && base.Text == Properties.NullText ? "" : base.Text;
            set
            {
                if (Properties == null) { base.Text = value; return; }
                int i = value == null ? -1 : FindStringExact(value);
                if (i >= 0) SelectedIndex = i;
                else { SelectedIndex = -1; base.Text = value ?? ""; }
            }
        }

        public object EditValue
        {
            get => SelectedIndex >= 0 ? SelectedItem : (Text == "" ? null : Text);
            set => Text = value?.ToString();
        }

        public override int SelectedIndex
        {
            get => base.SelectedIndex;
            set { base.SelectedIndex = value; if (value < 0) base.Text = Properties.NullText ?? ""; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex < 0) base.Text = Properties.NullText ?? "";
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Properties.TextEditStyle != TextEditStyles.Standard) e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class DateEdit : DateTimePicker
    {
        DateTime? deger;
        bool ayar;
        public DateEdit() : this(new RepositoryItemDateEdit()) { }
        internal DateEdit(RepositoryItemDateEdit p)
        {
            Properties = p; Format = DateTimePickerFormat.Custom;
            p.Degisti += Uygula; Uygula();
        }
        public RepositoryItemDateEdit Properties { get; }
        public object MenuManager { get; set; }
        public bool ShowToolTips { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => deger;
            set
            {
                if (value is DateTime d) deger = d;
                else if (value != null && DateTime.TryParse(value.ToString(), out d)) deger = d;
                else deger = null;
                Goster();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public DateTime DateTime { get => deger ?? DateTime.MinValue; set => EditValue = value; }
        /// <summary>
        /// Text always uses the yyyy-MM-dd HH:mm:ss pattern, whatever DisplayFormat holds, while
        /// DevExpress returns the text in the editor's display format.
        /// </summary>
        public override string Text { get => deger?.ToString("yyyy-MM-dd HH:mm:ss") ?? ""; set { if (Properties != null) EditValue = value; } }

        // The bounds stay here, not in Mono's picker, which throws when the user picks past its MinDate/MaxDate.
        DateTime Sinirla(DateTime d)
        {
            var p = Properties;
            DateTime min = p.MinValue < MinimumDateTime ? MinimumDateTime : p.MinValue;
            DateTime max = p.MaxValue > MaximumDateTime ? MaximumDateTime : p.MaxValue < min ? min : p.MaxValue;
            return d < min ? min : d > max ? max : d;
        }

        void Uygula()
        {
            ayar = true;
            var p = Properties;
            Value = Sinirla(Value);
            CustomFormat = p.Bicim;
            p.Appearance.Uygula(this);
            ayar = false;
            Goster();
        }

        void Goster()
        {
            if (deger == null) return;
            ayar = true;
            Value = Sinirla(deger.Value);
            ayar = false;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (!ayar && Value != Sinirla(Value)) { Value = Sinirla(Value); return; }
            base.OnValueChanged(e);
            if (ayar) return;
            deger = Value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Degisti += () => { Text = Properties.Caption; Properties.Appearance.Uygula(this); };
            AutoSize = true;
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object MenuManager { get; set; }
        public bool ShowToolTips { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Degisti += () => Appearance.Uygula(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ShowToolTips { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Degisti += () => Appearance.Uygula(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ShowToolTips { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles kenar;
        public PanelControl() { Appearance.Degisti += () => Appearance.Uygula(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => kenar;
            set { kenar = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance.Degisti += () => Appearance.Uygula(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { Appearance.Degisti += () => Appearance.Uygula(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// BorderStyle is only stored here and does not hide the shadowed ListBox border, unlike
        /// DevExpress, where it changes how the control's border is drawn.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public bool ShowToolTips { get; set; }
        public override string Text { get => SelectedItem?.ToString() ?? ""; set => SelectedIndex = FindStringExact(value); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class HyperLinkEdit : LinkLabel
    {
        public HyperLinkEdit()
        {
            AutoSize = true;
            Properties.Degisti += () => Properties.Appearance.Uygula(this);
        }
        public RepositoryItemHyperLinkEdit Properties { get; } = new RepositoryItemHyperLinkEdit();
        public object MenuManager { get; set; }
        public bool ShowToolTips { get; set; }
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
        public event OpenLinkEventHandler OpenLink;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            OpenLink?.Invoke(this, new OpenLinkEventArgs(EditValue));
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties.Degisti += () => Properties.Appearance.Uygula(this);
            SizeMode = PictureBoxSizeMode.Zoom;
        }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object MenuManager { get; set; }
        public bool ShowToolTips { get; set; }
        public object EditValue
        {
            get => Image;
            set => Image = value is byte[] b ? Image.FromStream(new MemoryStream(b)) : value as Image;
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider ep = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly List<Control> hatalilar = new List<Control>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container.Add(this); }
        public ContainerControl ContainerControl { get => ep.ContainerControl; set => ep.ContainerControl = value; }
        /// <summary>
        /// The errorType argument is ignored, so every error shows the one ErrorProvider icon,
        /// whereas DevExpress shows a different icon for each error type.
        /// </summary>
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            ep.SetError(control, errorText ?? "");
            if (!string.IsNullOrEmpty(errorText) && !hatalilar.Contains(control)) hatalilar.Add(control);
        }
        public void ClearErrors()
        {
            foreach (var c in hatalilar) ep.SetError(c, "");
            hatalilar.Clear();
        }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) ep.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false; StartPosition = FormStartPosition.CenterScreen;
        }
        protected override bool ShowWithoutActivation => true;
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        readonly Form sahip;
        readonly Type tip;
        Form form;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored, so the form appears and closes without the fade
        /// effects DevExpress applies.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            sahip = parentForm; tip = splashFormType;
        }
        /// <summary>
        /// The wait form is created and shown on the calling thread, so it cannot repaint while
        /// that thread is busy, unlike DevExpress, which runs splash and wait forms in a thread of
        /// their own.
        /// </summary>
        public void ShowWaitForm()
        {
            if (form != null) return;
            form = (Form)Activator.CreateInstance(tip);
            form.ShowInTaskbar = false;
            if (sahip != null) { form.StartPosition = FormStartPosition.CenterParent; form.Show(sahip); }
            else form.Show();
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            if (form == null) return;
            form.Close(); form.Dispose(); form = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}
