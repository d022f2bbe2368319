// Stand-in for DevExpress Utils, LookAndFeel and Skins (not the vendor's code): appearance objects, tooltips and a few named skins over Windows Forms colours.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates a few DevExpress appearance, tooltip and skin types on plain Windows Forms
    /// controls. AppearanceObject raises its internal Degisti event when Font, BackColor, ForeColor
    /// or TextOptions.HAlignment is set, and Uygula copies a set font, an opaque back colour and a
    /// non-empty fore colour onto a control. Setting UserLookAndFeel.Default.SkinName to a listed
    /// skin repaints every open form. SkinManager first records each control's own colours in a
    /// weak table, then gives non-editor controls the skin's colours. The default skin has empty
    /// colours, so it restores the recorded ones instead.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        HorzAlignment h;
        internal Action Degisti;
        public HorzAlignment HAlignment { get => h; set { h = value; Degisti?.Invoke(); } }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        Font font; Color back, fore;
        internal event Action Degisti;
        public AppearanceObject() { TextOptions.Degisti = () => Degisti?.Invoke(); }
        public Font Font { get => font; set { font = value; Degisti?.Invoke(); } }
        public Color BackColor { get => back; set { back = value; Degisti?.Invoke(); } }
        public Color ForeColor { get => fore; set { fore = value; Degisti?.Invoke(); } }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal void Uygula(Control c)
        {
            if (font != null) c.Font = font;
            if (back.A == 255) c.BackColor = back;
            if (!fore.IsEmpty) c.ForeColor = fore;
        }
    }

    public class BaseToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
        public string Text { get; set; }
    }
    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : BaseToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class SuperToolTip
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public int DistanceBetweenItems { get; set; }
        public bool FixedTooltipWidth { get; set; }
        public int MaxWidth { get; set; }
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        internal string Metin => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text).FindAll(t => !string.IsNullOrEmpty(t)));
    }
}

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator { }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        internal SkinContainer(string ad, Color arka, Color yazi) { SkinName = ad; Arka = arka; Yazi = yazi; }
        public string SkinName { get; }
        internal Color Arka, Yazi;
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        static readonly ConditionalWeakTable<Control, Color[]> asil = new ConditionalWeakTable<Control, Color[]>();

        public List<SkinContainer> Skins { get; } = new List<SkinContainer>
        {
            new SkinContainer("DevExpress Style", Color.Empty, Color.Empty),
            new SkinContainer("Office 2010 Blue", Color.FromArgb(207, 221, 238), Color.Black),
            new SkinContainer("Office 2010 Silver", Color.FromArgb(232, 235, 239), Color.Black),
            new SkinContainer("Office 2010 Black", Color.FromArgb(59, 59, 59), Color.White),
            new SkinContainer("Caramel", Color.FromArgb(230, 211, 179), Color.Black),
            new SkinContainer("Lilian", Color.FromArgb(235, 230, 245), Color.Black),
            new SkinContainer("Money Twins", Color.FromArgb(197, 214, 236), Color.Black),
            new SkinContainer("Dark Side", Color.FromArgb(45, 45, 48), Color.Gainsboro),
        };

        internal static void Uygula(Control c)
        {
            var s = Default.Skins.Find(k => k.SkinName == LookAndFeel.UserLookAndFeel.Default.SkinName);
            if (s != null) { Kaydet(c); Boya(c, s); }
        }

        static Color[] Asil(Control c) => asil.GetValue(c, k => new[] { k.BackColor, k.ForeColor });

        // Every control's own colours are recorded before any of its parents is painted.
        static void Kaydet(Control c)
        {
            Asil(c);
            foreach (Control k in c.Controls) Kaydet(k);
        }

        static void Boya(Control c, SkinContainer s)
        {
            var o = Asil(c);
            bool editor = c is TextBoxBase || c is ComboBox || c is ListBox || c is DataGridView || c is DateTimePicker || c is WebBrowser;
            if (s.Arka.IsEmpty) { if (o[0].A == 255) c.BackColor = o[0]; c.ForeColor = o[1]; }
            else if (!editor) { c.BackColor = s.Arka; c.ForeColor = s.Yazi.GetBrightness() > 0.5f ? s.Yazi : o[1]; }
            foreach (Control k in c.Controls) Boya(k, s);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        string ad = "DevExpress Style";
        public string SkinName
        {
            get => ad;
            set { ad = value; foreach (Form f in Application.OpenForms) Skins.SkinManager.Uygula(f); }
        }
    }
}
