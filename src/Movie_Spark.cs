/*
 * Shows a launcher window for a disc that plays a chosen video file or starts bundled installers.
 * The constructor hides each extras button whose installer is missing under the relative EXTRAS
 * folder. It then picks the file to play from VIDEO_TS and shows its name. The click handlers
 * start those paths and swallow launch errors. Playing or exiting closes the application.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace MovieStart
{
    public partial class Movie_Spark : Form
    {
        private System.Windows.Forms.Label PlayButton;
        private System.Windows.Forms.Label Title1;
        private System.Windows.Forms.Label Title2;
        private System.Windows.Forms.Label exitButton;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label subButton;
        private System.Windows.Forms.Label codecButton;
        private System.Windows.Forms.Label playerButton;
        string playFile = "";

        public Movie_Spark()
        {
            InitializeComponent();
            try
            {
                // Paths are relative, so they resolve against the current working directory rather
                // than the executable's folder.
                if (!File.Exists("EXTRAS/MPFULL.EXE")) playerButton.Visible = false;
                if (!File.Exists("EXTRAS/SUBTITLE.EXE")) subButton.Visible = false;
                // The codec button stays visible if any one of the three installers exists,
                // matching the fallback order in codecButton_Click.
                if (!File.Exists("EXTRAS/DIVX_502.EXE") && !File.Exists("EXTRAS/DIVX_311/Register_DivX.exe") && !File.Exists("EXTRAS/XVID.EXE")) codecButton.Visible = false;


                // If the folder is missing or empty, the exception lands in the empty catch,
                // leaving playFile empty and Title2 unchanged.
                String[] files = Directory.GetFiles("VIDEO_TS/");
                playFile = files[0];
                // Strips the 9-character folder prefix and a 4-character extension, e.g.
                // "VIDEO_TS/MOVIE.ASX" (length 18) gives Substring(9, 5) = "MOVIE".
                Title2.Text = files[0].Substring(9, files[0].Length - (4 + 9));

                // When several names end in "ASX", the last one in the returned order wins.
                for (int i = 0; i < files.Length; i++)
                    if (files[i].EndsWith("ASX"))
                    {
                        playFile = files[i];
                        Title2.Text = files[i].Substring(9, files[i].Length - (4 + 9));
                    }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new Movie_Spark());
        }

        private void PlayButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(playFile);
                // The application exits whether or not the launch succeeds.
                Application.Exit();
            }
            catch
            {
                Application.Exit();
            }
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void codecButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first existing installer in this order is started.
                if (File.Exists("EXTRAS/DIVX_502.EXE"))
                    System.Diagnostics.Process.Start("EXTRAS/DIVX_502.EXE");
                else if (File.Exists("EXTRAS/DIVX_311/Register_DivX.exe"))
                    System.Diagnostics.Process.Start("EXTRAS/DIVX_311/Register_DivX.exe");
                else if (File.Exists("EXTRAS/XVID.EXE"))
                    System.Diagnostics.Process.Start("EXTRAS/XVID.EXE");

            }
            catch { }
        }

        private void subButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Visibility stands in for the file-existence check made in the constructor.
                if (subButton.Visible)
                    System.Diagnostics.Process.Start("EXTRAS/SUBTITLE.EXE");

            }
            catch { }
        }

        private void playerButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (playerButton.Visible)
                    System.Diagnostics.Process.Start("EXTRAS/MPFULL.EXE");

            }
            catch { }
        }

    }
}
