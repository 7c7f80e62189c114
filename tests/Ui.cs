/*
 * Stands in for the user for the tests by running the program and answering its windows. Run
 * starts the program on its own STA thread with a 50 ms WinForms timer. Each tick checks the open
 * forms: message boxes have their text recorded and are answered; other new forms get the action
 * registered with Expect, or count as an error if none was registered. All of this is static state
 * that Run resets, which is why the assembly attribute turns off parallel tests. Click, Get and
 * Enter reach private controls by reflection; Printed waits for the PDF a print produced and
 * returns its text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using csSuido;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace csSuido.Tests
{
    /// <summary>
    /// 利用者の代わりに画面を操作する。開いた画面は、待っている操作を行ってから閉じ、
    /// メッセージボックスは文を記録して Answers の答え（無ければ OK／はい）で閉じる。
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Other test helpers click the main window through this field, for example to open
        /// FormTrns.
        /// </summary>
        public static MainForm Main;
        public static List<string> Messages = new List<string>();
        /// <summary>
        /// Used only by boxes with more than an OK button; when it is empty, Yes is chosen.
        /// </summary>
        public static Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>
        /// Pending actions keyed by exact form type; each is used once and then removed.
        /// </summary>
        static List<Tuple<Type, Action<Form>>> expects = new List<Tuple<Type, Action<Form>>>();
        /// <summary>
        /// Forms already handled, so a form that stays open over several ticks is acted on once.
        /// </summary>
        static HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// Exceptions from actions and from the UI thread, and unexpected forms; Run throws the
        /// first of them.
        /// </summary>
        static List<Exception> errors = new List<Exception>();
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static string NewWorkdir()
        {
            // Returns a fresh folder name under the temp folder; nothing is created here.
            return Path.Combine(Path.GetTempPath(), "csSuidoTest", Guid.NewGuid().ToString("N"));
        }

        // 作業フォルダ w でプログラムを起動して test を行い、メイン画面を閉じる
        public static void Run(string w, Action<MainForm> test)
        {
            Exception err = null;
            Thread t = new Thread(() =>
            {
                // WinForms needs an STA thread. The timer's ticks run only while this thread pumps
                // messages, that is, inside a modal dialog or DoEvents started by the test.
                Application.ThreadException += (s, e) => errors.Add(e.Exception);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += tick;
                try
                {
                    // Closing first makes the next DbFunc.open use the new work folder.
                    DbFunc.close();
                    ConfOpt.workdir = w;
                    Messages.Clear(); Answers.Clear(); expects.Clear(); seen.Clear(); errors.Clear();
                    timer.Start();
                    Main = new MainForm();
                    Main.Show();
                    test(Main);
                    // An expectation still pending means its form never opened, which fails the
                    // test.
                    if (expects.Count > 0) throw new Exception(expects[0].Item1.Name + " が開きませんでした");
                    if (errors.Count > 0) throw errors[0];
                }
                catch (Exception e) { err = errors.Count > 0 ? errors[0] : e; }
                finally
                {
                    // The exit test has already disposed the main form itself.
                    if (!Main.IsDisposed) Main.Close();
                    timer.Stop();
                    // 次の起動のために、このスレッドが持つ二重起動防止のミューテックスを放す
                    try { Mutex.OpenExisting("myMutexSuido").ReleaseMutex(); } catch (Exception) { }
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (err != null) throw new Exception(err.Message, err);
            // Catches errors recorded while the main form closed in finally.
            if (errors.Count > 0) throw errors[0];
        }

        // 型 T の画面が開いたら act を行う（act の後も開いていれば閉じる）
        public static void Expect<T>(Action<T> act) where T : Form
        {
            // The cast holds because tick hands over only forms whose type equals T exactly; a
            // subclass of T does not match.
            expects.Add(Tuple.Create(typeof(T), (Action<Form>)(f => act((T)f))));
        }

        static void tick(object sender, EventArgs e)
        {
            // Works on a copy, because closing forms changes OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == Main || !f.Visible || seen.Contains(f)) continue;
                seen.Add(f);
                // Mono's message box is found by type name and read through its private fields.
                // Setting DialogResult closes it: OK for OK-only boxes, otherwise the next queued
                // answer or Yes.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                    MessageBoxButtons b = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", Any).GetValue(f);
                    f.DialogResult = b == MessageBoxButtons.OK ? DialogResult.OK : Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                    continue;
                }
                var x = expects.FirstOrDefault(p => p.Item1 == f.GetType());
                if (x == null)
                {
                    // The form is recorded as unexpected and then closed below.
                    errors.Add(new Exception(f.GetType().Name + " が思いがけず開きました"));
                }
                else
                {
                    expects.Remove(x);
                    // Tick の中ではこのタイマーが鳴らず、操作が開くメッセージボックスを閉じられないので、操作は Tick の後で行う
                    f.BeginInvoke((Action)(() =>
                    {
                        try { x.Item2(f); } catch (Exception ex) { errors.Add(ex); }
                        // After the action, the form is closed only if the action left it open.
                        if (!f.IsDisposed && f.Visible) f.Close();
                    }));
                    continue;
                }
                if (!f.IsDisposed && f.Visible) f.Close();
            }
        }

        public static T Get<T>(object f, string name)
        {
            // A wrong name makes GetField return null, and the call throws.
            return (T)f.GetType().GetField(name, Any).GetValue(f);
        }

        // ボタンやメニューを押す（隠れたボタンも押す）
        public static void Click(object f, string name)
        {
            object c = f.GetType().GetField(name, Any).GetValue(f);
            // Controls get their protected OnClick, which raises Click whether or not the button
            // is visible.
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        // print の間に既定のプリンタ（CUPS の PDF キュー）が ~/PDF に書いた PDF の文字
        public static string Printed(Action print)
        {
            // cups-pdf は利用者の（HOME ではなく passwd の）ホームに書く
            string home = File.ReadAllLines("/etc/passwd").Select(l => l.Split(':')).First(p => p[0] == Environment.UserName)[5];
            // Field 6 of the passwd line (index 5) is the home directory.
            string dir = Path.Combine(home, "PDF");
            Directory.CreateDirectory(dir);
            // Only a file that did not exist before the print counts as the result.
            string[] before = Directory.GetFiles(dir);
            print();
            // Polls every 100 ms up to 300 times, about 30 seconds, then gives up.
            for (int i = 0; i < 300; i++)
            {
                string pdf = Directory.GetFiles(dir).Except(before).FirstOrDefault();
                if (pdf != null)
                {
                    // Waits a second, so the PDF is fully written before reading it.
                    Thread.Sleep(1000);
                    // pdftotext with "-" writes the text to standard output, which is read here.
                    var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    return text;
                }
                Thread.Sleep(100);
            }
            throw new Exception("印刷されませんでした");
        }

        // フォーカスのあるコントロールにキーを打つ（SendKeys の書き方）。ウィンドウマネージャの無い Xvfb には今の窓が無く SendKeys は送れないので、
        // 同じキーの事象を送り、プログラムのメッセージループと同じに前処理（Tab など）をさせて処理する
        public static void Type(string keys)
        {
            const BindingFlags S = BindingFlags.Static | BindingFlags.NonPublic;
            Type x = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            // Mono's SendKeys.Parse fills its private static queue with the key events for the
            // SendKeys-style string.
            typeof(SendKeys).GetMethod("Parse", S).Invoke(null, new object[] { keys });
            System.Collections.Queue q = (System.Collections.Queue)typeof(SendKeys).GetField("keys", S).GetValue(null);
            KeyFilter filter = new KeyFilter();
            Application.AddMessageFilter(filter);
            // キーは一つずつ、その時にフォーカスのあるコントロールに
            while (q.Count > 0)
            {
                // One event at a time, then DoEvents, so that after a Tab the next key goes to the
                // newly focused cell.
                System.Collections.Queue one = new System.Collections.Queue(new[] { q.Dequeue() });
                x.GetMethod("SendInput", S).Invoke(null, new[] { x.GetMethod("GetFocus", S).Invoke(null, null), one });
                Application.DoEvents();
            }
            Application.RemoveMessageFilter(filter);
        }

        class KeyFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                Control c = Control.FromHandle(m.HWnd);
                // For keyboard messages, returning true when the control's preprocessing handled
                // the key (such as Tab) stops it being delivered a second time.
                return m.Msg >= 0x100 && m.Msg <= 0x108 && c != null && c.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed;
            }
        }

        // テキストボックスなどに入力して Enter を押す
        public static void Enter(object f, string name, string text)
        {
            Control c = Get<Control>(f, name);
            c.Text = text;
            // Only KeyDown with Return is raised, so this works only for controls that act on
            // Enter in KeyDown.
            typeof(Control).GetMethod("OnKeyDown", Any).Invoke(c, new object[] { new KeyEventArgs(Keys.Return) });
        }
    }
}
