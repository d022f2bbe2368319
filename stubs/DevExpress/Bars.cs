// Stand-in for DevExpress XtraBars, Ribbon and XtraTab (not the vendor's code): a ribbon of page tabs, groups and bar item buttons, a status bar and a tab control showing one page, over Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public class DXCollection<T> : Collection<T>
    {
        internal Action<T> Eklendi, Silindi;
        public void AddRange(T[] items) { foreach (var x in items) Add(x); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Eklendi?.Invoke(item); }
        protected override void RemoveItem(int index) { var x = this[index]; base.RemoveItem(index); Silindi?.Invoke(x); }
        protected override void ClearItems() { var l = new List<T>(this); base.ClearItems(); l.ForEach(x => Silindi?.Invoke(x)); }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    /// <summary>
    /// Empty in this stub. DevExpress's SkinHelper provides static methods that fill skin galleries
    /// and menus, and none of them exist here.
    /// </summary>
    public static class SkinHelper { }
}

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class BarItemLinkCollection : DXCollection<BarItem>
    {
        /// <summary>
        /// beginGroup is ignored here, so no separator is drawn. In DevExpress, passing true starts
        /// a new group with a separator before the link.
        /// </summary>
        public void Add(BarItem item, bool beginGroup) => Add(item);
    }

    public class BarItem : Component
    {
        static readonly ToolTip ipucu = new ToolTip();
        string baslik = ""; bool etkin = true; BarItemVisibility gorunum; SuperToolTip ipucuNesnesi;
        public BarItem() { ItemAppearance.Normal.Degisti += Guncelle; }
        internal readonly List<Control> Goruntuler = new List<Control>();

        public string Caption { get => baslik; set { baslik = value ?? ""; Guncelle(); } }
        public bool Enabled { get => etkin; set { etkin = value; Guncelle(); } }
        public BarItemVisibility Visibility { get => gorunum; set { gorunum = value; Guncelle(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Description { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int LargeWidth { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public SuperToolTip SuperTip { get => ipucuNesnesi; set { ipucuNesnesi = value; Guncelle(); } }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { if (etkin) ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        internal bool Buyuk => LargeGlyph != null || RibbonStyle == RibbonItemStyles.Large;
        internal bool Gorunur => gorunum == BarItemVisibility.Always || gorunum == BarItemVisibility.OnlyInRuntime;

        internal Control Baglanti(bool ribbonda)
        {
            var c = Olustur(ribbonda);
            c.Tag = this;
            Goruntuler.Add(c);
            Guncelle();
            return c;
        }

        internal virtual Control Olustur(bool ribbonda) => new Label { AutoSize = true, Padding = new Padding(2, 5, 2, 0) };

        protected virtual void Guncelle()
        {
            foreach (var c in Goruntuler)
            {
                c.Enabled = etkin;
                c.Visible = Gorunur;
                if (!(c is Panel)) c.Text = baslik;
                if (ItemAppearance.Normal.Font != null) c.Font = ItemAppearance.Normal.Font;
                if (SuperTip != null) ipucu.SetToolTip(c, SuperTip.Metin);
            }
        }

        internal static Image Kucult(Image i, int boy) => i == null || (i.Width <= boy && i.Height <= boy) ? i : new Bitmap(i, boy, boy);
    }

    public class BarButtonItem : BarItem
    {
        internal override Control Olustur(bool ribbonda)
        {
            bool buyuk = ribbonda && Buyuk;
            var b = new Button
            {
                FlatStyle = FlatStyle.Flat, Image = Kucult(buyuk ? LargeGlyph ?? Glyph : Glyph ?? LargeGlyph, buyuk ? 32 : 16),
                TextImageRelation = buyuk ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
                AutoSize = !buyuk, UseVisualStyleBackColor = false
            };
            b.FlatAppearance.BorderSize = 0;
            b.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 231, 162);
            b.Click += (s, e) => PerformClick();
            return b;
        }
    }

    public class RibbonExpandCollapseItem : BarButtonItem { }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        /// <summary>
        /// Both properties are only stored. The inherited Olustur builds a plain Label with no
        /// image, so a static item never shows its Glyph in this stub, while a DevExpress
        /// BarStaticItem can display its glyph.
        /// </summary>
        public bool ShowImageInToolbar { get; set; }
    }

    public class BarEditItem : BarItem
    {
        object deger;
        bool ayar;
        readonly List<Control> editorler = new List<Control>();
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => deger;
            set
            {
                deger = value;
                ayar = true;
                foreach (var c in editorler)
                    if (c is DateEdit d) d.EditValue = value; else c.Text = value?.ToString() ?? "";
                ayar = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override Control Olustur(bool ribbonda)
        {
            var p = new Panel { Height = 24 };
            var l = new Label { AutoSize = true, Location = new Point(0, 5), Text = Caption };
            p.Controls.Add(l);
            Control ed;
            if (Edit is RepositoryItemDateEdit ri)
            {
                var d = new DateEdit(ri) { EditValue = deger };
                d.EditValueChanged += (s, e) => { if (!ayar) { deger = d.EditValue; EditValueChanged?.Invoke(this, EventArgs.Empty); } };
                ed = d;
            }
            else
            {
                var t = new TextEdit { Text = deger?.ToString() ?? "" };
                t.TextChanged += (s, e) => { if (!ayar) { deger = t.Text; EditValueChanged?.Invoke(this, EventArgs.Empty); } };
                ed = t;
            }
            ed.Width = Width;
            ed.Location = new Point(l.PreferredWidth + 4, 1);
            p.Width = ed.Right + 2;
            p.Controls.Add(ed);
            editorler.Add(ed);
            return p;
        }

        protected override void Guncelle()
        {
            base.Guncelle();
            foreach (var c in Goruntuler) if (c.Controls.Count > 0) c.Controls[0].Text = Caption;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, SmallWithText, SmallWithoutText, All }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    class GrupPaneli : Panel
    {
        internal readonly Label Baslik = new Label { TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.DimGray };
        public GrupPaneli() { Controls.Add(Baslik); Margin = new Padding(0); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = 4, satir = 0, sutun = 0, yuk = Height - 18;
            foreach (Control c in Controls)
            {
                if (!(c.Tag is BarItem item) || !item.Gorunur) continue;
                if (c is Button && item.Buyuk)
                {
                    x += sutun; sutun = 0; satir = 0;
                    c.SetBounds(x, 2, item.LargeWidth > 0 ? item.LargeWidth : Math.Max(70, c.GetPreferredSize(Size.Empty).Width), yuk - 2);
                    x += c.Width + 2;
                    continue;
                }
                if (c is Button) c.Height = 25;
                c.Location = new Point(x, 2 + satir * 27);
                sutun = Math.Max(sutun, c.Width + 2);
                if (++satir == 3) { x += sutun; sutun = 0; satir = 0; }
            }
            x += sutun + 4;
            Baslik.SetBounds(0, Height - 17, Math.Max(x, Baslik.PreferredWidth + 8), 16);
            Width = Baslik.Width;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(Pens.Silver, Width - 1, 4, Width - 1, Height - 4);
        }
    }

    public class RibbonPageGroup : Component
    {
        internal readonly GrupPaneli Panel = new GrupPaneli();
        public RibbonPageGroup()
        {
            ItemLinks.Eklendi = i => { Panel.Controls.Add(i.Baglanti(true)); Panel.PerformLayout(); };
        }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get => Panel.Name; set => Panel.Name = value; }
        public string Text { get => Panel.Baslik.Text; set { Panel.Baslik.Text = value; Panel.PerformLayout(); } }
    }

    public class RibbonPage : Component
    {
        internal readonly FlowLayoutPanel Govde = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Visible = false };
        internal readonly RadioButton Dugme = new RadioButton { Appearance = Appearance.Button, AutoSize = true, FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageBeforeText, Margin = new Padding(0, 0, 2, 0) };
        Image resim;
        public RibbonPage()
        {
            Groups.Eklendi = g => { g.Panel.Height = Govde.Height - 4; Govde.Controls.Add(g.Panel); };
            Groups.Silindi = g => Govde.Controls.Remove(g.Panel);
            Dugme.FlatAppearance.CheckedBackColor = Color.White;
            Dugme.FlatAppearance.BorderColor = Color.Silver;
            Govde.Resize += (s, e) => { foreach (Control c in Govde.Controls) c.Height = Govde.ClientSize.Height - 4; };
        }
        public DXCollection<RibbonPageGroup> Groups { get; } = new DXCollection<RibbonPageGroup>();
        public string Name { get => Govde.Name; set => Govde.Name = value; }
        public string Text { get => Dugme.Text; set => Dugme.Text = value; }
        public Image Image { get => resim; set { resim = value; Dugme.Image = BarItem.Kucult(value, 16); } }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel sayfalar = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(4, 3, 0, 0) };
        readonly FlowLayoutPanel sag = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, FlowDirection = FlowDirection.RightToLeft };
        readonly Panel govde = new Panel { Dock = DockStyle.Fill };
        RibbonPage secili;

        public RibbonControl()
        {
            var baslik = new Panel { Dock = DockStyle.Top, Height = 30 };
            baslik.Controls.Add(sayfalar); baslik.Controls.Add(sag);
            Controls.Add(govde); Controls.Add(baslik);
            Dock = DockStyle.Top; Height = 135;
            Pages.Eklendi = p =>
            {
                govde.Controls.Add(p.Govde); sayfalar.Controls.Add(p.Dugme);
                p.Dugme.CheckedChanged += (s, e) => { if (p.Dugme.Checked) SelectedPage = p; };
                if (secili == null) SelectedPage = p;
            };
            Pages.Silindi = p => { govde.Controls.Remove(p.Govde); sayfalar.Controls.Remove(p.Dugme); };
            PageHeaderItemLinks.Eklendi = i => sag.Controls.Add(i.Baglanti(false));
        }

        public DXCollection<RibbonPage> Pages { get; } = new DXCollection<RibbonPage>();
        public DXCollection<BarItem> Items { get; } = new DXCollection<BarItem>();
        public DXCollection<RepositoryItem> RepositoryItems { get; } = new DXCollection<RepositoryItem>();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// These option properties, like MaxItemId above, are only stored and change nothing in
        /// this stub. DevExpress applies them to the ribbon's behaviour and look, for example
        /// minimizing, page header display and toolbar placement.
        /// </summary>
        public bool AllowMinimizeRibbon { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public bool TransparentEditors { get; set; }

        /// <summary>
        /// Internal in this stub, so code outside it cannot switch pages. DevExpress's
        /// RibbonControl.SelectedPage is public.
        /// </summary>
        internal RibbonPage SelectedPage
        {
            get => secili;
            set
            {
                secili = value;
                foreach (var p in Pages) { p.Govde.Visible = p == value; p.Dugme.Checked = p == value; }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonStatusBar : Panel
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom; Height = 28;
            ItemLinks.Eklendi = i => { Controls.Add(i.Baglanti(false)); PerformLayout(); };
        }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int sol = 4, sag = Width - 4;
            foreach (Control c in Controls)
            {
                if (!(c.Tag is BarItem item) || !item.Gorunur) continue;
                int y = (Height - c.Height) / 2;
                if (item.Alignment == BarItemLinkAlignment.Right) { sag -= c.Width + 6; c.Location = new Point(sag, y); }
                else { c.Location = new Point(sol, y); sol += c.Width + 12; }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(Pens.Silver, 0, 0, Width, 0);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : Panel
    {
        public XtraTabPage() { Dock = DockStyle.Fill; }
    }

    public class XtraTabControl : Panel, ISupportInitialize
    {
        XtraTabPage secili;
        public XtraTabControl()
        {
            TabPages.Eklendi = p => { p.Visible = p == secili; p.Bounds = DisplayRectangle; Controls.Add(p); if (secili == null) SelectedTabPage = p; };
            TabPages.Silindi = p => Controls.Remove(p);
        }
        public DXCollection<XtraTabPage> TabPages { get; } = new DXCollection<XtraTabPage>();
        /// <summary>
        /// Only stored. This stub never draws tab headers, so pages change only through
        /// SelectedTabPage. DevExpress's XtraTabControl shows headers unless this is set to False.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get => secili;
            set
            {
                secili = value;
                foreach (var p in TabPages) p.Visible = p == value;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class XtraTabHitInfo { }
}
