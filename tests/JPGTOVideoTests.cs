/*
 * Tests the conversion end to end with xUnit: each test builds a temporary folder of blank JPEG
 * images, then either drives Form1's controls or sets the static Form1.APPConfiguration and runs a
 * FILERename directly. Convert waits for the worker thread without limit, while Messages waits in
 * half-second steps and closes any form open meanwhile, counting it. Results are checked through
 * the file system, the saved settings XML and ffprobe output.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using JPGTOVideo;
using Xunit;

// FILERename.status and Form1.APPConfiguration are static
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JPGTOVideoTests
{
    // a new folder with 320x240 images of the given names
    static string Images(params string[] names)
    {
        // The trailing slash matters: callers append "src", "temp/" and file names by plain
        // concatenation; the GUID gives each test its own folder.
        string dir = Path.Combine(Path.GetTempPath(), "jpgtovideo-" + Guid.NewGuid().ToString("N")) + "/";
        Directory.CreateDirectory(dir + "src");
        // Every image is a blank 320x240 frame, the size SoftwareScaleTurnsTheFrames expects to
        // see turned into 240,320; with no names, src stays empty.
        foreach (string name in names)
            using (Bitmap image = new Bitmap(320, 240))
                image.Save(dir + "src/" + name, ImageFormat.Jpeg);
        return dir;
    }

    static void Convert(string dir, string destination)
    {
        // This sets tempdir on whichever configuration object is current, so a test must assign
        // its new APPCOnfiguration before calling Convert or the setting is lost.
        Form1.APPConfiguration.tempdir = dir + "temp/";
        new FILERename(dir + "src", destination, false).thread.Join();
    }

    // a conversion that fails: closes the messages it shows and counts them
    static int Messages(string dir, string destination)
    {
        Form1.APPConfiguration.tempdir = dir + "temp/";
        FILERename rename = new FILERename(dir + "src", destination, false);
        int messages = 0;
        // Join(500) returns false while the worker runs; Invoke runs Close on the thread that owns
        // the message form. One failed run showing one message returns 1.
        while (!rename.thread.Join(500))
            if (Application.OpenForms.Count > 0)
            {
                Form message = Application.OpenForms[0];
                message.Invoke(new MethodInvoker(message.Close));
                messages++;
            }
        return messages;
    }

    static string Probe(string options, string file)
    {
        // csv=p=0 prints bare comma-separated values, so width,height yields "240,320"; Trim drops
        // the trailing newline.
        Process ffprobe = Process.Start(new ProcessStartInfo("ffprobe", "-v error " + options + " -of csv=p=0 \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
        return ffprobe.StandardOutput.ReadToEnd().Trim();
    }

    [Fact]
    public void StartInTheWindowConvertsAndSavesTheSettings()
    {
        string dir = Images("1.jpg", "2.jpg", "3.jpg");
        using (Form1 form = new Form1 { settingsFile = dir + "settings.xml" })
        {
            form.Show();
            form.textBoxSourceDir.Text = dir + "src";
            form.textBoxDestFile.Text = dir + "video.avi";
            form.textBoxTempDir.Text = dir + "temp/";
            form.numericUpDownFps.Value = 10;
            form.comboBoxSortBy.SelectedIndex = 2;
            // The button is disabled at once and enabled again when the job ends, so the loop
            // polls up to 600 times 100 ms, about 60 seconds, pumping messages with DoEvents so
            // the form's timer and handlers can run.
            form.buttonStart.PerformClick();
            Assert.False(form.buttonStart.Enabled);
            for (int i = 0; i < 600 && !form.buttonStart.Enabled; i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.Equal("finish", form.labelStatus.Text);
            Assert.True(File.Exists(dir + "video.avi"));
            Assert.Empty(Directory.GetFiles(dir + "temp"));
            using (Stream stream = File.OpenRead(form.settingsFile))
            {
                APPCOnfiguration saved = (APPCOnfiguration)new XmlSerializer(typeof(APPCOnfiguration)).Deserialize(stream);
                Assert.Equal(dir + "src", saved.sourceDir);
                Assert.Equal(dir + "video.avi", saved.destFile);
                Assert.Equal(10, saved.fps);
                Assert.Equal(2, saved.sortBy);
            }
        }
    }

    [Fact]
    public void SettingsFileOnTheCommandLineConvertsAndExits()
    {
        string dir = Images("1.jpg", "2.jpg");
        APPCOnfiguration settings = new APPCOnfiguration { sourceDir = dir + "src", destFile = dir + "video.avi", tempdir = dir + "temp/" };
        using (Stream stream = File.Create(dir + "settings.xml"))
            new XmlSerializer(typeof(APPCOnfiguration)).Serialize(stream, settings);
        // Application.Exit fires after 60 seconds so a form that never closes itself cannot hang
        // the test; with a settings file in Params the form converts without a click.
        using (new System.Threading.Timer(state => Application.Exit(), null, 60000, Timeout.Infinite))
            Application.Run(new Form1 { Params = new[] { dir + "settings.xml" } });
        Assert.True(File.Exists(dir + "video.avi"));
    }

    [Fact]
    public void DatePatternsNameYesterdayAndOtherPathsStay()
    {
        // Empty source and destination give a run with nothing to do; it is joined so it has ended
        // before getpath is checked.
        FILERename rename = new FILERename("", "", false);
        rename.thread.Join();
        // The pattern is replaced by the current time minus 86400 seconds, one day, formatted as
        // yyyyMMdd; a path without brackets comes back unchanged.
        Assert.Equal("out/v_" + DateTime.Now.AddDays(-1).ToString("yyyyMMdd") + ".avi", rename.getpath("out/v_[[=NOW-86400:yyyyMMdd]].avi"));
        Assert.Equal("out/v.avi", rename.getpath("out/v.avi"));
    }

    [Fact]
    public void WebMGetsAnHtmlPage()
    {
        // 50 detailed frames: libvpx takes longer than the one second that FILERename's own wait allows
        string dir = Images();
        // testsrc at 25 frames per second for 2 seconds writes 50 images, 001.jpg to 050.jpg, the
        // count checked below.
        Process.Start("ffmpeg", "-v error -f lavfi -i testsrc=size=1280x720:rate=25:duration=2 " + dir + "src/%03d.jpg").WaitForExit();
        // Index 5 is the sixth codec item, "WebM with HTML page".
        Form1.APPConfiguration = new APPCOnfiguration { videocodec = 5 };
        Convert(dir, dir + "clip.webm");
        // -count_frames decodes the whole stream, so nb_read_frames is the real frame count.
        Assert.Equal("50", Probe("-count_frames -show_entries stream=nb_read_frames", dir + "clip.webm"));
        string html = File.ReadAllText(dir + "clip.html");
        Assert.Contains("<title>clip</title>", html);
        Assert.Contains("<source src=\"clip.webm\"", html);
        Assert.EndsWith("</html>", html);
    }

    [Fact]
    public void RegexAndTimeOfDayChooseTheImagesThatAreMoved()
    {
        string dir = Images("keep1.jpg", "keep2.jpg", "late3.jpg", "other.jpg");
        File.SetLastWriteTime(dir + "src/keep1.jpg", new DateTime(2020, 1, 1, 12, 0, 0));
        File.SetLastWriteTime(dir + "src/keep2.jpg", new DateTime(2020, 1, 1, 13, 0, 0));
        File.SetLastWriteTime(dir + "src/late3.jpg", new DateTime(2020, 1, 1, 20, 0, 0));
        // Only the time of day counts: keep1 at 12:00 and keep2 at 13:00 match the regex and fall
        // between 10:00 and 14:00, so they are used and deleted; late3 matches but 20:00 is
        // outside, and other.jpg fails the regex.
        Form1.APPConfiguration = new APPCOnfiguration
        {
            regexp = @"(keep|late)\d\.jpg$",
            before = new DateTime(2001, 1, 1, 10, 0, 0),
            after = new DateTime(2100, 1, 1, 14, 0, 0),
            DeleteSourceFiles = true
        };
        Convert(dir, dir + "video.avi");
        Assert.True(File.Exists(dir + "video.avi"));
        Assert.Equal(new[] { "late3.jpg", "other.jpg" }, Array.ConvertAll(Directory.GetFiles(dir + "src"), Path.GetFileName));
    }

    [Fact]
    public void FailuresAreToldAndTheOldVideoStays()
    {
        // no images: ffmpeg makes no video
        string dir = Images();
        // The text "old" proves the failed run left the existing video untouched.
        File.WriteAllText(dir + "video.avi", "old");
        Form1.APPConfiguration = new APPCOnfiguration();
        Assert.Equal(1, Messages(dir, dir + "video.avi"));
        Assert.Equal("old", File.ReadAllText(dir + "video.avi"));
        // an image that software scale can't read: Start is enabled again
        File.WriteAllText(dir + "src/1.jpg", "not an image");
        Form1.APPConfiguration.SoftwareScale = true;
        // Clearing status makes the "finish" checked below come from this second run.
        FILERename.status = "";
        Assert.Equal(1, Messages(dir, dir + "video.avi"));
        Assert.Equal("finish", FILERename.status);
    }

    [Fact]
    public void SoftwareScaleTurnsTheFrames()
    {
        string dir = Images("1.jpg", "2.jpg");
        Form1.APPConfiguration = new APPCOnfiguration { SoftwareScale = true, Rotate = 90 };
        Convert(dir, dir + "video.avi");
        Assert.Equal("240,320", Probe("-show_entries stream=width,height", dir + "video.avi"));
    }
}
