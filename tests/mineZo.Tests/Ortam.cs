// Test environment: stand-in server as proxy, one UI thread, dialogs answered by a timer, reflection helpers
// (Dispose outwaits the program's 5 s request timers: Mono can hang if one fires while the test domain unloads).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraBars;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace mineZo.Tests
{
    [CollectionDefinition("mineZo")]
    public class Koleksiyon : ICollectionFixture<Ortam> { }

    public class Ortam : IDisposable
    {
        /// <summary>
        /// Kok is the first ancestor of the test assembly's folder that holds
        /// stubs/sunucu/sunucu.py. Gecici is a fresh temporary folder for each run, and Veri is the
        /// data folder handed to the server script. Acilan collects one line for each argument
        /// passed to xdg-open.
        /// </summary>
        public static string Kok, Gecici, Veri, Acilan;
        public static int Port;
        static Process sunucu;
        static BlockingCollection<Action> isler;
        /// <summary>
        /// Mesajlar gathers message box texts and diagnostics: "?" marks an unscripted or
        /// unfinished dialog and "!" marks an exception. Cevaplar queues scripted answers, a
        /// DialogResult for a message box or an Action&lt;Form&gt; for any other modal form. Both
        /// are shared between the test thread and the UI thread without a lock.
        /// </summary>
        internal static readonly List<string> Mesajlar = new List<string>();
        internal static readonly Queue<object> Cevaplar = new Queue<object>();
        /// <summary>
        /// sonTik is reported on a timeout: a large gap since the last tick means the UI thread had
        /// stopped pumping messages.
        /// </summary>
        static DateTime sonTik;
        /// <summary>
        /// Each modal form is handled only once, even though it stays open across many 40 ms ticks;
        /// UI clears the set after each action.
        /// </summary>
        static readonly HashSet<Form> gorulen = new HashSet<Form>();

        public Ortam()
        {
            // If no ancestor has the script, GetDirectoryName eventually returns null and
            // Path.Combine throws, so setup fails early.
            Kok = Path.GetDirectoryName(typeof(Ortam).Assembly.Location);
            while (!File.Exists(Path.Combine(Kok, "stubs", "sunucu", "sunucu.py"))) Kok = Path.GetDirectoryName(Kok);
            Gecici = Path.Combine(Path.GetTempPath(), "minezo-test-" + Guid.NewGuid().ToString("N"));
            Veri = Path.Combine(Gecici, "veri");
            Acilan = Path.Combine(Gecici, "acilan.txt");
            Directory.CreateDirectory(Gecici);
            string xdg = Path.Combine(Gecici, "xdg-open");
            // Putting Gecici first on PATH makes any lookup of xdg-open find this script, which
            // appends its argument to Acilan for Acilanlar to read. chmod is needed because
            // WriteAllText does not set the execute bit.
            File.WriteAllText(xdg, "#!/bin/sh\necho \"$1\" >> '" + Acilan + "'\n");
            Process.Start("chmod", "+x " + xdg).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", Gecici + ":" + Environment.GetEnvironmentVariable("PATH"));
            // Anything resolved against the XDG data directory lands in the temporary folder and
            // is deleted with it.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Gecici);
            // Port 0 lets the OS choose a free port; the listener is stopped at once so the server
            // process can bind that port.
            var dinle = new TcpListener(IPAddress.Loopback, 0);
            dinle.Start();
            Port = ((IPEndPoint)dinle.LocalEndpoint).Port;
            dinle.Stop();
            SunucuBaslat();
            // Both the environment variable and DefaultWebProxy point at the local server, so HTTP
            // requests from this process reach it whatever host they name.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + Port);
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port);
            // Removes the database file beside the application so a run does not reuse one left by
            // an earlier run.
            File.Delete(Path.Combine(Application.StartupPath, "veritabani.mdb"));
            Ayarlar.Reset();
            Iplik();
        }

        /// <summary>
        /// The Forms timer is created on this thread, so it only ticks while this thread pumps
        /// messages: inside a modal dialog's loop or an Application.DoEvents call made by a queued
        /// action. The queue is captured locally, so a later call replaces isler while any older
        /// thread keeps draining its own queue.
        /// </summary>
        static void Iplik()
        {
            var q = isler = new BlockingCollection<Action>();
            new Thread(() => { using (Zamanlayici()) foreach (var a in q.GetConsumingEnumerable()) a(); }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The regexes need exactly one space after the colon. sifre only replaces a value that
        /// starts with "demo", so "demo123" becomes the new text, and a second call finds no match
        /// unless that text also starts with "demo". Polling tries up to 202 times, 50 ms apart
        /// (about 10 s), then rethrows the last SocketException.
        /// </summary>
        public static void SunucuBaslat(string surum = null, string sifre = null)
        {
            if (sunucu != null) { sunucu.Kill(); sunucu.WaitForExit(); }
            string dosya = Path.Combine(Veri, "durum.json");
            if (surum != null) File.WriteAllText(dosya, Regex.Replace(File.ReadAllText(dosya), "\"surum\": \"[^\"]*\"", "\"surum\": \"" + surum + "\""));
            if (sifre != null) File.WriteAllText(dosya, Regex.Replace(File.ReadAllText(dosya), "\"sifre\": \"demo[^\"]*\"", "\"sifre\": \"" + sifre + "\""));
            sunucu = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(Kok, "stubs", "sunucu", "sunucu.py")}\" --port {Port} --veri \"{Veri}\"") { UseShellExecute = false });
            for (int i = 0; ; i++)
                try { using (new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) { if (i > 200) throw; Thread.Sleep(50); }
        }

        /// <summary>
        /// Reaches the program's settings singleton by reflection, looked up by name in the
        /// assembly that contains Login.
        /// </summary>
        public static System.Configuration.ApplicationSettingsBase Ayarlar => (System.Configuration.ApplicationSettingsBase)typeof(Login).Assembly.GetType("mineZo.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>
        /// The JSON reader maps objects to elements named after their keys, so Uye can walk
        /// durum.json with XElement queries.
        /// </summary>
        public static XElement Durum() => XElement.Load(JsonReaderWriterFactory.CreateJsonReader(File.ReadAllBytes(Path.Combine(Veri, "durum.json")), XmlDictionaryReaderQuotas.Max));

        /// <summary>
        /// A message box is recognised by its private msgbox_text field. Its text is recorded and
        /// it is closed with the queued DialogResult, or OK when the queue head is something else.
        /// An Action&lt;Form&gt; at the head of the queue is kept for the next non-message-box
        /// form.
        /// </summary>
        public static Timer Zamanlayici()
        {
            var t = new Timer { Interval = 40 };
            t.Tick += (s, e) =>
            {
                sonTik = DateTime.Now;
                try
                {
                    // ToList takes a snapshot, because closing forms changes OpenForms during
                    // enumeration.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && gorulen.Add(f)).ToList())
                    {
                        var metin = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (metin != null)
                        {
                            Mesajlar.Add((string)metin.GetValue(f));
                            f.DialogResult = Cevaplar.Count > 0 && Cevaplar.Peek() is DialogResult ? (DialogResult)Cevaplar.Dequeue() : DialogResult.OK;
                        }
                        else if (Cevaplar.Count > 0 && Cevaplar.Peek() is Action<Form> a)
                        {
                            Cevaplar.Dequeue();
                            // BeginInvoke runs the answer after this tick returns, inside the
                            // dialog's own message loop. A form the answer leaves open is reported
                            // and closed so the loop cannot block.
                            f.BeginInvoke(new Action(() =>
                            {
                                try { a(f); } catch (Exception h) { Mesajlar.Add("!" + h.Message); }
                                if (!f.IsDisposed && f.Visible && f.DialogResult == DialogResult.None) { Mesajlar.Add("?" + f.Name + " açık kaldı"); f.Close(); }
                            }));
                        }
                        else { Mesajlar.Add("?" + f.GetType().Name); f.DialogResult = DialogResult.Cancel; }
                    }
                }
                catch (Exception h) { Mesajlar.Add("!" + h); }
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Blocks the caller for up to 60 s and rethrows any exception from the action with its
        /// original stack trace. Every open form is disposed after each action, so the next action
        /// starts with none. After a timeout the forms are asked to dispose; if the thread is still
        /// busy 10 s later, Iplik starts a new one so later tests can still run.
        /// </summary>
        public static void UI(Action a)
        {
            Exception hata = null;
            var bitti = new ManualResetEventSlim();
            Action is_ = () =>
            {
                try { a(); }
                catch (Exception e) { hata = e; }
                finally
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    gorulen.Clear(); Cevaplar.Clear();
                    bitti.Set();
                }
            };
            isler.Add(is_);
            if (!bitti.Wait(TimeSpan.FromSeconds(60)))
            {
                var acik = Application.OpenForms.Cast<Form>().ToList();
                // Reports the message log, the time since the last tick and each open form's
                // modal, visible, handle and already-seen state.
                string durum = string.Join("|", Mesajlar) + " / " + (DateTime.Now - sonTik) + " " + string.Join(",", acik.Select(f => $"{f.Name}:{f.Modal}:{f.Visible}:{f.IsHandleCreated}:{gorulen.Contains(f)}"));
                acik.ForEach(f => f.BeginInvoke(new Action(f.Dispose)));
                if (!bitti.Wait(TimeSpan.FromSeconds(10))) Iplik();
                throw new TimeoutException(durum);
            }
            if (hata != null) ExceptionDispatchInfo.Capture(hata).Throw();
        }

        public void Dispose()
        {
            // An InvalidOperationException is ignored if the server was never started or is
            // already gone.
            try { sunucu.Kill(); sunucu.WaitForExit(); } catch (InvalidOperationException) { }
            try { Directory.Delete(Gecici, true); } catch (IOException) { }
            Thread.Sleep(5500);
        }
    }

    [Collection("mineZo")]
    public abstract class Temel
    {
        /// <summary>
        /// Includes non-public and static members so the helpers below can reach private fields and
        /// handlers.
        /// </summary>
        protected const BindingFlags Her = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        protected static readonly ortak1 Islem = new ortak1();

        /// <summary>
        /// Walks up the base types, because GetField does not return private fields declared in a
        /// base class. A field of the wrong type fails on the cast.
        /// </summary>
        protected static T Alan<T>(object o, string ad)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(ad, Her);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, ad);
        }

        /// <summary>
        /// Matches on name and argument count only, so of two overloads with the same count,
        /// whichever GetMethods lists first is called. Exceptions come back wrapped in
        /// TargetInvocationException.
        /// </summary>
        protected static object Cagir(object o, string ad, params object[] a)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethods(Her).FirstOrDefault(x => x.Name == ad && x.GetParameters().Length == a.Length);
                if (m != null) return m.Invoke(o, a);
            }
            throw new MissingMethodException(o.GetType().Name, ad);
        }

        /// <summary>
        /// Case order matters: Button and LinkLabel are Controls, so they must come before the
        /// Control case. A null field matches no case and does nothing.
        /// </summary>
        protected static void Tikla(object o, string ad)
        {
            switch (Alan<object>(o, ad))
            {
                case BarItem b: b.PerformClick(); break;
                case ToolStripItem t: t.PerformClick(); (t.Owner as ToolStripDropDown)?.Close(); break;
                // A button that cannot be selected fails the test with the message instead of
                // being clicked silently.
                case Button b: Assert.True(b.CanSelect, ad + " görünmüyor"); b.PerformClick(); break;
                case LinkLabel l: Cagir(l, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(l.Links[0])); break;
                case Control c: Cagir(c, "OnClick", EventArgs.Empty); break;
            }
        }

        /// <summary>
        /// DoEvents lets pending BeginInvoke work and ticks run. The empty-queue assertion fails
        /// the test if an expected dialog never appeared. A copy is returned so later clears do not
        /// change it.
        /// </summary>
        protected static List<string> Yap(Action eylem, params object[] cevaplar)
        {
            Ortam.Mesajlar.Clear();
            Ortam.Cevaplar.Clear();
            foreach (var c in cevaplar) Ortam.Cevaplar.Enqueue(c);
            eylem();
            Application.DoEvents();
            Assert.Empty(Ortam.Cevaplar);
            return new List<string>(Ortam.Mesajlar);
        }

        protected static void Dugme(Form f, string ad) => ((Button)Alan<object>(f, ad)).PerformClick();

        // A right click as the user makes it (WM_CONTEXTMENU); Mono's own text menu would open instead and wait for the user.
        protected static void SagTikla(Control c, ToolStripItem oge)
        {
            // For point (300, 200), lParam is 200 << 16 | 300 = 13107500: Y goes in the high 16
            // bits and X in the low ones.
            Assert.Null(Alan<ContextMenu>(c, "context_menu"));
            var p = c.PointToScreen(new System.Drawing.Point(5, 5));
            Cagir(c, "WndProc", Message.Create(c.Handle, 0x7B, c.Handle, (IntPtr)(p.Y << 16 | p.X)));
            Assert.True(oge.Owner.Visible, "sağ tık menüsü açılmadı");
            var r = oge.Bounds;
            // Item bounds are relative to the owning strip, so the events are raised on the owner
            // at the item's centre, in the order a real click produces them.
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            foreach (var olay in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" }) Cagir(oge.Owner, olay, e);
            ((ToolStripDropDown)oge.Owner).Close();
        }

        protected static void Bekle(Func<bool> kosul)
        {
            // Polls every 20 ms for up to 20 s and returns quietly on timeout; the caller must
            // assert the condition itself.
            for (var son = DateTime.Now.AddSeconds(20); !kosul() && DateTime.Now < son; Thread.Sleep(20)) Application.DoEvents();
        }

        protected static Login Acilis()
        {
            var l = new Login();
            Assert.Empty(Yap(l.Show));
            return l;
        }

        protected static MainForm Giris(string kno = "1234", string kad = "demo", string sifre = "demo123")
        {
            var l = Acilis();
            l.uyekodu.Text = kno; l.kullaniciadi.Text = kad; l.sifre.Text = sifre;
            Assert.Empty(Yap(() => Tikla(l, "giris")));
            // Single fails if login opened no MainForm or more than one.
            return Application.OpenForms.OfType<MainForm>().Single();
        }

        /// <summary>
        /// Single throws unless exactly one member has this uyekodu.
        /// </summary>
        protected static XElement Uye(string kno = "1234") => Ortam.Durum().Element("uyeler").Elements().Single(u => (string)u.Element("uyekodu") == kno);

        protected static int Kredi(MainForm m) => int.Parse(m.UnvisibleBakiye.Caption);

        /// <summary>
        /// Boxed DialogResults pass through Yap's object parameters and match the timer's
        /// DialogResult check.
        /// </summary>
        protected static readonly object Evet = DialogResult.Yes, Hayir = DialogResult.No;

        /// <summary>
        /// A bare lambda has no type and cannot become an object, so D gives it Action&lt;Form&gt;
        /// before it goes into Yap's params array.
        /// </summary>
        protected static Action<Form> D(Action<Form> a) => a;

        protected static void Yaz(object f, params string[] adDeger)
        {
            // Arguments are name/value pairs, e.g. Yaz(f, "ad", "a", "no", "5"); an odd count
            // throws on the last name.
            for (int i = 0; i < adDeger.Length; i += 2) Alan<Control>(f, adDeger[i]).Text = adDeger[i + 1];
        }

        protected static void Gir(Form f, string metin)
        {
            // Works only on input forms with exactly one TextBox and a Button as AcceptButton.
            f.Controls.OfType<TextBox>().Single().Text = metin;
            ((Button)f.AcceptButton).PerformClick();
        }

        protected static Action<Form> Dosya(string yol) => f =>
        {
            // The modal form's "owner" field leads to the FileDialog; typing the path and pressing
            // its open/save button answers the dialog.
            var d = Alan<FileDialog>(f, "owner");
            Alan<ComboBox>(d, "fileNameComboBox").Text = yol;
            Alan<Button>(d, "openSaveButton").PerformClick();
        };

        protected static string Excel(string ad, params string[][] satirlar)
        {
            // A .xls name gives the older binary format; any other name gives the XML-based one.
            // Every cell is written as text, and rows may have different lengths.
            IWorkbook wb = ad.EndsWith(".xls") ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            var sh = wb.CreateSheet("Sayfa1");
            for (int i = 0; i < satirlar.Length; i++)
            {
                var r = sh.CreateRow(i);
                for (int j = 0; j < satirlar[i].Length; j++) r.CreateCell(j).SetCellValue(satirlar[i][j]);
            }
            string yol = Path.Combine(Ortam.Gecici, ad);
            using (var fs = File.Create(yol)) wb.Write(fs);
            return yol;
        }

        protected static void Rehber(string grup, string numara, string ad, string soyad) =>
            Islem.insert_update($"Insert into gruplar(numara,ad,soyad,aciklama,grupadi,kullanicino) values('{numara}','{ad}','{soyad}','','{grup}','1234')");

        /// <summary>
        /// Polls up to 100 times, 100 ms apart, until every expected line is present, and then
        /// returns all lines whether or not it succeeded. With no expected lines it returns once
        /// the file exists.
        /// </summary>
        protected static string[] Acilanlar(params string[] beklenen)
        {
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                if (File.Exists(Ortam.Acilan) && beklenen.All(File.ReadAllLines(Ortam.Acilan).Contains)) break;
            return File.Exists(Ortam.Acilan) ? File.ReadAllLines(Ortam.Acilan) : new string[0];
        }
    }
}
