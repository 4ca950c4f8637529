/*
 * Loads, shows and writes back a full EDID image held in the static byte array data. The image can
 * come from a text dump, a 32-line ATV file, a pipe server or an Aardvark I2C adapter.
 * buildDisplay turns it into one VESA tab plus one tab per CEA block, updateValues pushes each
 * block into its tab's control, and updateData pulls edits back, then rewrites the extension
 * count, the native count and the checksums. Errors travel through the static errorStatus:
 * setStatusError stores text, check() reads it, and setStatus paints it. _editMode and _dataReal
 * together decide which menu entries refreshMenu enables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using AVESPipeClient;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using System.Threading;
using System.Reflection;
using TotalPhase;

namespace EEdit2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Supplies the BLOCK_COUNT, BLOCK_SIZE and BLOCK_CEA_COUNT strings that startUp parses
        /// into the block geometry.
        /// </summary>
        public static ResourceManager resource = new ResourceManager(typeof(EEdit2.Resource));

        /// <summary>
        /// Settings store kept under a registry path; startUp writes a default for each key that is
        /// missing.
        /// </summary>
        public static PersistentData persistentData = new PersistentData(@"Software\DortaTor\EEdit2");

        /// <summary>
        /// An empty string means no file is attached. refreshMenu then disables Save, Raw and
        /// Script, and setUpWatcher does nothing.
        /// </summary>
        public static string filename = "";
        /// <summary>
        /// Filled only from the -k argument, upper-cased.
        /// </summary>
        public static string serverKey = "";

        /// <summary>
        /// True means read/write. It is changed only through updateReadOnly, and setStatus reads it
        /// to paint the mode label.
        /// </summary>
        public static bool _editMode = false;

        public static Color clrBlack = Color.Black;
        public static Color clrHex = Color.LightCyan;
        public static Color clrDecimal = Color.LightYellow;
        public static Color clrCol1 = Color.LightCyan;
        public static Color clrCol2 = Color.FromArgb(255, 255, 224);
        public static Color clrReadOnly = Color.LightYellow;

        public static SolidBrush brBlack = new SolidBrush(Color.Black);
        public static SolidBrush brCol1 = new SolidBrush(Color.LightCyan);
        public static SolidBrush brCol2 = new SolidBrush(Color.FromArgb(255, 255, 224));

        /// <summary>
        /// Shared timer list; testToolStripMenuItem_Click stops, disposes and clears every entry,
        /// and buildTopTabs runs it before it disposes the old pages.
        /// </summary>
        public static List<System.Timers.Timer> timers = new List<System.Timers.Timer>();

        /// <summary>
        /// Block geometry parsed in startUp; data holds block_count * block_size bytes, and
        /// block_cea_count caps how many CEA tabs are built.
        /// </summary>
        private int block_count;
        int block_size;
        int block_cea_count;

        /// <summary>
        /// One pipe client reused by every server connection; connectToServer only starts a server
        /// when connecting to an existing pipe fails.
        /// </summary>
        private AVESPipeClient.AVESPipeClient pipe = new AVESPipeClient.AVESPipeClient();

        /// <summary>
        /// Whole EDID image shared by all load and save paths; allNew replaces the array rather
        /// than clearing it, and the page controls receive it when they are built.
        /// </summary>
        public static byte[] data;

        Bld builder;

        /// <summary>
        /// Set once data came from a file, a device or New; it gates saving, exporting and device
        /// writes in refreshMenu.
        /// </summary>
        private bool _dataReal = false;

        /// <summary>
        /// Taken from the first line of a dat file, and 0 when it is missing or unparsable; it is
        /// handed to FormScript.
        /// </summary>
        private int edidSlaveAddress = 0;

        /// <summary>
        /// Static so that the static setStatusError can set it. It is null until a handler first
        /// clears it to "".
        /// </summary>
        private static String errorStatus;
        /// <summary>
        /// Adapter handle, valid only between a successful openAardvark and the following
        /// closeAardvark.
        /// </summary>
        private int aaHandle;

        public Form1()
        {
            // The splash is modal, so the form's controls are not built until it closes.
            splash sc = new splash(3000);
            sc.ShowDialog();
            InitializeComponent();

            startUp();
        }

        /// <summary>
        /// Arguments are matched by prefix, so any argument starting with -f or -k counts and the
        /// rest of the argument is its value.
        /// </summary>
        public Form1(string[] args)
            : this()
        {
            for (int i = 0; i < args.Count(); i++)
            {
                if (args[i].StartsWith("-f"))
                {
                    try
                    {
                        // The path is upper-cased, so "-fC:\dir\a.dat" loads "C:\DIR\A.DAT".
                        // Loading and the watcher setup follow at once, so an unreadable file only
                        // leaves an error status.
                        filename = args[i].StartsWith("-f") ? args[i].Substring(2, args[i].Length - 2).ToUpper() : "";
                        readDataFile();
                        setUpWatcher();
                    }
                    catch (Exception ex)
                    {
                        setStatusError("Problem with '-f' option : " + ex.Message);
                    }
                }
                else if (args[i].StartsWith("-k"))
                {
                    try
                    {
                        // A bare "-k" leaves serverKey as "", which the empty-key test in
                        // eraseWatchedFileFromServer treats as no key.
                        serverKey = args[i].StartsWith("-k") ? args[i].Substring(2, args[i].Length - 2).ToUpper() : "";

                    }
                    catch (Exception ex)
                    {
                        setStatusError("Problem with '-k' option : " + ex.Message);
                    }
                }
            }
        }

        private void startUp()
        {

            this.Text = Form1.getTitleText();

            // Each default is written only when its key is absent, so values set through the
            // Settings form survive later starts.
            if (persistentData.find("PrintWidth") == null) persistentData.setInt32("PrintWidth", 16);
            if (persistentData.find("AssumeBlock1") == null) persistentData.setBool("AssumeBlock1", true);
            if (persistentData.find("FontFamily") == null) persistentData.setString("FontFamily", "Microsoft Sans Serif");
            if (persistentData.find("FontSize") == null) persistentData.setInt32("FontSize", 8);
            if (persistentData.find("Editor") == null) persistentData.setString("Editor", "notepad.exe");
            if (persistentData.find("WorkingDirectory") == null) persistentData.setString("WorkingDirectory", "C:\\");
            if (persistentData.find("EnableWatcher") == null) persistentData.setBool("EnableWatcher", false);
            if (persistentData.find("AardvarkPower") == null) persistentData.setBool("AardvarkPower", false);
            if (persistentData.find("AardvarkPullup") == null) persistentData.setBool("AardvarkPullup", true);
            if (persistentData.find("CloseTextEditor") == null) persistentData.setBool("CloseTextEditor", true);


            // Convert.ToInt32 gives 0 for a null string, so a missing resource yields a
            // zero-length data array.
            block_count = Convert.ToInt32(resource.GetString("BLOCK_COUNT"));
            block_size = Convert.ToInt32(resource.GetString("BLOCK_SIZE"));
            block_cea_count = Convert.ToInt32(resource.GetString("BLOCK_CEA_COUNT"));

            // Sized for the largest image; the tab count decides how much of it is shown, saved
            // and written.
            data = new byte[block_count * block_size];

            builder = new Bld();

            setStatus("Idle");

        }

        private void eraseWatchedFileFromServer()
        {
            if (!serverKey.Equals(""))
            {
            }
        }

        public static string getTitleText()
        {
            string s;
            string[] ss;

            Assembly asm = Assembly.GetExecutingAssembly();

            // The first comma-separated field of the assembly's full name is its simple name.
            ss = asm.FullName.Split(',');

            s = "Zaldevel® " + ss[0] + " ";

            Version v = Assembly.GetExecutingAssembly().GetName().Version;

            s += String.Format("{0}.{1}", v.Major, v.Minor.ToString("D2"));

            Assembly assembly = typeof(Form1).Assembly;
            Attribute[] attributes = Attribute.GetCustomAttributes(assembly);

            for (int j = 0; j < attributes.Length; j++)
            {
                Attribute a = attributes[j];
                if (a.GetType() == typeof(AssemblyCopyrightAttribute))
                    s += "  " + ((AssemblyCopyrightAttribute)a).Copyright;
            }

            return s;

        }

        private bool readATVData(String name)
        {
            string r;
            string[] segments;

            int p = 0;

            StreamReader sr = new StreamReader(name);

            // An ATV file is exactly 32 lines of 8 hex bytes, which fills the first 256 bytes of
            // data; lines after the 32nd are ignored.
            for (int i = 0; i < 32; i++)
            {

                try
                {
                    r = sr.ReadLine();
                    // Tabs become spaces and doubled spaces are collapsed once; RemoveEmptyEntries
                    // drops whatever empty pieces remain.
                    var x = r.Trim().ToUpper().Replace('\t', ' ').Replace("  ", " ");
                    segments = x.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    for (int o = 0; o < 8; o++)
                    {
                        // p runs across lines, so line i fills bytes 8*i to 8*i+7. A line with
                        // fewer than 8 tokens throws here, and so does an early end of file at
                        // Trim.
                        data[p++] = Convert.ToByte(segments[o], 16);
                    }
                }
                catch (Exception ex)
                {
                    // Bytes already parsed stay in data; readDataFile puts back its saved copy
                    // when this returns false.
                    sr.Close();
                    setStatusError("Invalid ATV file format");
                    filename = "";
                    return false;
                }
            }

            sr.Close();

            filename = name;

            return true;
        }

        private bool readData(String name)
        {

            string r;

            StreamReader sr = new StreamReader(name);

            // ReadLine returns null for an empty file, which is then retried as ATV.
            r = sr.ReadLine()?.Trim().ToUpper();


            // Only a first line starting with "EDID" marks the dump layout that writeData
            // produces; any other file is parsed as ATV.
            if (r == null || !r.StartsWith("EDID"))
            {

                sr.Close();
                return (readATVData(name));
            }

            if (r != null && r.ToLower().Contains("edidslaveaddress="))
            {
                // Takes exactly two characters after the first '=', so "EDID EDIDSLAVEADDRESS=A0"
                // gives "A0", which is 160.
                r = r.Substring(r.IndexOf('=') + 1, 2);
                try
                {
                    edidSlaveAddress = Convert.ToInt32(r, 16);
                }
                catch (Exception ex)
                {
                    edidSlaveAddress = 0;
                }
            }

            if (sr.ReadLine() == null || sr.ReadLine() == null)
            {
                sr.Close();
                setStatusError("Invalid file format, line 2 or 3");
                filename = "";

                return false;
            }

            int index = 0;

            // Numbering starts at 4 because three lines are already consumed, so the error names
            // the line as it appears in the file.
            int lnNumber = 4;
            try
            {

                while ((r = sr.ReadLine()) != null)
                {
                    var x = r.Trim().ToUpper().Replace('\t', ' ').Replace("  ", " ");
                    string[] words = x.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    // The first two tokens are the offset and the "|" column, so "0010 | 00 FF"
                    // stores 0x00 then 0xFF. Bytes run on from line to line, and more bytes than
                    // data holds throw into the catch.
                    for (int i = 0; i < words.Count() - 2; i++)
                    {
                        data[index] = Convert.ToByte(words[i + 2], 16);
                        index++;
                    }

                    lnNumber++;
                }
            }
            catch (Exception ex)
            {
                sr.Close();
                setStatusError("Invalid file format, line " + lnNumber.ToString());
                filename = "";

                return false;

            }

            sr.Close();

            return true;
        }

        private void writeData(StreamWriter sw)
        {
            // Bytes per output line, 16 by default.
            int pw = persistentData.getInt32("PrintWidth");
            // Only the blocks that have tabs are written; a file read back refills data from
            // offset 0 in that same order.
            int length = tcTop.TabPages.Count * block_size;
            string line = "";

            sw.WriteLine("EDID BYTES:");

            // The column header lists the byte numbers of one row, 00 to 0F at width 16.
            line = "0x     ";

            for (int i = 0; i < pw; i++)
            {
                line = line + i.ToString("X2") + " ";
            }

            line = line.Trim();

            sw.WriteLine(line);

            // The rule has three dashes per column after six spaces of indent.
            line = "      ";
            for (int i = 0; i < pw; i++)
            {
                line += "---";
            }
            sw.WriteLine(line);

            int n = 0;

            // Integer division sets the row count: two 128-byte blocks at width 16 give 256 / 16 =
            // 16 rows.
            for (int i = 0; i < (length / pw); i++)
            {
                // Each row starts with its offset in four hex digits and " |", which are the two
                // tokens readData skips.
                line = n.ToString("X4") + " |";
                for (int j = 0; j < pw; j++)
                {
                    line = line + " " + data[n].ToString("X2");
                    n++;
                }
                sw.WriteLine(line);
            }
        }

        private void writeATVData(string name)
        {
            // Always writes 256 bytes as 32 lines of 8, whatever the tab count, in the layout that
            // readATVData expects.
            StreamWriter sw = new StreamWriter(name);

            string line;

            for (int i = 0; i < 32; i++)
            {
                line = "";
                for (int j = 0; j < 8; j++)
                {
                    line = line + " " + data[8 * i + j].ToString("X2");
                }

                sw.WriteLine(line.Trim());
            }

            sw.Close();
        }

        public delegate void watcher();
        public static Form1.watcher watcherDelegate;

        /// <summary>
        /// Reloads from filename and rebuilds the display on success; it is called at start-up,
        /// after Open, and from the file watcher.
        /// </summary>
        private void readDataFile()
        {
            StreamReader sr = null;

            try
            {
                // The reader only probes whether the file can be opened; readData opens it again.
                sr = new StreamReader(filename);
            }
            catch (Exception ex)
            {
                setStatusError("Error: Could not read file");
            }

            if (sr != null)
            {
                sr.Close();
                try
                {
                    // A file that fails the format check may have overwritten part of data, so
                    // the bytes shown before are put back.
                    byte[] kept = (byte[])data.Clone();
                    if (readData(filename))
                    {
                        sr.Close();
                        // The display is rebuilt before values are loaded, because updateValues
                        // feeds the tab controls that buildDisplay creates.
                        buildDisplay();
                        updateValues();
                        updateReadOnly(_editMode);
                        _dataReal = true;
                    }
                    else
                        kept.CopyTo(data, 0);
                }
                catch (Exception ex)
                {
                    setStatusError("Error: Could not read file");
                }
            }

            // The menu and status are refreshed even on failure, so a stored error appears at
            // once.
            refreshMenu();
            setStatusIdle();
        }

        /// <summary>
        /// Scans a capture file for the line holding the fixed quoted marker, then takes the
        /// following line's ninth comma field as 256 space-separated hex bytes.
        /// </summary>
        private void readAardvarkDataFile(ref StreamReader sr)
        {
            string s = "";
            try
            {
                s = sr.ReadLine();
                while (true)
                {
                    if (s.Contains("\"I2C\",\"W\",\"M\",\"--S\",\"100\",\"0x50\",\"1\",\"00\""))
                    {
                        s = sr.ReadLine();
                        var x = s.Split(',');
                        // With fewer than nine fields the scan stops and data is left as it was.
                        if (x.Count() < 9)
                            break;
                        s = x[8].Trim('"');
                        var y = s.Split(' ');
                        // Exactly 256 tokens are needed; fewer throw partway, after some bytes are
                        // already written.
                        for (int i = 0; i < 256; i++)
                            data[i] = Convert.ToByte(y[i], 16);
                        break;
                    }
                    s = sr.ReadLine();
                }
            }
            catch (Exception ex)
            {
                // When the marker never appears, ReadLine returns null at end of file and
                // s.Contains throws, which lands here.
                setStatusError("Error: Could not find EDID data");
            }
        }

        /// <summary>
        /// Stretches every nested TabControl and panel in tp to fill tp's parent, recursing into
        /// each nested page.
        /// </summary>
        private void resizeTabPage(TabPage tp)
        {
            var l = Util.findControlsOfType(tp.Controls, new TabControl(), true);

            foreach (TabControl c in l)
            {
                c.Location = new Point(tp.Parent.ClientRectangle.Left, tp.Parent.ClientRectangle.Top);
                c.ClientSize = new System.Drawing.Size(tp.Parent.DisplayRectangle.Width, tp.Parent.DisplayRectangle.Height);

                foreach (TabPage p in c.Controls)
                {
                    resizeTabPage(p);
                }
            }

            l = Util.findControlsOfType(tp.Controls, new Panel(), true);

            // Every panel found is cast to basePanel by the foreach, so a plain Panel inside a
            // page would throw.
            foreach (basePanel c in l)
            {
                c.Location = new Point(tp.Parent.ClientRectangle.Left, tp.Parent.ClientRectangle.Top);
                c.ClientSize = new System.Drawing.Size(tp.Parent.DisplayRectangle.Width, tp.Parent.DisplayRectangle.Height);
            }
        }

        /// <summary>
        /// Fits tcTop between the menu and toolbar above and the status strip below, then resizes
        /// every page inside it.
        /// </summary>
        private void resize()
        {
            // With the designer sizes, a 944x562 client area, a 24-pixel menu, a 25-pixel toolbar
            // and a 24-pixel status strip give a 489-pixel-high tcTop placed at y = 49.
            tcTop.Height = ClientSize.Height - menuStrip1.Height - toolStrip1.Height - statusStrip1.Height;
            tcTop.Width = ClientSize.Width;
            tcTop.Location = new Point(this.ClientRectangle.Left, menuStrip1.Height + toolStrip1.Height);

            foreach (TabPage p in tcTop.Controls)
            {
                resizeTabPage(p);
            }
        }

        /// <summary>
        /// Resets the image for New: every byte is zeroed, then a fixed set of bytes is filled in.
        /// </summary>
        private void initData()
        {
            for (int i = 0; i < data.Length; i++)
                data[i] = 0;

            // Bytes 1 to 6 become 0xFF with bytes 0 and 7 left at zero, which is the header
            // pattern the device read paths require.
            data[0x01] = 0xFF;
            data[0x02] = 0xFF;
            data[0x03] = 0xFF;
            data[0x04] = 0xFF;
            data[0x05] = 0xFF;
            data[0x06] = 0xFF;
            data[0x12] = 0x01;
            data[0x13] = 0x03;
            data[0x26] = 0x01;  // 38
            data[0x27] = 0x01;
            data[0x28] = 0x01;
            data[0x29] = 0x01;
            data[0x2a] = 0x01;
            data[0x2b] = 0x01;
            data[0x2c] = 0x01;
            data[0x2d] = 0x01;
            data[0x2e] = 0x01;
            data[0x2f] = 0x01;
            data[0x30] = 0x01;
            data[0x31] = 0x01;
            data[0x32] = 0x01;
            data[0x33] = 0x01;
            data[0x34] = 0x01;  //52
            data[0x35] = 0x01;
        }

        /// <summary>
        /// Only rebuilds the controls; callers must follow with updateValues to show the bytes.
        /// </summary>
        private void buildDisplay()
        {
            setStatus("Building");
            buildTopTabs();
        }

        private void buildTopTabs()
        {
            // Timers are stopped and disposed before the pages they may belong to are disposed.
            testToolStripMenuItem_Click(null, null);

            {
                List<Control> tpTop = Util.findControlsOfType(tcTop.Controls, new TabPage(), true);
                // No page is selected while they go: under Mono, a focused control disposed with
                // its page sends focus to tcTop, which throws when its selected page is gone.
                tcTop.SelectedIndex = -1;
                foreach (TabPage c in tpTop)
                    c.Dispose();
            }

            TabPage l_tabPage = new TabPage("VESA BLOCK");
            l_tabPage.UseVisualStyleBackColor = true;

            tcVesaBlock tc0vesa = new tcVesaBlock(data, 0);
            l_tabPage.Controls.Add(tc0vesa);
            tcTop.TabPages.Add(l_tabPage);

            // The CEA tab count is data[126], capped at block_cea_count: data[126] = 3 with a cap
            // of 1 gives one CEA tab.
            for (int i = 1; i <= data[126] && i <= block_cea_count; i++)
            {

                l_tabPage = new TabPage("CEA Block " + i.ToString());
                l_tabPage.UseVisualStyleBackColor = true;
                tcCeaBlock tc0cea = new tcCeaBlock(data, 1);
                l_tabPage.Controls.Add(tc0cea);
                tcTop.TabPages.Add(l_tabPage);
            }

            // New pages take their size from resize, because they are created at default size.
            resize();
        }

        /// <summary>
        /// Sets the mode and hands it to each page's control; the default false gives read-only.
        /// </summary>
        private void updateReadOnly(bool editMode = false)
        {
            // This status line still shows the old mode; the closing setStatusIdle repaints it
            // with the new one.
            setStatus("Read/Write");

            _editMode = editMode;

            toolStripEdit.Image = _editMode ? Resource.Unlock : Resource.Lock;

            // Only controls placed directly on a top-level page are updated; each baseTabControl
            // passes the mode on itself.
            foreach (TabPage t in this.tcTop.TabPages)
                foreach (Control c in t.Controls)
                    if (c is baseTabControl)
                        ((baseTabControl)c).updateReadOnly(editMode);

            refreshMenu();
            setStatusIdle();
        }

        /// <summary>
        /// Makes every 128-byte block sum to 0 modulo 256 by setting its last byte, for all
        /// block_count blocks, not only the shown ones.
        /// </summary>
        private void updateCheckSums()
        {
            for (int i = 0; i < block_count; i++)
            {
                int sum = 0;

                for (int j = 0; j < 127; j++)
                    sum += data[block_size * i + j];

                // If bytes 0 to 126 sum to 755, (256 - 755) & 0xff is 13, and 755 + 13 = 768,
                // which is 3 * 256.
                data[block_size * i + 127] = (byte)((256 - sum) & 0xff);
            }
        }

        /// <summary>
        /// Copies each tab's edited block back into data, then rewrites the extension count, each
        /// CEA native count and the checksums, in that order, so the checksums cover the rewritten
        /// bytes.
        /// </summary>
        private void updateData()
        {
            setStatus("Updating Data");
            this.Refresh();

            for (int i = 0; i < tcTop.TabPages.Count; i++)
            {
                foreach (Control c in tcTop.TabPages[i].Controls)
                {
                    if (c is baseTabControl)
                    {
                        // Tab i fills block i, so tab order must match block order in data.
                        Buffer x = ((baseTabControl)c).updateData();
                        for (int j = 0; j < block_size; j++)
                            data[block_size * i + j] = x.data[j];
                    }
                }
            }

            // The extension count always follows the tab count, which undoes any increment that
            // buildTopTabs capped.
            data[126] = (byte)(tcTop.TabPages.Count - 1);

            try
            {
                // The native count is read from a fixed control path inside each CEA page. The
                // first page that lacks that layout throws into the empty catch, and the pages
                // after it keep their old nibble.
                for (int l = 1; l < tcTop.TabPages.Count; l++)
                {
                    TabControl t = (TabControl)tcTop.TabPages[l].Controls[0];
                    gbCeaShortVideo c = (gbCeaShortVideo)(t.TabPages[1].Controls[0].Controls[0]);

                    // Only the low nibble changes: byte 0xE2 with 5 native formats becomes 0xE0 +
                    // 5 = 0xE5.
                    data[block_size * l + 3] = (byte)((data[block_size * l + 3] & 0xF0) + (c.nativeCount() & 0x0F));
                }
            }
            catch (Exception ex)
            {
            }


            // Runs after all other byte changes so the checksums match the final bytes.
            updateCheckSums();

            setStatusIdle();
        }

        /// <summary>
        /// Hands each tab a copy of its block from data, the reverse of updateData.
        /// </summary>
        private void updateValues()
        {
            // One Buffer is refilled for every tab, so a control that keeps the reference sees it
            // overwritten by later tabs.
            Buffer x = new Buffer();

            setStatus("Updating Values");
            this.Refresh();

            for (int i = 0; i < tcTop.TabPages.Count; i++)
            {
                foreach (Control c in tcTop.TabPages[i].Controls)
                {
                    if (c is baseTabControl)
                    {
                        for (int j = 0; j < block_size; j++)
                            x.data[j] = data[block_size * i + j];
                        x.len = block_size;
                        x.offset = 0;
                        ((baseTabControl)c).updateValues(x);
                    }
                }
            }

            // The mode is applied again so freshly filled controls take the current read-only
            // state.
            updateReadOnly(_editMode);

            setStatusIdle();
        }

        /// <summary>
        /// Builds a blank image in a new array and opens it in read/write mode.
        /// </summary>
        private void allNew()
        {
            setStatus("new");

            data = new byte[block_count * block_size];

            initData();

            buildDisplay();
            updateReadOnly(true);
            setStatusIdle();
        }

        /// <summary>
        /// Repaints the activity, mode and error labels and the title. Stored error text from
        /// setStatusError only becomes visible through this call.
        /// </summary>
        private void setStatus(string str)
        {
            tssStatus.Text = str;

            tssReadMode.Text = _editMode ? "Read/Write" : "Read Only";
            tssReadMode.BackColor = _editMode ? Color.Yellow : Color.LightGreen;

            // The error label turns MistyRose only when the text is not blank, and reverts to the
            // control colour otherwise.
            tssError.Text = errorStatus;
            tssError.BackColor = errorStatus != null && !errorStatus.Trim().Equals("") ? Color.MistyRose : SystemColors.Control;

            statusStrip1.Update();

            // The title always carries the current filename, or nothing after it when none is set.
            this.Text = Form1.getTitleText() + "  " + filename;
        }
        private void setStatusIdle()
        {
            setStatus("Idle");
        }



        /// <summary>
        /// Enables menu entries from _dataReal, _editMode and filename; New, Open, Preferences,
        /// Exit, Help, the CEA menu and the device reads are always enabled.
        /// </summary>
        private void refreshMenu()
        {
            newToolStripMenuItem.Enabled = true;
            openToolStripMenuItem.Enabled = true;
            // Save needs a file name, so data read from a device must first go through Save As.
            saveToolStripMenuItem.Enabled = _dataReal && !filename.Equals("");
            saveAsToolStripMenuItem.Enabled = _dataReal;
            exportATVToolStripMenuItem.Enabled = _dataReal;
            preferencesToolStripMenuItem.Enabled = true;
            exitToolStripMenuItem.Enabled = true;

            CeaToolStripMenuItem.Enabled = true;
            addBlockToolStripMenuItem.Enabled = _dataReal && _editMode;
            deleteBlockToolStripMenuItem.Enabled = _dataReal && _editMode;
            sPALocationToolStripMenuItem.Enabled = true;

            // Script and Raw need loaded data, a file name and read/write mode together.
            scriptToolStripMenuItem1.Enabled = _dataReal && !filename.Equals("") && _editMode;
            rawToolStripMenuItem.Enabled = _dataReal && !filename.Equals("") && _editMode;

            toolStripEdit.Enabled = _dataReal;
            toolStripCheck.Enabled = _dataReal && _editMode;


            HelpToolStripMenuItem.Enabled = true;

            toolsToolStripMenuItem.Enabled = true;
            aardvarkWriteToolStripMenuItem.Enabled = _dataReal;
            aardvarkReadToolStripMenuItem.Enabled = true;
            readViaServerToolStripMenuItem.Enabled = true;
            writeViaServerToolStripMenuItem.Enabled = _dataReal;
        }

        /// <summary>
        /// Only stores padded text; nothing changes on screen until the next setStatus call.
        /// </summary>
        public static void setStatusError(string str)
        {
            errorStatus = "  " + str + "  ";
        }

        /// <summary>
        /// Reuses a running server when its pipe answers. Otherwise it launches the server and
        /// tries to connect once more after a fixed wait.
        /// </summary>
        private bool connectToServer()
        {
            RegistryKey key;
            string appPath;

            //if server is already running, then don't start another one
            if (pipe.TryConnectToPipe())
                return true;

            // CreateSubKey makes the key if it is absent, so GetValue reads from an existing key
            // and falls back to "" when the value is missing.
            key = Registry.CurrentUser.CreateSubKey(@"Software\DortaTor\AVES");
            appPath = (string)Registry.GetValue(key.Name, "AVES2StartupPath", "");
            key.Close();

            Process p = new Process();
            try
            {
                p.StartInfo.UseShellExecute = false;
                // An empty path gives a file name starting with a backslash, which Process.Start
                // resolves against the current drive.
                p.StartInfo.FileName = appPath + "\\AVESServer.exe";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                p.Start();
            }
            catch (Exception ex)
            {
                // A failed launch only goes to the console; errorStatus is not set, so the caller
                // shows no message.
                Console.WriteLine(ex.Message);
                return false;
            }

            //give time for server to start
            Thread.Sleep(2000);

            //now try to connect to the pipe
            if (!pipe.TryConnectToPipe())
            {
                setStatusError("Unable to connect to pipe");
                setStatusIdle();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts a USB or serial link that is already open; with no link it tries USB, then
        /// serial, checking the type after each attempt.
        /// </summary>
        private bool connectToTarget()
        {
            string line = "";

            //see what devices are already connected
            line = getConnectionType();

            if (line == "")
            {
                setStatusError("Unable to get connection type");
                setStatusIdle();
                return false;
            }

            // The reply of each OPEN is ignored; only a fresh CONNECTTYPE query decides success.
            if (line == "NONE")
            {
                //if it is not already connected to something then try to connect

                //first try USB
                pipe.Transaction(@"OPEN USB", ref line);

                if (getConnectionType() != "NONE")
                    return true;

                //if we didn't get a connection then attempt serial
                pipe.Transaction(@"OPEN SERIAL", ref line);

                if (getConnectionType() != "NONE")
                    return true;

                //if we got here we don't have a serial or usb type connection, bail
                setStatusError("error connecting to target");
                setStatusIdle();
                return false;
            }

            if (line == "USB" || line == "SERIAL")
            {
                //if it is already connected to USB or serial, then just return true
                return true;
            }

            // Any other connection type fails without setting an error.
            return false;
        }

        /// <summary>
        /// Returns the second word of the CONNECTTYPE reply, upper-cased, or "NONE" when there is
        /// no pipe client.
        /// </summary>
        private string getConnectionType()
        {
            string reply = "";
            string[] words;

            if (pipe == null)
                return "NONE";

            pipe.Transaction("CONNECTTYPE", ref reply);

            // A reply "ACK usb" splits into ["ACK", "usb"] and returns "USB".
            words = reply.Trim().Split(new char[] { ' ' });
            // A NACK reply maps to "" so that callers can tell a failure apart from "NONE". A
            // reply with a single word would throw at words[1].
            if (words[0].ToUpper() == "NACK")
                return "";
            else
                return words[1].ToUpper();
        }

        /// <summary>
        /// Reads 256 bytes one register at a time into a local buffer, so data changes only after
        /// the whole read passes the header check.
        /// </summary>
        private bool readEDIDviaServer()
        {
            int percent = 0;
            string cmd;
            string reply = "";
            byte[] r = new byte[256];

            for (int i = 0; i < 256; i++)
            {
                // Updates at i = 0, 25, ..., 250, eleven times, showing 0% up to 100%.
                if (i % 25 == 0)
                {
                    setStatus("Reading EDID " + percent.ToString() + "%");
                    percent += 10;
                }

                // The register offset goes as two hex digits: i = 26 sends "read port rdi2c A0
                // 1A".
                cmd = "read port rdi2c A0 " + i.ToString("X2");

                pipe.Transaction(cmd, ref reply);

                string[] words = reply.Split(' ');

                if (words.Count() < 4)
                {
                    setStatusError("error reading from target");
                    setStatusIdle();
                    return false;
                }

                // The fourth word of the reply is parsed as the byte's hex value; a word that is
                // not hex throws out of this method.
                r[i] = Convert.ToByte(words[3].Trim(), 16);
            }

            // Bytes 0 to 7 must read 00 FF FF FF FF FF FF 00; any other header leaves data
            // untouched.
            if (!(r[0] == 0x00 && r[1] == 0xFF && r[2] == 0xFF && r[3] == 0xFF
                && r[4] == 0xFF && r[5] == 0xFF && r[6] == 0xFF && r[7] == 0x00))
            {
                setStatusError("Bad EDID header");
                setStatusIdle();
                return false;
            }
            else
            {
                for (int i = 0; i < 256; i++) data[i] = r[i];
            }

            return true;
        }

        /// <summary>
        /// Connects to the server, then to the target, then sends the setup commands; the label
        /// shows progress and then the link type.
        /// </summary>
        private bool makeConnection()
        {
            string s = "";

            toolStripStatusLabel2.Text = "Attempting Connection";
            statusStrip1.Refresh();

            if (connectToServer() && connectToTarget())
            {
                // The setup commands are sent in this fixed order and their replies are ignored.
                pipe.Transaction("write port XRC+", ref s);
                pipe.Transaction("WRITE port stoprep", ref s);
                pipe.Transaction("MEM STORE REPEATER OFF", ref s);
                pipe.Transaction("SET timeout 25", ref s);
                pipe.Transaction("SET multiline 0", ref s);

                toolStripStatusLabel2.Text = getConnectionType();
                statusStrip1.Refresh();

                return true;
            }
            return false;
        }

        /// <summary>
        /// On success the image is shown read-only and filename is cleared, so it can only be saved
        /// through Save As.
        /// </summary>
        private void readViaServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";

            if (makeConnection() && readEDIDviaServer())
            {
                buildDisplay();
                updateValues();
                updateReadOnly(false);
                _dataReal = true;
                filename = "";
                refreshMenu();
            }
            // The label is reset whether or not the read succeeded.
            toolStripStatusLabel2.Text = "unconnected";
            setStatusIdle();
        }

        /// <summary>
        /// Writes bytes 0 to 255 one at a time and stops at the first reply whose first word is not
        /// ACK. The result is reported only through errorStatus.
        /// </summary>
        private void writeEDIDviaServer()
        {
            int percent = 0;
            string cmd;
            string reply = "";

            for (int i = 0; i < 256; i++)
            {
                if (i % 25 == 0)
                {
                    setStatus("Writing EDID " + percent.ToString() + "%");
                    percent += 10;
                }

                cmd = "write port wri2c A0 " + i.ToString("X2") + " " + data[i].ToString("X2");

                pipe.Transaction(cmd, ref reply);

                string[] words = reply.Split(' ');

                // A failure partway leaves the target with the bytes written up to that point.
                if (!(words.Count() >= 1 && words[0].ToUpper() == "ACK"))
                {
                    setStatusError("Error writing to target");
                    setStatusIdle();
                    return;
                }
            }
        }

        /// <summary>
        /// Writes only bytes 0 to 255 of data, that is, the first two blocks.
        /// </summary>
        private void writeViaServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";

            // check() brings data and its checksums up to date; its result does not stop the
            // write.
            check();

            if (!makeConnection())
            {
                setStatusError("error reading from target");
                setStatusIdle();
            }
            else
            {

                writeEDIDviaServer();
                toolStripStatusLabel2.Text = "unconnected";
                setStatusIdle();
            }

        }

        /// <summary>
        /// Syncs data from the controls, then shows the result back in them. The data counts as
        /// valid when nothing called setStatusError during the two passes.
        /// </summary>
        private bool check()
        {
            updateData();
            updateValues();

            this.Refresh();

            // errorStatus must be non-null here; every shown caller clears it to "" first, which
            // also keeps old errors from counting.
            return (errorStatus.Trim().Length == 0);
        }

        /// <summary>
        /// Opens the first adapter found and configures it for I2C with the pull-up and
        /// target-power settings from preferences; returns false when none is found or opened.
        /// </summary>
        private bool openAardvark()
        {
            bool b = false;

            ushort[] ports = new ushort[16];
            uint[] ids = new uint[16];
            int num_elts = 16;
            int numDevices = 0;

            try
            {
                // A failure of the API call, for example a missing native library, counts as zero
                // devices rather than an error.
                numDevices = AardvarkApi.aa_find_devices_ext(num_elts, ports, num_elts, ids);
            }
            catch (Exception ex)
            {
                numDevices = 0;
            }

            if (numDevices > 0)
            {
                try
                {
                    numDevices = AardvarkApi.aa_find_devices_ext(num_elts, ports, num_elts, ids);
                    // Only ports[0] is opened; a negative handle means the open failed and is
                    // returned as false without configuration.
                    aaHandle = AardvarkApi.aa_open(ports[0]);
                    if (aaHandle < 0)
                        return false;

                    // Pull-ups and target power follow the AardvarkPullup and AardvarkPower
                    // settings, each either on for both lines or off.
                    AardvarkApi.aa_configure(aaHandle, AardvarkConfig.AA_CONFIG_SPI_I2C);
                    AardvarkApi.aa_i2c_pullup(aaHandle, persistentData.getBool("AardvarkPullup") ? AardvarkApi.AA_I2C_PULLUP_BOTH : AardvarkApi.AA_I2C_PULLUP_NONE);
                    AardvarkApi.aa_target_power(aaHandle, persistentData.getBool("AardvarkPower") ? AardvarkApi.AA_TARGET_POWER_BOTH : AardvarkApi.AA_TARGET_POWER_NONE);
                    AardvarkApi.aa_i2c_bitrate(aaHandle, 50);
                    AardvarkApi.aa_i2c_bus_timeout(aaHandle, 150);

                    toolStripStatusLabel2.Text = "Aardvark";
                    toolStrip1.Refresh();

                    b = true;
                }
                catch (Exception ex)
                {
                    b = false;
                }
            }

            return b;
        }

        /// <summary>
        /// Callers must call this once after each successful openAardvark, on both the success and
        /// the error paths.
        /// </summary>
        private void closeAardvark()
        {
            AardvarkApi.aa_close(aaHandle);

            toolStripStatusLabel2.Text = "unconnected";
            toolStrip1.Refresh();
        }

        /// <summary>
        /// Starts a blank image in read/write mode, detached from any file and from the file
        /// watcher.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filename = "";
            allNew();
            this.Refresh();
            // The updateData and updateValues round trip computes the extension count and
            // checksums for the blank image and shows them.
            updateData();
            updateValues();
            tearDownWatcher();

            _dataReal = true;
            filename = "";
            errorStatus = "";
            setStatusIdle();
            refreshMenu();
        }

        /// <summary>
        /// The tab control is hidden while the file is chosen and the pages are rebuilt, and shown
        /// again on every exit path.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();


            tcTop.Visible = false;
            errorStatus = "";

            setStatus("opening");

            openFileDialog1.InitialDirectory = persistentData.getString("WorkingDirectory");
            openFileDialog1.Filter = "dat files (*.dat)|*.dat|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = false;

            DialogResult result = DialogResult.Cancel;

            if ((result = openFileDialog1.ShowDialog()) == DialogResult.OK)
            {
                filename = openFileDialog1.FileName;
                persistentData.setString("WorkingDirectory", Path.GetDirectoryName(filename));

                // Read-only mode is set before loading, so an opened file always starts locked.
                updateReadOnly(false);

                refreshMenu();
            }
            else if (result == DialogResult.Cancel)
            {

                refreshMenu();
                setStatusIdle();

                tcTop.Visible = true;
                return;
            }

            // Other dialog results also reach this call and reload the previous filename.
            readDataFile();
            // The watcher is removed after an Open; only the -f argument and Raw set one up.
            tearDownWatcher();

            tcTop.Visible = true;
        }

        /// <summary>
        /// Writes the shown blocks to filename in the dump layout, after a check and an optional
        /// prompt.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StreamWriter sw = null;

            errorStatus = "";

            // A failed check only asks for confirmation, and answering Yes saves the data with its
            // errors.
            if (check() == false)
            {
                if (System.Windows.Forms.MessageBox.Show("Data has errors, Do you still want to save?", "Save Data", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            try
            {
                setStatus("Saving");

                // The file is overwritten; a failure to open or write it only sets the error
                // status.
                sw = new StreamWriter(filename);

                if (sw != null)
                {
                    writeData(sw);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                setStatusError("Error: Could not write file to disk");
            }

            setStatusIdle();
        }

        /// <summary>
        /// Asks for a path and writes the dump layout there; the working directory changes only
        /// after a write succeeds.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StreamWriter sw = null;

            SaveFileDialog sfd = new SaveFileDialog();

            errorStatus = "";

            if (check() == false)
            {
                if (System.Windows.Forms.MessageBox.Show("Data has errors, Do you still want to save?", "Save Data", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            sfd.InitialDirectory = persistentData.getString("WorkingDirectory");
            sfd.Filter = "dat files (*.dat)|*.dat|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = false;
            // The dialog opens on the current file's name in the stored working directory.
            sfd.FileName = Path.GetFileName(filename);

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // filename changes as soon as the dialog returns OK, even if the write then fails.
                filename = sfd.FileName;

                try
                {
                    setStatus("Saving");

                    sw = new StreamWriter(filename);

                    if (sw != null)
                    {
                        writeData(sw);
                        sw.Close();
                        persistentData.setString("WorkingDirectory", Path.GetDirectoryName(filename));
                    }
                }
                catch (Exception ex)
                {
                    setStatusError("Error: Could not write file to disk. Original error" );
                }
            }
            refreshMenu();
            setStatusIdle();
        }

        /// <summary>
        /// Same flow as Save As, but it writes the 256-byte ATV layout.
        /// </summary>
        private void exportATVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            errorStatus = "";

            if (check() == false)
            {
                if (System.Windows.Forms.MessageBox.Show("Data has errors, Do you still want to save?", "Save Data", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            sfd.InitialDirectory = persistentData.getString("WorkingDirectory");
            sfd.Filter = "dat files (*.dat)|*.dat|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = false;
            sfd.FileName = Path.GetFileName(filename);

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // filename now names the exported file, so a later Save writes the dump layout to
                // that path.
                filename = sfd.FileName;

                try
                {
                    setStatus("Saving");

                    writeATVData(filename);
                    persistentData.setString("WorkingDirectory", Path.GetDirectoryName(filename));
                }
                catch (Exception ex)
                {
                    setStatusError("Could not write file to disk");
                }
            }
            refreshMenu();
            setStatusIdle();
        }

        /// <summary>
        /// The Settings form is modeless, so the editor stays usable while it is open.
        /// </summary>
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";

            System.Windows.Forms.Form f = new Settings();
            f.Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sizes the tab area and sets the menu state before any data exists.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            resize();
            refreshMenu();
        }

        /// <summary>
        /// In read/write mode the user is offered Save As first; cancelling it does not stop the
        /// close.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_editMode)
                saveAsToolStripMenuItem_Click(null, null);

            eraseWatchedFileFromServer();

            if (persistentData.getBool("CloseTextEditor"))
            {
                // The process name is the editor setting without folder or extension, so
                // "notepad.exe" matches processes named "notepad".
                var name = System.IO.Path.GetFileNameWithoutExtension(persistentData.getString("Editor"));
                Process[] ps;
                try
                {
                    ps = Process.GetProcessesByName(name);
                    // Only the first matching process gets a close request.
                    if (ps.Count() > 0)
                        ps[0].CloseMainWindow();
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            resize();
        }

        /// <summary>
        /// Saves edits to data, raises the extension count and rebuilds; the new tab shows whatever
        /// bytes the next block already holds.
        /// </summary>
        private void addBlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";

            tcTop.Visible = false;

            updateData();
            // With block_cea_count 1 and data[0x7e] = 1, this gives 2, buildTopTabs still builds
            // one CEA tab, and updateData writes 1 back.
            data[0x7e]++;

            buildDisplay();

            // Loading, pulling back and loading again shows the recomputed count, native nibble
            // and checksums in the controls.
            updateValues();
            updateData();

            updateValues();

            updateReadOnly(true);

            tcTop.Visible = true;
        }

        /// <summary>
        /// Moves every block after the given one down by one block; the last block keeps its old
        /// bytes, so they appear twice.
        /// </summary>
        private void deleteDataBlock(int block)
        {
            errorStatus = "";

            // With 128-byte blocks, deleting block 1 copies bytes 256 onward to 128 onward.
            for (int i = (block + 1) * block_size, j = block * block_size; i < data.Length; i++, j++)
            {
                data[j] = data[i];
            }
        }

        /// <summary>
        /// Removes the selected CEA block, or hides the only one, then rebuilds the display.
        /// </summary>
        private void deleteBlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";

            tcTop.Visible = false;

            updateData();
            // With one CEA block only the count drops; its bytes stay in data, and adding a block
            // again brings them back.
            if (data[0x7e] == 1)
            {
                data[0x7e] -= 1;
            }
            else
            {
                // With the VESA tab selected and more than one CEA block, nothing is removed.
                if (data[0x7e] > 1 && tcTop.SelectedIndex > 0)
                {
                    deleteDataBlock(tcTop.SelectedIndex);
                    data[0x7e] -= 1;
                }
            }
            buildDisplay();

            updateValues();
            updateData();

            updateValues();

            updateReadOnly(true);

            tcTop.Visible = true;
        }

        /// <summary>
        /// Shows the result of a check through the error label only.
        /// </summary>
        private void CheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";
            check();
        }

        /// <summary>
        /// Flips between read-only and read/write for all tabs.
        /// </summary>
        private void editToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            errorStatus = "";
            updateReadOnly(!_editMode);
        }

        /// <summary>
        /// Saves the file, then opens it in the configured external editor; the watcher set up here
        /// reloads the file when the editor saves it.
        /// </summary>
        private void rawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";

            // savingFile makes watcher_Changed ignore the change caused by this program's own
            // save; the short sleeps keep it set while that event arrives.
            savingFile = true;
            setUpWatcher();

            Thread.Sleep(100);

            // This goes through the normal Save path, with its check and its prompt.
            saveToolStripMenuItem_Click(null, null);

            Thread.Sleep(100);

            savingFile = false;

            string s = persistentData.getString("Editor");

            try
            {
                ProcessStartInfo info = new ProcessStartInfo(s);
                info.WindowStyle = ProcessWindowStyle.Normal;
                // The path is quoted so that paths with spaces reach the editor as one argument.
                info.Arguments = "\"" + filename + "\"";
                Process.Start(info);
            }
            catch (Exception ex)
            {
                setStatusError("Raw Editor Error");
            }
        }

        /// <summary>
        /// Opens the help page in the html folder beside the executable through the shell's file
        /// association.
        /// </summary>
        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";
            try
            {
                Process.Start(System.Windows.Forms.Application.StartupPath + "\\html\\EEdit2Page1.htm");
            }
            catch (Exception ex)
            {
                setStatusError("Explorer Error");
            }
        }


        /// <summary>
        /// Opens the script form only when the data passes check with no error text.
        /// </summary>
        private void scriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";

            if (!check() || !errorStatus.Trim().Equals(""))
                return;

            // The script form gets the slave address from the dump file and the number of shown
            // blocks.
            FormScript f = new FormScript(edidSlaveAddress, tcTop.TabPages.Count);
            f.Show();
            return;

        }


        /// <summary>
        /// Finds the first CEA data block whose tag bits equal 3 in the first CEA tab and passes
        /// the offset four bytes past its header to FormSPA, or 0 when no block matches.
        /// </summary>
        private void sPALocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";

            Form f;
            byte spa = 0;

            updateData();
            updateValues();

            // With no CEA tab the form opens with offset 0.
            if (tcTop.TabCount < 2)
            {
                spa = 0;
            }
            else
            {
                var ceablock = tcTop.TabPages[1];
                tcCeaBlock tc = (tcCeaBlock)ceablock.Controls[0];

                ListBlockOffset l = tc.listBlockOffset;

                for (int i = 0; i < l.Count(); i++)
                {
                    // List offsets are relative to the first CEA block at byte 128, so offset 0x20
                    // points to data[0xA0].
                    int offsetInData = 128 + l.lst[i].offset;

                    // The tag is the top three bits: a header byte of 0x67 gives 0x67 >> 5 = 3,
                    // and spa becomes 0xA0 + 4 = 0xA4.
                    if (((data[offsetInData] >> 5) & 0X07) == 3)
                    {
                        spa = (byte)(offsetInData + 4);
                        break;
                    }
                }

            }
            f = new FormSPA(spa);
            f.ShowDialog();
        }

        /// <summary>
        /// Writes bytes 0 to 255 of data to device 0x50, one register at a time, through the
        /// Aardvark adapter.
        /// </summary>
        private void aardvarkWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";
            byte[] data2write = new byte[2];
            AardvarkI2cStatus r;
            ushort i2cCount = 0;
            int percent = 0;

            // The repeated updateData and updateValues passes leave data holding the current edits
            // with fresh checksums; the check result does not stop the write.
            check();

            updateData();
            updateValues();

            updateData();

            if (openAardvark())
            {
                for (int i = 0; i < 256; i++)
                {
                    if (i % 25 == 0)
                    {
                        setStatus("Writing EDID " + percent.ToString() + "%");
                        percent += 10;
                    }

                    // Each write carries the register offset and then its value, so byte 0x10 goes
                    // as [0x10, data[0x10]].
                    data2write[0] = (byte)i;
                    data2write[1] = data[i];

                    r = (AardvarkI2cStatus)AardvarkApi.aa_i2c_write(aaHandle, 0x50, AardvarkI2cFlags.AA_I2C_NO_FLAGS, 2, data2write);
                    // Zero-length writes are repeated up to 100 times until one returns OK, so the
                    // next byte is only sent once the device answers again.
                    for (int j = 0; j < 100; j++)
                    {
                        r = (AardvarkI2cStatus)AardvarkApi.aa_i2c_write_ext(aaHandle, 0x50, AardvarkI2cFlags.AA_I2C_NO_FLAGS, 0, data2write, ref i2cCount);
                        if (r == AardvarkI2cStatus.AA_I2C_STATUS_OK)
                            break;
                    }
                    // After 100 failed attempts the adapter is closed and the write stops, leaving
                    // the bytes already written on the device.
                    if (r != AardvarkI2cStatus.AA_I2C_STATUS_OK)
                    {
                        closeAardvark();
                        setStatusError("Error writing data");
                        setStatusIdle();
                        return;
                    }
                }
                closeAardvark();
            }
            else
            {
                setStatusError("Unable to open Aardvark adpater");
            }
            refreshMenu();
            setStatusIdle();
        }

        /// <summary>
        /// Sets the device's register pointer to 0, then reads 256 bytes in one transfer, and
        /// accepts them only with a valid header.
        /// </summary>
        private void aardvarkReadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            errorStatus = "";

            byte[] r = new byte[256];
            byte[] dataToWrite = new byte[1];
            AardvarkI2cStatus result;
            ushort i2cCount = 0;

            if (openAardvark())
            {
                dataToWrite[0] = 0;

                // NO_STOP keeps the bus held between the pointer write and the read.
                result = (AardvarkI2cStatus)AardvarkApi.aa_i2c_write_ext(aaHandle, 0x50, AardvarkI2cFlags.AA_I2C_NO_STOP, 1, dataToWrite, ref i2cCount);

                if (result != AardvarkI2cStatus.AA_I2C_STATUS_OK)
                {
                    closeAardvark();
                    setStatusError("Unable to read EDID");
                    setStatusIdle();
                    return;
                }

                // i2cCount is not compared with 256; only the status decides success.
                result = (AardvarkI2cStatus)AardvarkApi.aa_i2c_read_ext(aaHandle, 0x50, AardvarkI2cFlags.AA_I2C_NO_STOP, 256, r, ref i2cCount);

                if (result != AardvarkI2cStatus.AA_I2C_STATUS_OK)
                {
                    closeAardvark();
                    setStatusError("Unable to read EDID");
                    setStatusIdle();
                    return;
                }

                closeAardvark();

            }
            else
            {
                setStatusError("Unable to open Aardvark adpater");
                setStatusIdle();
                return;
            }

            // Same header test as the server read; on failure data and the display stay unchanged.
            if (!(r[0] == 0x00 && r[1] == 0xFF && r[2] == 0xFF && r[3] == 0xFF
                    && r[4] == 0xFF && r[5] == 0xFF && r[6] == 0xFF && r[7] == 0x00))
            {
                setStatusError("Bad header");
                setStatusIdle();
            }
            else
            {
                for (int i = 0; i < 256; i++) data[i] = r[i];

                buildDisplay();
                updateValues();
                updateReadOnly(false);
                _dataReal = true;
                filename = "";
                refreshMenu();
                setStatusIdle();
            }
        }

        /// <summary>
        /// Non-null only while a file is being watched; tearDownWatcher disposes it and sets it
        /// back to null.
        /// </summary>
        private FileSystemWatcher fileWatcher;

        /// <summary>
        /// Watches the current file for changes made outside, as the EnableWatcher setting says.
        /// </summary>
        private void setUpWatcher()
        {
            tearDownWatcher();
            if (!persistentData.getBool("EnableWatcher") || filename.Equals(""))
                return;
            // The full path splits into the folder and the file name the watcher needs, so a
            // relative filename works too.
            string path = Path.GetFullPath(filename);
            fileWatcher = new FileSystemWatcher(Path.GetDirectoryName(path), Path.GetFileName(path));
            // Only writes and size changes raise Changed.
            fileWatcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.Size;
            fileWatcher.Changed += new FileSystemEventHandler(watcher_Changed);
            fileWatcher.EnableRaisingEvents = true;
        }

        private void tearDownWatcher()
        {
            if (fileWatcher != null)
            {
                fileWatcher.Dispose();
                fileWatcher = null;
            }
        }

        /// <summary>
        /// Must run before any watcher event arrives from another thread, because watcher_Changed
        /// invokes this delegate.
        /// </summary>
        public void initDelegates()
        {
            Form1.watcherDelegate = new Form1.watcher(this.watcherMethod);
        }

        /// <summary>
        /// The one-second pause gives the writing program time to finish before the reload. It runs
        /// on the UI thread, so the form is frozen meanwhile.
        /// </summary>
        public void watcherMethod()
        {

            Thread.Sleep(1000);

            readDataFile();

        }

        /// <summary>
        /// Write time of the last reload, so several Changed events for one save cause only one
        /// reload.
        /// </summary>
        DateTime lastRead = DateTime.MinValue;
        /// <summary>
        /// Set by Raw around its own save so that save does not trigger a reload.
        /// </summary>
        bool savingFile = false;

        /// <summary>
        /// FileSystemWatcher raises this on a worker thread, so the reload is sent to the UI thread
        /// when needed.
        /// </summary>
        public void watcher_Changed(object source, FileSystemEventArgs e)
        {
            // The time is read from filename, which still names the watched file unless Open or
            // Save As changed it.
            DateTime lastReadTime = System.IO.File.GetLastWriteTime(filename);

            if (lastReadTime != lastRead && !savingFile)
            {
                if (this.InvokeRequired)
                {

                    this.Invoke(Form1.watcherDelegate);
                }
                else
                {
                    watcherMethod();
                }
                // The time is stored only after the reload has run.
                lastRead = lastReadTime;
            }

        }

        /// <summary>
        /// Stops, closes and disposes every shared timer and empties the list; buildTopTabs calls
        /// it with null arguments.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (System.Timers.Timer t in Form1.timers)
            {
                t.Enabled = false;
                t.Stop();
                t.Close();
                t.Dispose();
            }
            Form1.timers.Clear();
        }



    }
}
