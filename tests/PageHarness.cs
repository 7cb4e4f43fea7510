using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>Runs each test on one WinForms thread, against the page as the host opens it, in fresh data folders.</summary>
    public abstract class PageHarness
    {
        public static readonly string SiteFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "site"));
        public static readonly string Site = new Uri(SiteFolder + "/").AbsoluteUri;
        static readonly SynchronizationContext Ui = StartUiThread();

        protected readonly Account Account = new Account { Code = "test", Id = "7" };

        protected PageHarness()
        {
            App.PathData = Path.Combine(Path.GetTempPath(), "oss24-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            App.PathSessions = App.PathData + "Sessions" + Path.DirectorySeparatorChar;
            // No waits, but for the next page, which must have loaded before it is read.
            SaveSettings(new AppSettings
            {
                IntervalListMin = 0, IntervalListMax = 0, IntervalNextPageMin = 1, IntervalNextPageMax = 1, IntervalDetailMin = 0, IntervalDetailMax = 0
            });
        }

        protected void SaveSettings(AppSettings settings)
        {
            Directory.CreateDirectory(App.PathSessions);
            File.WriteAllText($"{App.PathSessions}1027-{Account.Code}-{Account.Id}-settings.json", JsonConvert.SerializeObject(settings));
        }

        static SynchronizationContext StartUiThread()
        {
            SynchronizationContext context = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                using (new Control()) { }
                context = SynchronizationContext.Current;
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return context;
        }

        /// <summary>Runs the test body on the UI thread and waits for it.</summary>
        protected static void OnUi(Func<Task> body)
        {
            var done = new TaskCompletionSource<bool>();
            Ui.Post(async _ =>
            {
                try
                {
                    await body();
                    done.SetResult(true);
                }
                catch (Exception ex)
                {
                    done.SetException(ex);
                }
            }, null);
            if (!done.Task.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException();
            done.Task.GetAwaiter().GetResult();
        }

        /// <summary>Opens the page as the start does (constructor, UrlUtama, Start) and waits until Start can be pressed.</summary>
        protected async Task<FrmOglasiSvet24Si> OpenPage(string site = null, bool waitReady = true)
        {
            var host = new Host();
            var page = new FrmOglasiSvet24Si(Account, host);
            host.Window = page;
            page.UrlUtama = site ?? Site;
            page.Show();
            page.Start();
            if (waitReady) await Until(() => Field<Button>(page, "BtnProses").Enabled);
            return page;
        }

        protected static void Close(FrmOglasiSvet24Si page)
        {
            page.Stop();
            page.Close();
        }

        protected static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        protected static async Task Until(Func<bool> condition, int seconds = 40)
        {
            for (var waited = 0; !condition(); waited += 50)
            {
                if (waited > seconds * 1000) throw new TimeoutException("condition not met");
                await Task.Delay(50);
            }
        }

        protected static async Task<Form> WaitForForm(Func<Form, bool> match)
        {
            Form found = null;
            await Until(() => (found = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f))) != null);
            return found;
        }

        /// <summary>Answers the message box that is open with the button that gives answer; returns its text.</summary>
        protected static async Task<string> Answer(DialogResult answer)
        {
            var box = await WaitForForm(f => f.GetType().Name == "MessageBoxForm");
            var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            box.DialogResult = answer;
            await Until(() => !box.Visible);
            return text;
        }

        protected static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>Runs a click after the test's own step, so that a dialog it opens does not hold the test.</summary>
        protected static void Later(Action click) => Ui.Post(_ => click(), null);

        protected static void Click(Control button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });

        /// <summary>Sets the limit, presses Start and waits until collecting has ended and its message is answered.</summary>
        protected static async Task<string> Collect(FrmOglasiSvet24Si page, int limit)
        {
            Field<TextBox>(page, "LimitResults").Text = limit.ToString();
            Later(Field<Button>(page, "BtnProses").PerformClick);
            return await Answer(DialogResult.OK);
        }

        protected static AxScrape Results(FrmOglasiSvet24Si page) => Field<AxScrape>(page, "Result");
        protected static AxLog Logs(FrmOglasiSvet24Si page) => Field<AxLog>(page, "Log");
    }
}
