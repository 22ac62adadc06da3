using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SupeResizer.Tests
{
    // Runs a test body on its own STA thread, as Main does, with an empty registry key, and finds
    // the form's controls by name.
    static class Gui
    {
        static Gui()
        {
            // Mono keeps Registry.LocalMachine under this folder: a fresh one leaves the machine's alone.
            string folder = Path.Combine(Path.GetTempPath(), "supe-registry-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", folder);
        }

        public static void Run(Action body)
        {
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\SuperResizer", false);
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
