/*
 * Declares the fields of the main window, an XtraForm that holds a DevExpress ribbon with its
 * pages, groups and bar items, a status bar, a tab control with its pages, and the panels, grids,
 * editors and context menus those pages can carry. It also releases the form's resources when the
 * form is disposed. Some members are public, so any code holding a MainForm reference can read or
 * change them: several status-bar items, grids, picture boxes and the string settings. Dispose
 * frees the components container first and then hands off to the base form.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;

namespace mineZo
{
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// Root of the ribbon UI. A RibbonPage contains RibbonPageGroup sections, and those groups
        /// show bar items such as the BarButtonItem, BarEditItem and BarStaticItem fields declared
        /// here.
        /// </summary>
        private RibbonControl ribbonCtrl;
        private RibbonStatusBar rbDurumCubugu;
        /// <summary>
        /// Public BarStaticItem, a text-only bar item with no editor, so outside code that holds
        /// the form can set its Caption directly.
        /// </summary>
        public BarStaticItem tAdSoyad;
        private BarButtonItem btKrediKartiileOde;
        private RibbonPage rpKULLANICIODEMEISLEMLERI;
        private BarButtonItem barKrediKartiileOde;
        private RibbonPageGroup rpgOdemeIslemleri;
        private BarButtonItem barTekNumaraGonder;
        private RibbonPageGroup rpgSMSGonder;
        public BarStaticItem ustKalanSMS;
        private BarButtonItem barCokNumaraGonder;
        private BarButtonItem barGrubaGonder;
        private BarButtonItem barExceldenGonder;
        private BarButtonItem barBugununRaporu;
        private RibbonPageGroup rpgBugunSMSRapor;
        /// <summary>
        /// A BarEditItem shows an in-place editor described by a repository item, here a
        /// RepositoryItemDateEdit. The chosen date is read through EditValue, which is typed as
        /// object and can be null when no date has been picked.
        /// </summary>
        private BarEditItem barfirstdate;
        private RepositoryItemDateEdit firsdate;
        /// <summary>
        /// Same pairing as above. A second BarEditItem with its own RepositoryItemDateEdit gives a
        /// separate date value, so the two dates can be read independently.
        /// </summary>
        private BarEditItem barseconddate;
        private RepositoryItemDateEdit seconddate;
        private BarButtonItem barikitarihiRaporu;
        private RibbonPageGroup rpgAraSMSRapor;
        /// <summary>
        /// XtraTabControl whose pages are XtraTabPage instances. Each tab page field below is a
        /// page that this control can host.
        /// </summary>
        private XtraTabControl tabControl;
        private XtraTabPage tbTekNumarayaGonder;
        private XtraTabPage tbCokNumaraGonder;
        private XtraTabPage tbAnasayfa;
        private XtraTabPage tbExceldenGonder;
        private XtraTabPage tbWebBrowser;
        private XtraTabPage tbBugununMesajRaporu;
        /// <summary>
        /// A GridControl draws its data through a view. Here the GridControl and GridView fields
        /// come in pairs: this control with gridSMSRaporu, and later dgvGSMSkayitlar with
        /// gridGSMSkayitlar.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgBugununRaporu;
        private GridView gridSMSRaporu;
        private System.Windows.Forms.WebBrowser webBrowseCtrl;
        /// <summary>
        /// PanelControl used as a container. Labels, editors and buttons placed on a panel move and
        /// hide together with it.
        /// </summary>
        private PanelControl panelTekNumarayaGonder;
        private System.Windows.Forms.Label Lteknumarasmsgonderimi;
        private TextEdit txTEKtelno;
        private BarStaticItem barYazılımFirmasi;
        private ComboBoxEdit cbTEKorginator;
        private MemoEdit rtTEKmesaj;
        private DateEdit dtpTEKtarih;
        private CheckEdit cbTEKileritarih;
        private CheckEdit cbTEKturkce;
        /// <summary>
        /// Public string fields declared together. Each one stays null until code assigns it, so
        /// anything that reads them must allow for null.
        /// </summary>
        public string SMSKULLANININO, SMSKULLANICIADI, SMSSIFRE, reklamlinki, reklamlinki1, birimfiyat;
        /// <summary>
        /// A standard WinForms ComboBox, unlike the DevExpress ComboBoxEdit fields used elsewhere
        /// in this class.
        /// </summary>
        private System.Windows.Forms.ComboBox stiller;
        private SimpleButton btTEKgonder;
        private SimpleButton btTEKsablonkaydet;
        private LabelControl LTEKsmsadeti;
        private LabelControl LTEKmesaj;
        private LabelControl LTEKorginator;
        private LabelControl LTEKtelno;
        private RibbonPage rpSMSISLEMLERI;
        private PanelControl panelCokNumarayaGonder;
        private LabelControl LCOKmesajiniz;
        private LabelControl LCOKorginator;
        private LabelControl LCOKalicilariyaziniz;
        private SimpleButton btCOKsablonkaydet;
        private SimpleButton btCOKsmsgonder;
        private CheckEdit cbCOKileritarih;
        private CheckEdit cbCOKturkce;
        private MemoEdit rtCOKmesaj;
        private ComboBoxEdit cbCOKorginator;
        private System.Windows.Forms.Label Lconnumaragonder;
        private MemoEdit rtCOKnumaralar;
        private LabelControl LCOKsmsadeti;
        private DateEdit dtpCOKtarih;
        
        private PanelControl panelAnasayfa;
        public System.Windows.Forms.PictureBox reklamicerik;
        
        private DateEdit dtpESMStarih;
        private XtraTabPage tbGrubaGonder;
        private PanelControl panelGrubaSMSGonder;
        private DateEdit dtpGSMStarih;
        private System.Windows.Forms.Label LGSMSsagtiklayiniz;
        private LabelControl LGSMSkaraktersayisi;
        private LabelControl LGSMSmesajiniz;
        private LabelControl LGSMSgruplarabak;
        private LabelControl LGSMSorginator;
        private SimpleButton btGSMSsablonkullan;
        private SimpleButton btGSMSgonder;
        private CheckEdit cbGSMSileritarih;
        private CheckEdit cbGSMSturkce;
        private MemoEdit rtGSMSmesaj;
        private ComboBoxEdit cbGSMSgruplar;
        private ComboBoxEdit cbGSMSorginator;
        private System.Windows.Forms.Label LGSMS;
        /// <summary>
        /// Public grid and view pair, reachable by any code that holds this form.
        /// </summary>
        public GridControl dgvGSMSkayitlar;
        public GridView gridGSMSkayitlar;
        private SimpleButton btGSMSgondericeklereekle;
        private XtraTabPage tbGrupIslemleri;
        private PanelControl panelGruplariGoruntule;
        /// <summary>
        /// Two more public GridControl and GridView pairs, declared side by side.
        /// </summary>
        public GridControl dgGrupDetay;
        public GridView gridGrupDetay;
        public GridControl dgGruplar;
        public GridView gridGruplar;
        private SimpleButton BTgrupekle;
        private System.Windows.Forms.Label Lgrupislemleri;
        private ComboBoxEdit CBsecilenleriaktar;
        private SimpleButton BTexceleaktar;
        private SimpleButton BTgrupsil;
        /// <summary>
        /// A ContextMenuStrip shows its ToolStripMenuItem and ToolStripSeparator entries only when
        /// it is assigned to a control's ContextMenuStrip property or opened explicitly.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip sagtikGrid;
        private System.Windows.Forms.ToolStripMenuItem kişiEkleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kişiDüzenleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kişiSilToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator seperator3;
        private System.Windows.Forms.ToolStripSeparator seperator2;
        private System.Windows.Forms.ToolStripSeparator seperator1;
        private System.Windows.Forms.ToolStripMenuItem excelKişiEkleToolStripMenuItem;
        /// <summary>
        /// A standard WinForms DataGridView rather than a DevExpress grid. The three
        /// DataGridViewTextBoxColumn fields after it show up only once they are added to its
        /// Columns collection.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvGSMSsecilenler;
        private LabelControl Lsmsgonderilecekkisiler;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSOYAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNUMARA;
        private System.Windows.Forms.ContextMenuStrip hitabmn1;
        private System.Windows.Forms.ToolStripMenuItem adEkleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soyadEkleToolStripMenuItem;
        /// <summary>
        /// A GridLookUpEdit opens a popup grid whose layout comes from a GridView, which is the
        /// field on the next line.
        /// </summary>
        private GridLookUpEdit cbTEKrehbernolar;
        private GridView gridTEKrehbernolar;
        private XtraTabPage tbOrjinatorIslemleri;
        private PanelControl panelOrjinatorIslemleri;
        public GridControl dgOrjinatorlerim;
        public GridView gridOrjinatorlerim;
        private SimpleButton btorjinatortamam;
        private System.Windows.Forms.Label Lorjinatorislemleri;
        /// <summary>
        /// GroupControl, a captioned container for the editors grouped inside it.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gbOrjiIslemleri;
        private MemoEdit rtaciklama;
        private LabelControl Lorjinatoraciklamasi;
        private TextEdit txorjinator;
        private LabelControl Lorjinatoradi;
        private XtraTabPage tbSablonIslemleri;
        private PanelControl panelSablonIslemleri;
        private SimpleButton BTsablonsil;
        private SimpleButton BTsablondegistir;
        private SimpleButton BTsablonmesajikullan;
        private CheckEdit CBsablonturkce;
        private LabelControl Lsablonkaraktersayisi;
        private LabelControl Lduzenleme;
        private LabelControl Lsablonlar;
        private MemoEdit RTsablonicerik;
        /// <summary>
        /// ListBoxControl, a DevExpress list whose selected item can be read through SelectedItem
        /// or SelectedIndex. SelectedIndex is -1 when nothing is selected.
        /// </summary>
        private ListBoxControl LBsablonlar;
        private System.Windows.Forms.Label Lsablonislemleri;
        private System.Windows.Forms.ContextMenuStrip sab_menu;
        private System.Windows.Forms.ToolStripMenuItem şablonuKaydetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem şablonuEkleToolStripMenuItem;
        /// <summary>
        /// ToolStripComboBox places a combo box directly inside a context menu.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox sabln_combobox;
        /// <summary>
        /// A separate context menu with four menu items.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip sablonKullanMenu;
        private System.Windows.Forms.ToolStripMenuItem Sablonteklismsicinkullan;
        private System.Windows.Forms.ToolStripMenuItem Sablongrubasmsicinkullan;
        private System.Windows.Forms.ToolStripMenuItem Sabloncoklusmsicinkullan;
        private System.Windows.Forms.ToolStripMenuItem Sablonexcelsmsicinkullan;
        private BarButtonItem barSablonIslemleri;
        private RibbonPageGroup rpgSablonIslemleri;
        private XtraTabPage tbIstekHataBildir;
        private PanelControl panelIstekHataBildir;
        private MemoEdit rtIstekMesaj;
        private System.Windows.Forms.Label Listekhatabildir;
        private PanelControl panelExceldenSMSGonder;
        private SimpleButton btESMSgozat;
        private System.Windows.Forms.Label LESMSopsiyonicinsagtiklayin;
        private LabelControl LESMSsmsadeti;
        private LabelControl LESMSmesajiniz;
        private LabelControl LESMSnumarasutunu;
        private LabelControl LESMSorginator;
        private SimpleButton btESMSsablonkaydet;
        private SimpleButton btESMSgonder;
        private CheckEdit cbESMSileritarih;
        private CheckEdit cbESMSturkce;
        private MemoEdit rtESMSmesaj;
        private ComboBoxEdit cbESMSnumarasutunu;
        private ComboBoxEdit cbESMSorginator;
        private System.Windows.Forms.Label LESMSexlceilegonderim;
        private System.Windows.Forms.Label Lfaks;
        private System.Windows.Forms.Label Lmusterihizmetleri;
        private System.Windows.Forms.Label Ladres;
        private System.Windows.Forms.Label Lprogramyapimcisi;
        private System.Windows.Forms.PictureBox PLogo;
        private BarButtonItem barAnaSayfa;
        public System.Windows.Forms.PictureBox reklamicerik2;
        private SimpleButton btIstekGonder;
        private LabelControl Listekmesaj;
        private ComboBoxEdit cbKonu;
        /// <summary>
        /// Another public GridControl. Its view, gridViewExcelSms, is declared two lines below.
        /// </summary>
        public GridControl dgvESMSveriler;
        private System.Windows.Forms.ContextMenuStrip hitabmn2;
        public GridView gridViewExcelSms;
        public System.Windows.Forms.Label Lprogramismi;
        /// <summary>
        /// A RepositoryItemComboBox holds editor settings that a DevExpress container can use to
        /// create in-place combo box editors.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private BarButtonItem barGrupGoruntule;
        private BarButtonItem barGrupIndir;
        public BarButtonItem barOrjinatorGoruntule;
        public BarButtonItem barOrjinatorIndir;
        private BarButtonItem barOdemelerim;
        private BarButtonItem barHavaleBildir;
        private BarButtonItem barKullaniciBilgileri;
        private BarButtonItem barIstekHataBildir;
        private BarButtonItem barBakiyeYenile;
        public BarStaticItem barStaticItem1;
        /// <summary>
        /// Public status-bar item that stays reachable from outside the form, just like the other
        /// public BarStaticItem fields.
        /// </summary>
        public BarStaticItem UnvisibleBakiye;
        private RibbonPage rbGRUPISLEMLERI;
        private RibbonPageGroup rpgGrupIslemleri;
        private RibbonPageGroup rpgOrjinatorIslemleri;
        private RibbonPage rpKULLANICIISLEMLERI;
        private RibbonPageGroup rpgKullaniciBilgileri;
        private RibbonPageGroup rpgIstekHataBildir;
        /// <summary>
        /// DXErrorProvider shows an error icon and message next to whichever editor it is given an
        /// error for.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider hataver;
        /// <summary>
        /// MemoEdit is a DevExpress multi-line text editor.
        /// </summary>
        private MemoEdit olagansablon;

        /// <summary>
        /// Standard dispose pattern. The disposing argument is true when the call comes through
        /// Dispose() and false when it comes from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true, because during
            // finalization they may already have been collected. The null check covers a form
            // whose components container was never created.
            if (disposing && components != null)
            {
                // Disposing the container releases every component registered in it.
                components.Dispose();
            }
            // Runs in both paths, after the container has been released, so the base form can
            // still free its child controls and window handle. Leaving this call out would leave
            // those resources unreleased.
            base.Dispose(disposing);
        }
    }
}
