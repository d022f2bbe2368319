// Stand-in for DevExpress XtraGrid and GridLookUpEdit (not the vendor's code): a grid control and grid view over a DataGridView, with exports through NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly Izgara Dgv;
        internal readonly Label Baslik = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleCenter, Visible = false, Font = new Font("Tahoma", 8.25f, FontStyle.Bold) };
        object kaynak;
        BaseView ana;

        public GridControl()
        {
            Dgv = new Izgara(this);
            Controls.Add(Dgv); Controls.Add(Baslik);
            Size = new Size(400, 200);
        }
        public object DataSource { get => kaynak; set { kaynak = value; (ana as GridView)?.VeriDegisti(); } }
        public BaseView MainView
        {
            get => ana;
            set { ana = value; if (value != null && value.GridControl != this) value.GridControl = this; (value as GridView)?.Uygula(); }
        }
        public DXCollection<BaseView> ViewCollection { get; } = new DXCollection<BaseView>();
        public object MenuManager { get; set; }
        public override ContextMenuStrip ContextMenuStrip { get => base.ContextMenuStrip; set { base.ContextMenuStrip = value; Dgv.ContextMenuStrip = value; } }
        public void BeginInit() { }
        public void EndInit() => (ana as GridView)?.Uygula();
    }

    class Izgara : DataGridView
    {
        readonly GridControl gc;
        public Izgara(GridControl g)
        {
            gc = g; Dock = DockStyle.Fill; ReadOnly = true; AutoGenerateColumns = false;
            AllowUserToAddRows = false; AllowUserToDeleteRows = false; AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect; MultiSelect = false;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window; BorderStyle = System.Windows.Forms.BorderStyle.None;
        }
        GridView Gorunum => gc.MainView as GridView;
        int capa = -1;
        void Sec(IEnumerable<int> l) { ClearSelection(); foreach (var i in l) Rows[i].Selected = true; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { Gorunum?.SagTik(new Point(e.X + Left, e.Y + Top)); return; }
            var t = HitTest(e.X, e.Y);
            if (t.RowIndex >= 0 && Gorunum != null) Gorunum.Odaksiz = false;
            var onceki = SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            base.OnMouseDown(e);
            var m = ModifierKeys;
            if (MultiSelect && t.RowIndex >= 0 && e.Button == MouseButtons.Left)
            {
                if ((m & Keys.Shift) != 0 && capa >= 0 && capa < RowCount)
                    Sec(((m & Keys.Control) != 0 ? onceki : new List<int>()).Union(Enumerable.Range(Math.Min(capa, t.RowIndex), Math.Abs(capa - t.RowIndex) + 1)));
                else if ((m & Keys.Control) != 0) { if (!onceki.Remove(t.RowIndex)) onceki.Add(t.RowIndex); Sec(onceki); capa = t.RowIndex; }
                else capa = t.RowIndex;
            }
            if (e.Button == MouseButtons.Left) Gorunum?.FareBasti(e);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (Gorunum?.Odaksiz == true && CurrentCell != null && IsHandleCreated)
                BeginInvoke(new Action(() => { if (Gorunum?.Odaksiz == true) { CurrentCell = null; ClearSelection(); } }));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Gorunum != null) Gorunum.Odaksiz = false;
            base.OnKeyDown(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Doldur();
        }

        internal void Doldur()
        {
            var k = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            int w = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - 2 - (Rows.Count * RowTemplate.Height + ColumnHeadersHeight > ClientSize.Height ? 18 : 0);
            foreach (var c in k) c.Width = Math.Max(40, w / k.Count);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left) Gorunum?.FareBirakti(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        string baslik; bool gorunur = true;
        internal DataGridViewColumn Dk;
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get => baslik ?? FieldName; set { baslik = value; if (Dk != null) Dk.HeaderText = Caption; } }
        public bool Visible { get => gorunur; set { gorunur = value; if (Dk != null) { Dk.Visible = value; (Dk.DataGridView as Izgara)?.Doldur(); } } }
    }

    public class GridColumnCollection : DXCollection<GridColumn>
    {
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }
        public void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public Point Point { get; internal set; }
        public GridHitInfo HitInfo { get; internal set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsSelection
    {
        bool coklu;
        internal Action Degisti;
        public bool MultiSelect { get => coklu; set { coklu = value; Degisti?.Invoke(); } }
        /// <summary>
        /// Both appearance flags are only stored and change nothing in the DataGridView, unlike
        /// DevExpress, where they control how the focused cell and the selection are drawn.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class GridOptionsView
    {
        bool gosterge = true, baslik;
        internal Action Degisti;
        public bool ShowIndicator { get => gosterge; set { gosterge = value; Degisti?.Invoke(); } }
        public bool ShowViewCaption { get => baslik; set { baslik = value; Degisti?.Invoke(); } }
        /// <summary>
        /// ShowAutoFilterRow and ShowGroupPanel are only stored: this grid shows neither, while
        /// DevExpress shows an auto filter row and a group panel for them.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowPreviewRowLines { get; set; }
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// AllowColumnResizing is never applied to the DataGridView, so columns stay resizable when
        /// it is false, unlike DevExpress.
        /// </summary>
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class GridView : BaseView
    {
        GridControl gc;
        string baslik;
        bool kuruluyor;

        public GridView()
        {
            Columns.Eklendi = c => Kur(); Columns.Silindi = c => Kur();
            OptionsSelection.Degisti = Uygula; OptionsView.Degisti = Uygula;
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public override GridControl GridControl
        {
            get => gc;
            set { gc = value; if (value != null && value.MainView != this) value.MainView = this; Uygula(); Kur(); }
        }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// FocusRectStyle, BorderStyle and PaintStyleName are only stored and have no effect on the
        /// drawn grid, unlike in DevExpress.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string PaintStyleName { get; set; }
        public string ViewCaption { get => baslik; set { baslik = value; Uygula(); } }
        public XtraEditors.TextEdit ActiveEditor { get; private set; }
        public event EventHandler ShownEditor;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        DataGridView Dgv => gc?.Dgv;
        internal bool Odaksiz;
        IList Liste => gc?.DataSource == null ? null : ListBindingHelper.GetList(gc.DataSource) as IList;

        internal void Uygula()
        {
            if (gc == null) return;
            gc.Dgv.MultiSelect = OptionsSelection.MultiSelect;
            gc.Dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            gc.Baslik.Text = baslik;
            gc.Baslik.Visible = OptionsView.ShowViewCaption;
        }

        internal void VeriDegisti()
        {
            if (Columns.Count == 0) PopulateColumns(); else Kur();
        }

        void Kur()
        {
            var d = Dgv;
            if (d == null || kuruluyor) return;
            d.DataSource = null;
            d.Columns.Clear();
            foreach (var c in Columns)
            {
                c.Dk = new DataGridViewTextBoxColumn { Name = c.Name, DataPropertyName = c.FieldName, HeaderText = c.Caption, Visible = c.Visible, SortMode = DataGridViewColumnSortMode.Automatic };
                d.Columns.Add(c.Dk);
            }
            d.DataSource = Liste;
            gc.Dgv.Doldur();
        }

        internal void KolonlariOlustur(object kaynak)
        {
            kuruluyor = true;
            Columns.Clear();
            var l = kaynak == null ? null : ListBindingHelper.GetList(kaynak) as IList;
            if (l != null)
                foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(l))
                    Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = p.Name.Length > 0 ? char.ToUpperInvariant(p.Name[0]) + p.Name.Substring(1) : p.Name });
            kuruluyor = false;
            Kur();
        }

        public void PopulateColumns() => KolonlariOlustur(gc?.DataSource);
        public int RowCount => Liste?.Count ?? 0;
        public int DataRowCount => RowCount;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var l = Liste;
            if (l == null || rowHandle < 0 || rowHandle >= l.Count) return null;
            return ListBindingHelper.GetListItemProperties(l).Find(fieldName, true)?.GetValue(l[rowHandle]);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column.FieldName);

        public int FocusedRowHandle
        {
            get => Dgv?.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            set
            {
                var d = Dgv;
                if (d == null) return;
                Odaksiz = value < 0;
                if (value < 0 || value >= d.Rows.Count) { d.CurrentCell = null; d.ClearSelection(); return; }
                var kol = d.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (kol == null) return;
                var secili = d.SelectedRows.Cast<DataGridViewRow>().ToList();
                bool vardi = d.Rows[value].Selected;
                d.CurrentCell = d.Rows[value].Cells[kol.Index];
                d.ClearSelection();
                if (vardi && d.MultiSelect) secili.ForEach(r => r.Selected = true);
                d.Rows[value].Selected = true;
            }
        }

        public int[] GetSelectedRows()
        {
            var d = Dgv;
            int odak = FocusedRowHandle;
            if (d == null) return new int[0];
            if (OptionsSelection.MultiSelect)
            {
                var l = d.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
                if (l.Length > 0) return l;
            }
            return odak >= 0 ? new[] { odak } : new int[0];
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>
        /// Always false here, because this grid has no row grouping, whereas DevExpress returns
        /// true for the negative handles of group rows.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;

        public void DeleteRow(int rowHandle)
        {
            var l = Liste;
            if (l == null || rowHandle < 0 || rowHandle >= l.Count) return;
            if (l[rowHandle] is DataRowView r) r.Delete();
            else if (!l.IsFixedSize && !l.IsReadOnly) l.RemoveAt(rowHandle);
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var h = new GridHitInfo();
            var d = Dgv;
            if (d == null) return h;
            var t = d.HitTest(pt.X - d.Left, pt.Y - d.Top);
            h.InRow = t.RowIndex >= 0;
            if (t.RowIndex >= 0) h.RowHandle = t.RowIndex;
            return h;
        }

        internal void SagTik(Point p)
        {
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs { Point = p, HitInfo = CalcHitInfo(p) });
        }

        internal void FareBasti(MouseEventArgs e)
        {
            var t = Dgv.HitTest(e.X, e.Y);
            if (t.Type != DataGridViewHitTestType.Cell || t.RowIndex < 0) return;
            if (Control.ModifierKeys == Keys.None && FocusedRowHandle != t.RowIndex) FocusedRowHandle = t.RowIndex;
            ActiveEditor?.Dispose();
            ActiveEditor = null;
            if (!OptionsBehavior.Editable) return;
            // The grid stays read-only whatever Editable says, and this TextEdit is never placed
            // in the cell, so ShownEditor handlers get an editor the user cannot see or type into,
            // unlike in-place editing in DevExpress.
            ActiveEditor = new XtraEditors.TextEdit { Text = Dgv[t.ColumnIndex, t.RowIndex].FormattedValue?.ToString() ?? "", ReadOnly = OptionsBehavior.ReadOnly };
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        internal void FareBirakti(MouseEventArgs e) => ActiveEditor?.FareBirak(e);

        List<string[]> Tablo()
        {
            var k = Columns.Where(c => c.Visible).ToList();
            var t = new List<string[]> { k.Select(c => c.Caption).ToArray() };
            for (int i = 0; i < RowCount; i++) t.Add(k.Select(c => Convert.ToString(GetRowCellValue(i, c))).ToArray());
            return t;
        }

        /// <summary>
        /// Only the visible columns' captions and raw values are written, numbers as doubles and
        /// everything else as text, without the cell formatting and appearance DevExpress exports.
        /// </summary>
        public void ExportToXls(string filePath) => Excel(filePath, new HSSFWorkbook());
        public void ExportToXlsx(string filePath) => Excel(filePath, new XSSFWorkbook());

        void Excel(string yol, IWorkbook wb)
        {
            var k = Columns.Where(c => c.Visible).ToList();
            var sh = wb.CreateSheet("Sheet1");
            var r = sh.CreateRow(0);
            for (int j = 0; j < k.Count; j++) r.CreateCell(j).SetCellValue(k[j].Caption);
            for (int i = 0; i < RowCount; i++)
            {
                r = sh.CreateRow(i + 1);
                for (int j = 0; j < k.Count; j++)
                {
                    var v = GetRowCellValue(i, k[j]);
                    var tc = v == null ? TypeCode.Empty : Type.GetTypeCode(v.GetType());
                    if (tc >= TypeCode.SByte && tc <= TypeCode.Decimal) r.CreateCell(j).SetCellValue(Convert.ToDouble(v));
                    else r.CreateCell(j).SetCellValue(Convert.ToString(v));
                }
            }
            using (var fs = File.Create(yol)) wb.Write(fs);
        }

        public void ExportToText(string filePath) => File.WriteAllLines(filePath, Tablo().Select(s => string.Join("\t", s)), Encoding.UTF8);

        public void ExportToRtf(string filePath)
        {
            var b = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Tahoma;}}\f0\fs18" + "\n");
            foreach (var s in Tablo())
            {
                b.Append(@"\trowd\trgaph60");
                for (int j = 0; j < s.Length; j++) b.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx").Append((j + 1) * 2000);
                foreach (var h in s)
                {
                    b.Append(@"\pard\intbl ");
                    foreach (char ch in h ?? "")
                        if (ch == '\\' || ch == '{' || ch == '}') b.Append('\\').Append(ch);
                        else if (ch > 127) b.Append(@"\u").Append((int)(short)ch).Append('?');
                        else b.Append(ch);
                    b.Append(@"\cell");
                }
                b.Append("\\row\n");
            }
            File.WriteAllText(filePath, b.Append('}').ToString(), Encoding.ASCII);
        }

        string Html() => "<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">" + string.Concat(Tablo().Select((s, i) =>
            "<tr>" + string.Concat(s.Select(h => (i == 0 ? "<th>" : "<td>") + WebUtility.HtmlEncode(h) + (i == 0 ? "</th>" : "</td>"))) + "</tr>")) + "</table></body></html>";

        public void ExportToHtml(string filePath) => File.WriteAllText(filePath, Html(), Encoding.UTF8);
        public void ExportToMht(string filePath) => File.WriteAllText(filePath, "MIME-Version: 1.0\r\nContent-Type: text/html; charset=\"utf-8\"\r\n\r\n" + Html(), Encoding.UTF8);
        /// <summary>
        /// Always throws NotSupportedException, whereas the DevExpress view writes the grid to a
        /// PDF file.
        /// </summary>
        public void ExportToPdf(string filePath) => throw new NotSupportedException("PDF");
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit
    {
        object kaynak; string gosterilen, deger;
        public object DataSource { get => kaynak; set { kaynak = value; D(); } }
        public string DisplayMember { get => gosterilen; set { gosterilen = value; D(); } }
        public string ValueMember { get => deger; set { deger = value; D(); } }
        public GridView View { get; set; } = new GridView();
        public void PopulateViewColumns() => View.KolonlariOlustur(kaynak);
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : Control
    {
        readonly TextBox kutu = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
        readonly Button dugme = new Button { Text = "▼", Dock = DockStyle.Right, Width = 22 };
        object deger;

        public GridLookUpEdit()
        {
            Controls.Add(kutu); Controls.Add(dugme);
            Size = new Size(150, 22);
            Properties.Degisti += Goster;
            dugme.Click += (s, e) => Ac();
            kutu.Click += (s, e) => Ac();
        }
        public RepositoryItemGridLookUpEdit Properties { get; } = new RepositoryItemGridLookUpEdit();
        public object MenuManager { get; set; }
        public bool ShowToolTips { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => deger;
            set { deger = value; Goster(); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        public override string Text { get => Satir(deger, Properties.ValueMember, Properties.DisplayMember) ?? ""; }

        string Satir(object aranan, string alan, string istenen)
        {
            var l = Properties.DataSource == null || aranan == null ? null : ListBindingHelper.GetList(Properties.DataSource) as IList;
            if (l == null) return null;
            var pp = ListBindingHelper.GetListItemProperties(l);
            PropertyDescriptor a = pp.Find(alan ?? "", true), i = pp.Find(istenen ?? "", true);
            if (a == null || i == null) return null;
            foreach (var x in l) if (Convert.ToString(a.GetValue(x)) == aranan.ToString()) return Convert.ToString(i.GetValue(x));
            return null;
        }

        void Goster()
        {
            if (kutu == null) return;
            var s = Satir(deger, Properties.ValueMember, Properties.DisplayMember);
            kutu.Text = s ?? Properties.NullText ?? "";
            kutu.ForeColor = s == null ? SystemColors.GrayText : SystemColors.WindowText;
            Properties.Appearance.Uygula(kutu);
        }

        void Ac()
        {
            if (!Enabled) return;
            var f = new Form
            {
                FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true,
                Size = new Size(Math.Max(Width, 320), 240), Location = PointToScreen(new Point(0, Height))
            };
            var g = new GridControl { Dock = DockStyle.Fill, MainView = Properties.View, DataSource = Properties.DataSource };
            f.Controls.Add(g);
            var v = Properties.View;
            g.Dgv.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.Button != MouseButtons.Left) return;
                var secilen = v.GetRowCellValue(e.RowIndex, Properties.ValueMember);
                BeginInvoke(new Action(() => { f.Close(); EditValue = secilen; }));
            };
            f.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) f.Close(); };
            f.Deactivate += (s, e) => f.Close();
            f.FormClosed += (s, e) => { v.GridControl = null; BeginInvoke(new Action(f.Dispose)); };
            f.Show(FindForm());
        }
    }
}
