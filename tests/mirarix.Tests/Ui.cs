/*
 * Test helpers that run WinForms code on a dedicated STA thread and drive it as a user would. Run
 * starts a message-box watcher, runs the test body and records failures raised inside form events.
 * It then disposes every open form and rethrows on the test thread. The other helpers reach the
 * forms through non-public fields and protected handlers and reset the program's settings before a
 * form opens. Service keeps one process of the local warning service alive and rewrites its data
 * file. Tests across the assembly run one at a time, since they share this static state, the
 * settings and one port.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mirarix.Tests
{
    // Drives the forms on a UI thread of their own, as a user would, and reads what they show.
    static class Ui
    {
        /// <summary>
        /// Non-public instance members: the forms' designer fields and their protected On...
        /// handlers.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // Texts of the message boxes closed by the watcher that Run starts.
        public static readonly List<string> Messages = new List<string>();

        // The first failure inside a form's event, where it cannot reach the test by itself.
        static Exception failure;

        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // Messages and failure are static, so each run first clears what the previous test
                // left.
                Messages.Clear();
                failure = null;
                // Each message box found on a tick has its text read from its msgbox_text field
                // and is then closed, so a modal box never blocks the test.
                Every(f => f.GetType().Name == "MessageBoxForm", f =>
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", Private).GetValue(f));
                    f.Close();
                });
                try { body(); }
                catch (Exception e) { error = e; }
                // An exception thrown by body wins; otherwise the first one caught inside an event
                // is reported.
                error = error ?? failure;
                // Disposing every open form leaves none behind for the next test.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A form that hangs fails the test after two minutes.
            Assert.True(thread.Join(120000), "UI thread timed out");
            // Capture keeps the original stack trace when rethrowing on the test thread.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        // Calls act on each visible form that matches, from the message loop, modal ones included.
        public static void Every(Func<Form, bool> match, Action<Form> act)
        {
            // A WinForms timer ticks only while this thread pumps messages: inside
            // Application.Run, a modal dialog, a message box or WaitFor. It is never stopped, so
            // act must guard against repeating itself.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because act may close forms and so change OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && match(f)).ToList())
                {
                    try { act(form); }
                    catch (Exception x)
                    {
                        // Only the first failure is kept; closing the form ends a modal loop that
                        // would otherwise wait forever.
                        failure = failure ?? x;
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Pumps messages every 20 ms so that timers and events run while waiting, and returns the
        /// condition's value from one last check, true or false.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        public static T Field<T>(object owner, string name)
        {
            // Reads a non-public instance field looked up on the owner's runtime type; with a
            // wrong name, GetField returns null and the call throws.
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        // Raises what a mouse click raises where the control offers no PerformClick.
        public static void Click(object control, string method = "OnClick", EventArgs args = null)
        {
            // Invokes a protected handler such as OnClick with the given arguments, or with
            // EventArgs.Empty.
            control.GetType().GetMethod(method, Private).Invoke(control, new object[] { args ?? EventArgs.Empty });
        }

        public static void Choose(Form form, string item)
        {
            // Raises the main context menu's item-clicked event for the named item, as picking it
            // would.
            Click(Field<ContextMenuStrip>(form, "contextMenuStripMain"), "OnItemClicked",
                new ToolStripItemClickedEventArgs(Field<ToolStripItem>(form, item)));
        }

        static ApplicationSettingsBase Settings
        {
            // The program's settings singleton, reached by reflection through its Default
            // property.
            get { return (ApplicationSettingsBase)typeof(mainForm).Assembly.GetType("mirarix.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        public static object Setting(string name)
        {
            return Settings[name];
        }

        public static void Set(string name, object value)
        {
            // Changes the value the running forms read; Save is not called here.
            Settings[name] = value;
        }

        // Saves settings as a user would have chosen them; the rest keep their fresh-install values.
        public static void Saved(params object[] pairs)
        {
            // Every setting first returns to its default, converted from the stored default to the
            // property's type.
            foreach (SettingsProperty property in Settings.Properties)
                Settings[property.Name] = Convert.ChangeType(property.DefaultValue, property.PropertyType);
            // Pairs are a name followed by a value, applied in order, so a later pair overrides an
            // earlier one.
            for (int i = 0; i < pairs.Length; i += 2) Settings[(string)pairs[i]] = pairs[i + 1];
        }

        // Four bulletins of the stand-in's data match these filters.
        public static void Filters(params object[] more)
        {
            // Extra pairs follow these four, so a test can override any of them, for instance by
            // emptying one.
            Saved(new object[] { "areaCodes", "'430000','430100','430102'", "disaCodes", "'11B01','11B03','11B04'",
                "disaLevel", "1,2,3", "sendArea", "1,2,3" }.Concat(more).ToArray());
        }

        public static mainForm Open()
        {
            // Show returns at once, and the tests expect the list query and any missing-filter
            // message to have happened by then.
            mainForm form = new mainForm();
            form.Show();
            return form;
        }
    }

    // Stops the service stand-in once the tests that share it have run, before the test host ends.
    public sealed class ServiceFixture : IDisposable
    {
        public void Dispose()
        {
            // Runs once, after every test in the service collection.
            Service.Stop();
        }
    }

    /// <summary>
    /// Every class marked with this collection shares a single ServiceFixture instance.
    /// </summary>
    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }

    // The early-warning service stand-in, serving a copy of its data file.
    static class Service
    {
        /// <summary>
        /// The copy the service reads lives in the temp directory, so Add can change it without
        /// touching the file kept with the service.
        /// </summary>
        static readonly string data = Path.Combine(Path.GetTempPath(), "mirarix-tests-warnings.json");
        static Process process;

        public static void Reset()
        {
            // Overwriting the copy drops bulletins added by earlier tests; the service reads the
            // file on each request, so it need not restart.
            File.Copy(Path.Combine(Root, "stubs", "WarningService", "warnings.json"), data, true);
            // The process is started only once and kept for later tests.
            if (process != null) return;
            // Runs under mono with only the data path, so the service listens on its default
            // prefix, port 8379 on localhost.
            process = Process.Start(new ProcessStartInfo("mono",
                "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WarningService.exe") + "\" \"" + data + "\"") { UseShellExecute = false });
            // Waits until areaTree answers with a success code; a refused connection counts as not
            // ready yet.
            Assert.True(Ui.WaitFor(() => { try { return util.RequestUtility.HttpGet("http://localhost:8379/areaTree").Contains("\"1\""); } catch { return false; } }));
        }

        public static void Stop()
        {
            // Nothing to stop when no test started the service.
            if (process == null) return;
            process.Kill();
            process.WaitForExit();
            process = null;
        }

        public static void Add(string areaCode, string content, string createTime)
        {
            // The fixed fields (tier 2, type 11B01, level 1) fall inside the Filters defaults, so
            // with area 430100 or 430102 the bulletin matches them.
            JObject all = JObject.Parse(File.ReadAllText(data));
            ((JArray)all["warnings"]).Add(new JObject
            {
                ["areaCode"] = areaCode, ["areaLevel"] = 2, ["disaTypeCode"] = "11B01", ["disaName"] = "暴雨", ["disaLevel"] = 1,
                ["img"] = "/upload/warning/20151117110048.jpg", ["content"] = content,
                ["dateTime"] = createTime, ["effectiveTime"] = createTime, ["createTime"] = createTime
            });
            // The whole file is written back, so the next request sees the new bulletin.
            File.WriteAllText(data, all.ToString());
        }

        static string Root
        {
            get
            {
                // Walks up from the test output directory until one holding stubs is found;
                // TrimEnd drops a trailing '/' so GetDirectoryName moves up a level each time.
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }
    }
}
