// Stand-in for the TracerX log viewer: shows the text of TracerX.log (written by the TracerX
// stand-in) in a read-only box with a Refresh button.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TracerXViewer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ViewerForm());
        }
    }

    class ViewerForm : Form
    {
        readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public ViewerForm()
        {
            ClientSize = new Size(800, 500);
            Button refresh = new Button { Text = "Refresh", Dock = DockStyle.Top };
            refresh.Click += delegate { ShowLog(); };
            Controls.Add(text);
            Controls.Add(refresh);
            Shown += delegate { ShowLog(); };
        }

        // The viewer lives in JYPlug-in, the log one folder up beside the program; a log in the
        // working folder is the fallback.
        static string LogPath()
        {
            string beside = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "TracerX.log"));
            return File.Exists(beside) ? beside : Path.Combine(Environment.CurrentDirectory, "TracerX.log");
        }

        void ShowLog()
        {
            string path = LogPath(), log = "";
            Text = "TracerX-Viewer - " + path;
            try
            {
                if (File.Exists(path))
                    using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.UTF8))
                        log = reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                log = ex.Message;
            }
            text.Text = log.Replace("\r\n", "\n").Replace("\n", "\r\n");
            text.SelectionStart = text.TextLength;
            text.ScrollToCaret();
        }
    }
}
