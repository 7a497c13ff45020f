/*
 * Builds a temporary disc root of small shell scripts that each write a ".ran" file beside
 * themselves when run, makes it the current directory and opens the menu form there. Tests click
 * labels through reflection, then check the title text, which install labels are visible, which
 * scripts left a marker and whether the form was disposed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MovieStart;
using Xunit;

public class MenuTests
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    // Starts the menu from a new disc root holding the given stand-ins, each leaving a marker when run.
    static Movie_Spark Start(params string[] files)
    {
        // A random folder gives every test its own disc root, so markers from one test never show
        // up in another.
        string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(root, "VIDEO_TS"));
        // The form and all relative paths here resolve against the process-wide current directory,
        // so it must be set before files are written and the form is created.
        Directory.SetCurrentDirectory(root);
        foreach (string file in files)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "#!/bin/sh\ntouch \"$0.ran\"\n");
        }
        // The scripts need the execute bit to be started as programs, and waiting ensures it is
        // set before any click.
        Process.Start("chmod", "-R +x .").WaitForExit();
        var form = new Movie_Spark();
        form.Show();
        return form;
    }

    static Label Get(Movie_Spark form, string name)
    {
        return (Label)typeof(Movie_Spark).GetField(name, Private).GetValue(form);
    }

    static void Click(Movie_Spark form, string name)
    {
        // Label offers no public way to raise Click, so the protected OnClick is invoked, which
        // runs the handler wired in InitializeComponent.
        typeof(Control).GetMethod("OnClick", Private).Invoke(Get(form, name), new object[] { EventArgs.Empty });
    }

    static bool Ran(string file)
    {
        // Polls up to 50 times at 100 ms, about five seconds, because the started process writes
        // its marker on its own schedule.
        for (int i = 0; i < 50 && !File.Exists(file + ".ran"); i++) Thread.Sleep(100);
        return File.Exists(file + ".ran");
    }

    [Fact]
    public void StartShowsTitleAndHidesMissingInstallers()
    {
        var form = Start("VIDEO_TS/Film.avi", "EXTRAS/MPFULL.EXE");
        Assert.Equal("Film", Get(form, "Title2").Text);
        Assert.True(Get(form, "playerButton").Visible);
        Assert.False(Get(form, "codecButton").Visible);
        Assert.False(Get(form, "subButton").Visible);
    }

    [Fact]
    public void PlayOpensThePlaylistAndCloses()
    {
        var form = Start("VIDEO_TS/Film.avi", "VIDEO_TS/List.ASX");
        Assert.Equal("List", Get(form, "Title2").Text);
        Click(form, "PlayButton");
        Assert.True(Ran("VIDEO_TS/List.ASX"));
        // With both a video and a playlist present, only the playlist may be started.
        Assert.False(File.Exists("VIDEO_TS/Film.avi.ran"));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void EmptyDiscKeepsTitleAndPlayCloses()
    {
        var form = Start();
        Assert.Equal("Movie", Get(form, "Title2").Text);
        Click(form, "PlayButton");
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void ExitCloses()
    {
        var form = Start();
        Click(form, "exitButton");
        Assert.True(form.IsDisposed);
    }

    // The first file is the installer to run; the others must not run.
    [Theory]
    [InlineData("playerButton", "EXTRAS/MPFULL.EXE")]
    [InlineData("subButton", "EXTRAS/SUBTITLE.EXE")]
    [InlineData("codecButton", "EXTRAS/DIVX_502.EXE", "EXTRAS/DIVX_311/Register_DivX.exe", "EXTRAS/XVID.EXE")]
    [InlineData("codecButton", "EXTRAS/DIVX_311/Register_DivX.exe", "EXTRAS/XVID.EXE")]
    [InlineData("codecButton", "EXTRAS/XVID.EXE")]
    public void InstallButtonRunsItsInstaller(string button, params string[] files)
    {
        var form = Start(files);
        Click(form, button);
        Assert.True(Ran(files[0]));
        // The codec rows give the order DIVX_502, then Register_DivX, then XVID, and only the
        // earliest present installer may run.
        for (int i = 1; i < files.Length; i++) Assert.False(File.Exists(files[i] + ".ran"));
    }
}
