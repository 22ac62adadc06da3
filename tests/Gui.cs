using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SupeResizer.Tests
{
    // Drives the real form as a user would: each test body runs on one STA thread, as Main does
    // (Mono's WinForms serves one UI thread per process), with an empty registry key; controls are
    // found by name; message boxes are answered; the forms of a test close with it.
    static class Gui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly List<string> said = new List<string>();
        static DialogResult answer;

        static Gui()
        {
            // Mono keeps Registry.LocalMachine under this folder: a fresh one leaves the machine's alone.
            string folder = Path.Combine(Path.GetTempPath(), "supe-registry-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", folder);
            // With no sound card, the sound at the end of a run keeps a pool thread spinning and the
            // next runs wait for one: ALSA gets a null device instead.
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "asound.conf"), "pcm.!default { type null }\nctl.!default { type hw card 0 }\n");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", Path.Combine(folder, "asound.conf"));
            var thread = new Thread(() =>
            {
                // As in Main, the thread starts with no synchronization context of the test runner.
                SynchronizationContext.SetSynchronizationContext(null);
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\SuperResizer", false);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    said.Clear();
                    answer = DialogResult.No;
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => AnswerBoxes();
                    timer.Start();
                    try { body(); } catch (Exception e) { error = e; }
                    timer.Dispose();
                    foreach (Form form in new List<Form>(OpenForms())) form.Close();
                    Application.DoEvents();
                    done.Set();
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static SupeResizer Open(params string[] args)
        {
            var form = new SupeResizer(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // Message boxes are answered No unless a test says otherwise; the list gets the text of each.
        public static List<string> Answer(DialogResult result)
        {
            answer = result;
            return said;
        }

        static void AnswerBoxes()
        {
            foreach (Form box in new List<Form>(OpenForms()))
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null || !box.Visible || box.DialogResult != DialogResult.None) continue;
                said.Add((string)text.GetValue(box));
                box.DialogResult = answer;
            }
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }

        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Select(Form form, params string[] names)
        {
            var list = Find<ListBox>(form, "fileList");
            for (int i = 0; i < list.Items.Count; i++)
                list.SetSelected(i, Array.IndexOf(names, ((FileInfo)list.Items[i]).Name) >= 0);
        }

        // Presses Start and waits until the batch, if one began, has ended.
        public static void Start(Form form)
        {
            var start = Find<Button>(form, "buttonStart");
            start.PerformClick();
            Until(() => start.Enabled);
            Application.DoEvents();
        }

        public static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "supe-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void Picture(string path, int width, int height, Color color, ImageFormat format)
        {
            using (var img = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(img)) g.Clear(color);
                img.Save(path, format);
            }
        }

        public static Bitmap Load(string path)
        {
            return new Bitmap(new MemoryStream(File.ReadAllBytes(path)));
        }
    }
}
