// Stand-in for the ffmpeg that JPG to Video carries as its resource "ff" (a Windows build that can't be had here).
// It hands the work on to Debian's ffmpeg package: each argument goes on, quoted again, to ffmpeg from PATH,
// except -sameq, which today's ffmpeg no longer has: -q:v 1 takes its place.
using System;
using System.Diagnostics;

static class ff
{
    static int Main(string[] args)
    {
        string arguments = "";
        foreach (string a in args)
        {
            arguments += a == "-sameq" ? " -q:v 1" : " \"" + a + "\"";
        }
        Process ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg", arguments) { UseShellExecute = false });
        ffmpeg.WaitForExit();
        return ffmpeg.ExitCode;
    }
}
