/*
 * Shares one Form1 window across every test class and drives it the way its menu handlers do,
 * reaching private members by reflection. Form creates the window on first use, and Call, Field
 * and Menu all go through it, so every test sees the same instance and the same static
 * Form1.filename and data. Write and Read turn byte arrays into the program's .dat text layout and
 * back, and Open and Save pass such files through readDataFile and the save handler. Because all
 * tests share this state, the assembly attribute turns test parallelization off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EEdit2.Tests
{
    /// <summary>
    /// The one main window of the test run, driven the way its menus drive it.
    /// </summary>
    static class App
    {
        /// <summary>
        /// Created once and never replaced, so a test starts with whatever file or edits the tests
        /// before it left in the window.
        /// </summary>
        static Form1 form;

        public static Form1 Form
        {
            get
            {
                if (form == null)
                {
                    // An empty argument array starts the window with no file; initDelegates runs
                    // before Show, and one DoEvents pass lets the messages queued by showing run
                    // before a test touches the window.
                    form = new Form1(new string[0]);
                    form.initDelegates();
                    form.Show();
                    Application.DoEvents();
                }
                return form;
            }
        }

        public static object Call(string name, params object[] args)
        {
            // Finds public or private instance methods by exact name, so the name must match a
            // single Form1 method.
            MethodInfo m = typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try
            {
                return m.Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its original stack, so asserts see it
                // rather than TargetInvocationException; the throw after it only satisfies the
                // compiler.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public static void Menu(string item)
        {
            // Builds the click handler's name from the menu name, e.g. "save" calls
            // saveToolStripMenuItem_Click, with a null sender.
            Call(item + "ToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        public static TabControl Tabs
        {
            get { return Field<TabControl>("tcTop"); }
        }

        /// <summary>Opens a file as File &gt; Open does after its dialog.</summary>
        public static void Open(string path)
        {
            // readDataFile takes its path from the static filename, so that is set first.
            Form1.filename = path;
            Call("readDataFile");
        }

        public static byte[] Save(string path)
        {
            Form1.filename = path;
            Menu("save");
            // Returns the bytes read back from the file on disk, not the window's buffer.
            return Read(path);
        }

        public static void Edit(bool on)
        {
            Call("updateReadOnly", on);
        }

        /// <summary>
        /// Once a form that fits shows (a dialog too), runs act on it and closes it.
        /// </summary>
        public static void WhenShown(Func<Form, bool> fits, Action<Form> act)
        {
            // A WinForms timer ticks only while the UI thread pumps messages, as inside a modal
            // dialog's loop, so the caller arms it before the call that shows the form.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (fits(f))
                    {
                        // Stopping before act keeps a later tick from acting a second time; if no
                        // open form ever fits, the timer keeps polling every 100 ms.
                        timer.Stop();
                        act(f);
                        f.Close();
                        return;
                    }
            };
            timer.Start();
        }

        public static Button Button(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                // Searches depth-first through nested containers and returns the first button
                // whose text matches exactly, or null.
                Button b = c is Button && c.Text == text ? (Button)c : Button(c, text);
                if (b != null)
                    return b;
            }
            return null;
        }

        /// <summary>Pumps messages until done holds or the time runs out.</summary>
        public static bool Wait(Func<bool> done, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // Checks once more after the loop, so a condition that came true right at the deadline
            // still counts.
            return done();
        }

        /// <summary>The bytes of a .dat file in the program's text format.</summary>
        public static byte[] Read(string path)
        {
            // Skips the three header lines that Write emits and the offset and bar at the start of
            // each line, e.g. "0010 | 1E 00" yields 0x1E and 0x00.
            return File.ReadAllLines(path).Skip(3)
                .SelectMany(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Skip(2))
                .Select(w => Convert.ToByte(w, 16)).ToArray();
        }

        public static string Write(byte[] bytes, string name = "edid.dat")
        {
            // A new folder per call keeps the files of different tests apart even when they share
            // a name.
            string dir = Path.Combine(Path.GetTempPath(), "eedit2-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            List<string> lines = new List<string> { "EDID BYTES:", "0x", "--" };
            for (int i = 0; i < bytes.Length; i += 16)
                lines.Add(i.ToString("X4") + " | " + string.Join(" ", bytes.Skip(i).Take(16).Select(b => b.ToString("X2"))));
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>A plain base block: header, maker and product, year 2020, EDID 1.3.</summary>
        public static byte[] BaseBlock(int size = 128)
        {
            byte[] b = new byte[size];
            // Starts with the fixed eight-byte EDID header; bytes 0x11 to 0x13 then give year 1990
            // + 30 and version 1 revision 3.
            new byte[] { 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0, 0x10, 0xAC, 0x34, 0x12 }.CopyTo(b, 0);
            b[0x11] = 30;
            b[0x12] = 1;
            b[0x13] = 3;
            return Checksummed(b);
        }

        /// <summary>Sets byte 127 of each block so that the block sums to 0.</summary>
        public static byte[] Checksummed(byte[] bytes)
        {
            // Only whole 128-byte blocks get a checksum, and the array is changed in place.
            // Example: if bytes 0 to 126 sum to 300, (256 - 300) & 0xFF is 212, and 300 + 212 =
            // 512 is 0 modulo 256.
            for (int b = 0; b < bytes.Length / 128; b++)
                bytes[b * 128 + 127] = (byte)(256 - bytes.Skip(b * 128).Take(127).Sum(x => x) & 0xFF);
            return bytes;
        }
    }
}
