using System;
using System.Windows.Forms;

namespace EEdit2
{
    static class Program
    {
        /// <summary>
        /// Starts the editor with the command line (-f&lt;path&gt;, -k&lt;key&gt;).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1(args);
            form.initDelegates();
            Application.Run(form);
        }
    }
}
