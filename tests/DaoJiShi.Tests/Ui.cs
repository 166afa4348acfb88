/*
 * Gives the tests reflection access to forms' private fields and handlers, answers modal dialogs,
 * captures console output, and gives each test its own config.ini and registry licence values. A
 * test creates a Sandbox, shows forms with it and acts on them through Ui. Dispose then closes
 * every open form and puts files and registry values back. Ui.Modal and Ui.WaitFor only make
 * progress while messages are pumped, by a modal loop or by Application.DoEvents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// WinForms under Mono wants one thread: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DaoJiShi.Tests
{
    /// <summary>Reaches the forms' private controls and handlers as the designer wires them.</summary>
    static class Ui
    {
        /// <summary>
        /// Any visibility, instance or static, so designer fields like gbRegistered and private
        /// handlers are found.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Call(object o, string handler, EventArgs e = null)
        {
            // The form itself is passed as sender, and a null e becomes EventArgs.Empty.
            o.GetType().GetMethod(handler, All).Invoke(o, new object[] { o, e ?? EventArgs.Empty });
        }

        public static void Key(Form form, Keys key)
        {
            // Calls the handler named after the form's type, e.g. FormDaoJiShi_KeyUp, instead of
            // sending a real key.
            Call(form, form.GetType().Name + "_KeyUp", new KeyEventArgs(key));
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Runs the action; each message box it shows is recorded and answered, each other modal
        /// dialog is handed to onDialog. Returns the texts of the message boxes.
        /// </summary>
        public static List<string> Modal(Action action, DialogResult answer = DialogResult.OK, Action<Form> onDialog = null)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            // This timer ticks on the UI thread only while a message loop runs, such as the nested
            // loop of a modal dialog shown by action.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // seen.Add is false for a form met before, so each dialog is handled once even if
                // it stays open for another tick.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(Get<string>(form, "msgbox_text"));
                        // Setting DialogResult closes the modal form, and its Show call returns
                        // answer.
                        form.DialogResult = answer;
                    }
                    else if (onDialog != null)
                    {
                        // Posted, so onDialog runs after this tick handler has returned.
                        form.BeginInvoke((Action)(() => onDialog(form)));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposed even when action throws, so no later dialog is answered by this timer.
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>What the media player stand-in printed while the action ran.</summary>
        public static string Output(Action action)
        {
            // Everything written to the console while action runs is returned, and the old writer
            // is put back even on failure.
            TextWriter old = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(old);
            }
            return writer.ToString();
        }

        /// <summary>Pumps messages until the condition holds or the seconds run out.</summary>
        public static bool WaitFor(Func<bool> condition, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // For 0.3 s the loop sleeps 20 ms about 15 times, pumping messages in between.
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Checked once more, so a condition that turns true at the deadline still counts.
            return condition();
        }
    }

    /// <summary>
    /// Gives a test its own config.ini and an unregistered licence entry, and puts back on
    /// dispose what was there before: forms closed, files and registry values restored.
    /// </summary>
    sealed class Sandbox : IDisposable
    {
        public const string KeyPath = @"SOFTWARE\Prirevik\DaoJiShi";
        public readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");
        readonly string gsOldConfig;
        readonly bool gbHadVendorKey;
        readonly Dictionary<string, object> gOldValues;
        readonly List<string> gFiles = new List<string>();

        public Sandbox(params string[] configLines)
        {
            gsOldConfig = File.Exists(ConfigPath) ? File.ReadAllText(ConfigPath) : null;
            File.WriteAllLines(ConfigPath, configLines);
            gbHadVendorKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Prirevik") != null;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath))
            {
                // Null when the key is absent; the snapshot is taken before SetLicence below
                // overwrites the key.
                gOldValues = key == null ? null : key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
            }
            // Each test starts with an empty licence and a use count of 1.
            SetLicence("", "1");
        }

        public void SetLicence(string license, string usetime)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyPath))
            {
                key.SetValue("license", license);
                key.SetValue("usetime", usetime);
            }
        }

        public string Licence(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath))
            {
                return key == null ? null : (string)key.GetValue(name);
            }
        }

        public string Config(string key)
        {
            // The "=" keeps "Music" from matching a "MusicX=" line; for "TimeTiXing=30" the
            // substring starts at 10 + 1 and gives "30".
            string line = File.ReadAllLines(ConfigPath).FirstOrDefault(l => l.StartsWith(key + "="));
            return line == null ? null : line.Substring(key.Length + 1);
        }

        public string NewFile(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            File.WriteAllText(path, "");
            gFiles.Add(path);
            return path;
        }

        public T Show<T>() where T : Form, new()
        {
            var form = new T();
            form.Show();
            return form;
        }

        public void Dispose()
        {
            // Forms close first because closing Form1 writes config.ini, which is restored below;
            // the copy is needed since closing changes OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
                form.Dispose();
            }
            foreach (string path in gFiles)
            {
                File.Delete(path);
            }
            if (gsOldConfig == null)
            {
                File.Delete(ConfigPath);
            }
            else
            {
                File.WriteAllText(ConfigPath, gsOldConfig);
            }
            if (!gbHadVendorKey)
            {
                // The vendor key was absent before, so its whole tree goes, along with what the
                // constructor created.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Prirevik");
            }
            else
            {
                // False makes a missing key no error, and a key that did not exist before stays
                // removed.
                Registry.LocalMachine.DeleteSubKeyTree(KeyPath, false);
                if (gOldValues != null)
                {
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyPath))
                    {
                        foreach (var pair in gOldValues)
                        {
                            key.SetValue(pair.Key, pair.Value);
                        }
                    }
                }
            }
        }
    }
}
