/*
 * Runs one image-to-video job on a background thread that the constructor starts. Run resolves
 * [[=NOW...]] time placeholders in the source and destination paths, then collects the matching
 * images, filters them by time of day and sorts them. It copies or moves them into the temp
 * directory under consecutive eight-digit names. When SoftwareScale is on, changeSizeOfImage
 * downscales, rotates and flips each image in place; otherwise rotation and flips become a filter
 * chain for ff.exe, which is unpacked from the embedded resources, run with the built arguments,
 * and deleted afterwards. All settings come from the shared Form1.APPConfiguration, and the static
 * status string reports each stage.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Drawing.Imaging;
using System.Threading;

namespace JPGTOVideo
{
    // one thread of converting
    public class FILERename
    {
        /// <summary>
        /// Folder to read images from; it may hold [[=NOW...]] placeholders, which Run resolves
        /// through getpath before use.
        /// </summary>
        public string source;
        /// <summary>
        /// Path of the finished video; the encoder writes into the temp directory under this file
        /// name, and the result is moved here only on a zero exit code.
        /// </summary>
        public string destination;
        /// <summary>
        /// When true, Run ends the whole application after the job.
        /// </summary>
        public bool close;
        public Thread thread;
        /// <summary>
        /// Executable's folder with a trailing backslash; Data\ff.exe is unpacked and run from
        /// here.
        /// </summary>
        public string path;

        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        private static extern long ShellExecute(int hWnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, long nShowCmd);

        /// <summary>
        /// Stores the job settings and at once starts Run on a new thread, so every field must be
        /// assigned before thread.Start; the caller gets control back immediately and follows
        /// progress through status.
        /// </summary>
        public FILERename(string aSource, string aDestination, bool aClose)
        {
            path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\";
            source = aSource;
            destination = aDestination;
            close = aClose;
            thread = new Thread(new ThreadStart(Run));
            thread.Start();
        }

        /// <summary>
        /// Static, so every instance shares it and it can be read without a reference to the
        /// running job; Run overwrites it with each stage and progress count.
        /// </summary>
        public static string status = "";


        /// <summary>
        /// Replaces each [[=NOW&lt;offset&gt;:&lt;format&gt;]] block with the current local time,
        /// shifted by offset seconds and formatted with format, and recurses until no "[[" is left.
        /// For example, "C:\v\[[=NOW-60:HHmm]].avi" keeps "C:\v\" as begin, reads -60 before the
        /// colon, formats the time one minute earlier as HHmm and appends ".avi". Text without "[["
        /// returns unchanged; a malformed block throws, and Run catches that.
        /// </summary>
        public string getpath(string value)
        {
            string begin;
            int offsetSeconds;
            if (value.IndexOf("[[") == -1) return value; 
            begin = value.Substring(0, value.IndexOf("[[")); 
            value = value.Substring(value.IndexOf("[[")+2); 
            value = value.Substring(value.IndexOf("=NOW")+4); 
            offsetSeconds = 0; 
            // The offset is parsed only when the colon sits past index 1; in "=NOW:HHmm" the colon
            // is at 0, so the offset stays 0.
            if (value.IndexOf(':') > 1) offsetSeconds = Convert.ToInt32(value.Substring(0, value.IndexOf(':')));
            value = value.Substring(value.IndexOf(':')+1);
            // The format is everything up to "]]"; the seconds are converted to ticks so a
            // TimeSpan can carry them.
            begin = begin + DateTime.Now.Add(new TimeSpan(offsetSeconds * TimeSpan.TicksPerSecond)).ToString(value.Substring(0, value.IndexOf("]]")));
            begin = begin + value.Substring(value.IndexOf("]]") + 2); 
            // Recursion resolves several placeholders in one path, left to right.
            begin = getpath(begin); 
            return begin;
        }

        /// <summary>
        /// Returns the installed GDI+ encoder whose format GUID matches, or null when none does; it
        /// supplies the JPEG encoder for quality-controlled saving.
        /// </summary>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// Rewrites the given temp image in place when SoftwareScale is on, and does nothing
        /// otherwise.
        /// </summary>
        public void changeSizeOfImage(string filename)
        {
			if (Form1.APPConfiguration.SoftwareScale)
			{
				Bitmap bmpImage = new Bitmap(filename);
				int max;
				// Caps the longer side at 2048 pixels and keeps the aspect ratio. A 4000x3000
				// image gives min 2048, max 4000 and scale 0.512, so the bitmap is 2048x1536; a
				// 1600x1200 image gets scale 1 and keeps its size.
				int min=Math.Min(2048,Math.Max(bmpImage.Width, bmpImage.Height));
				max = Math.Max(bmpImage.Width, bmpImage.Height);
				double scale = (double)min / max;
				Bitmap map = new Bitmap((int)(scale * bmpImage.Width), (int)(scale * bmpImage.Height));
				Graphics graphics = Graphics.FromImage(map);
				graphics.DrawImage(bmpImage, 0, 0, map.Width, map.Height);
				graphics.Dispose();
				// The source bitmap is disposed before saving because a Bitmap loaded from a file
				// keeps that file locked, and the save below overwrites the same path.
				bmpImage.Dispose();
				bmpImage = null;
				RotateFlipType rotateFlip = RotateFlipType.RotateNoneFlipNone;
				// Horizontal flip only: each rotation is paired with FlipX.
				if (Form1.APPConfiguration.FlipHorizontal && !Form1.APPConfiguration.FlipVertical)
				{
					switch (Form1.APPConfiguration.Rotate)
					{
						case 90: rotateFlip = RotateFlipType.Rotate90FlipX; break;
						case 180: rotateFlip = RotateFlipType.Rotate180FlipX; break;
						case 270: rotateFlip = RotateFlipType.Rotate270FlipX; break;
						default: rotateFlip = RotateFlipType.RotateNoneFlipX; break;
					}
				}
				else if (!Form1.APPConfiguration.FlipHorizontal && Form1.APPConfiguration.FlipVertical)
				{
					switch (Form1.APPConfiguration.Rotate)
					{
						case 90: rotateFlip = RotateFlipType.Rotate270FlipX; break;
						case 180: rotateFlip = RotateFlipType.RotateNoneFlipX; break;
						case 270: rotateFlip = RotateFlipType.Rotate90FlipX; break;
						default: rotateFlip = RotateFlipType.Rotate180FlipX; break;
					}
				}
				else if (Form1.APPConfiguration.FlipHorizontal && Form1.APPConfiguration.FlipVertical)
				{
					switch (Form1.APPConfiguration.Rotate)
					{
						case 90: rotateFlip = RotateFlipType.Rotate270FlipNone; break;
						case 180: rotateFlip = RotateFlipType.RotateNoneFlipNone; break;
						case 270: rotateFlip = RotateFlipType.Rotate90FlipNone; break;
						default: rotateFlip = RotateFlipType.Rotate180FlipNone; break;
					}
				}
				else
				{
					// No flips, rotation only; any Rotate value other than 90, 180 or 270 is
					// treated as 0.
					switch (Form1.APPConfiguration.Rotate)
					{
						case 90: rotateFlip = RotateFlipType.Rotate90FlipNone; break;
						case 180: rotateFlip = RotateFlipType.Rotate180FlipNone; break;
						case 270: rotateFlip = RotateFlipType.Rotate270FlipNone; break;
						default: rotateFlip = RotateFlipType.RotateNoneFlipNone; break;
					}
				}
				map.RotateFlip(rotateFlip);
				EncoderParameters ep = new EncoderParameters(1);
				// JPEG quality 90 for the rewritten frame.
				ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 90L);
				map.Save(filename, GetEncoder(ImageFormat.Jpeg), ep);
				map.Dispose();
				ep.Dispose();
			}
        }

        /// <summary>
        /// Does the whole job on the worker thread. The steps must stay in order: the temp names
        /// feed the input pattern, the argument string depends on how the images were prepared, and
        /// the final move depends on the encoder's exit code.
        /// </summary>
        public void Run()
        {
            Regex r;
            // test regular expression.
            try
            {
                // Compiling the pattern first lets a bad expression stop the job with a message
                // before any file is touched.
                r = new Regex(Form1.APPConfiguration.regexp);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wrong regular expression. "+ex.Message, "Error");
                status = "finish";
                return;
            }
            // do some changes, when needed
            try
            {
                // Placeholders are resolved once here; a malformed one ends the job without a
                // message and leaves status unchanged.
                source = this.getpath(source);
                destination = this.getpath(destination);
            }
            catch { return; }
            // When the source is not an existing directory, nothing is converted; only the close
            // check and the final status run.
            if (Directory.Exists(source))
            {
                // convert images
                status = "Preparing images";
                SearchOption searchOption=SearchOption.TopDirectoryOnly;
                if(Form1.APPConfiguration.useSubfolders)
                    searchOption = SearchOption.AllDirectories;
                // get all files
                string[] files = Directory.GetFiles(source, "*." + Form1.APPConfiguration.imageExtension, searchOption);
                // filters files
                string[] matchingFiles = new string[files.Length];
                int count=0;
                foreach (string s in files)
                {
                    // The pattern is tested against the full path, not just the file name, so
                    // folder names can match too.
                    if (r.IsMatch(s))
                    {
                        matchingFiles[count] = s;
                        count++;
                    }
                }
                
                // Shrinks the array to the matched entries and keeps their original order.
                files = new string[count];

                for(int i=0;i<count;++i)
                {
                    files[i] = matchingFiles[i];
                }
                // Every mode first blanks entries whose creation time of day lies outside
                // before..after, inclusive and ignoring the date; with 08:00 and 18:00, a file
                // created at 07:59:59 becomes "". Blank entries sort first and are skipped when
                // copying.
                switch (Form1.APPConfiguration.sortBy)
                {
                    case 0:
                        // sortByCreationDate
                        // first set a proper date as a file name.
                        for (int i = 0; i < files.Length; ++i)
                        {
                            string key = files[i];
                            // check the date-time limits
                            DateTime dt = File.GetCreationTime(key);
                            TimeSpan dtTime = new TimeSpan(dt.Hour, dt.Minute, dt.Second);
                            TimeSpan befTime = new TimeSpan(Form1.APPConfiguration.before.Hour, Form1.APPConfiguration.before.Minute, Form1.APPConfiguration.before.Second);
                            TimeSpan afTime = new TimeSpan(Form1.APPConfiguration.after.Hour, Form1.APPConfiguration.after.Minute, Form1.APPConfiguration.after.Second);
                            if (dtTime < befTime || dtTime > afTime)
                            {
                                key = "";
                            }
                            else
                            {
                                // Prefixes the 14-character timestamp yyyyMMddHHmmss so the string
                                // sort orders by creation time, with ties broken by path.
                                key = File.GetCreationTime(key).ToString("yyyyMMddHHmmss") + key;
                            }
                            files[i] = key;
                        }
                        // sort the paths
                        Array.Sort(files);
                        for (int i = 0; i < files.Length; ++i)
                        {
                            // Strips the 14-character prefix again; blank entries are shorter and
                            // stay empty.
                            if (files[i].Length > 14)
                            {
                                files[i] = files[i].Substring(14);
                            }
                        } break;
                    case 1:
                        // sortByModified date
                        // first set a proper date as a file name.
                        for (int i = 0; i < files.Length; ++i)
                        {
                            string key = files[i];
                            // check the date-time limits
                            DateTime dt = File.GetCreationTime(key);
                            TimeSpan dtTime = new TimeSpan(dt.Hour, dt.Minute, dt.Second);
                            TimeSpan befTime = new TimeSpan(Form1.APPConfiguration.before.Hour, Form1.APPConfiguration.before.Minute, Form1.APPConfiguration.before.Second);
                            TimeSpan afTime = new TimeSpan(Form1.APPConfiguration.after.Hour, Form1.APPConfiguration.after.Minute, Form1.APPConfiguration.after.Second);
                            if (dtTime < befTime || dtTime > afTime)
                            {
                                key = "";
                            }
                            else
                            {
                                // The sort key here is the last write time, while the window check
                                // above reads the creation time.
                                key = File.GetLastWriteTime(key).ToString("yyyyMMddHHmmss") + key;
                            }
                            files[i] = key; 
                        }
                        // sort the paths
                        Array.Sort(files); 
                        for (int i = 0; i < files.Length; ++i)
                        {
                            if (files[i].Length > 14)
                            {
                                files[i] = files[i].Substring(14);
                            }
                        } break;
                    case 2:
                        // sortByFileName
                        for (int i = 0; i < files.Length; ++i)
                        {
                            string key = files[i];
                            // check the date-time limits
                            DateTime dt = File.GetCreationTime(key);
                            TimeSpan dtTime = new TimeSpan(dt.Hour, dt.Minute, dt.Second);
                            TimeSpan befTime = new TimeSpan(Form1.APPConfiguration.before.Hour, Form1.APPConfiguration.before.Minute, Form1.APPConfiguration.before.Second);
                            TimeSpan afTime = new TimeSpan(Form1.APPConfiguration.after.Hour, Form1.APPConfiguration.after.Minute, Form1.APPConfiguration.after.Second);
                            if (dtTime < befTime || dtTime > afTime)
                            {
                                // Without a prefix, the remaining entries sort by full path, so
                                // subfolder names take part in the order.
                                key = "";
                            } files[i] = key; 
                        }
                        // sort the paths
                        Array.Sort(files); 
                        break;
                }
                // create temp directory, when needed
                if (!Directory.Exists(Form1.APPConfiguration.tempdir))
                {
                    // A failure here is reported but does not stop the job.
                    try
                    {
                        Directory.CreateDirectory(Form1.APPConfiguration.tempdir);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Unable to open temporary directory: \"" + Form1.APPConfiguration.tempdir + "\"");
                    }
                }
                // Counts only files actually placed in the temp directory, so frame names stay
                // consecutive even when blank entries are skipped.
                int counter = 0;
                // move, or copy all files to temp directory
                if (Form1.APPConfiguration.DeleteSourceFiles)
                {
                    // move      
                    foreach (string s1 in files)
                    {
                        status = "Preparing images " + counter + " / " + files.Length;
                        try
                        {
                            if (s1 == "") continue;
                            // tempdir is concatenated directly, so it must end with a separator.
                            // Adding 100000000 and dropping the leading 1 pads to eight digits:
                            // counter 5 gives "00000005", which matches the %08d input pattern.
                            string destFile = Form1.APPConfiguration.tempdir + Convert.ToString(counter + 100000000).Substring(1) + "." + Form1.APPConfiguration.imageExtension;
                            // File.Move fails when the target exists, so any leftover frame with
                            // the same name is removed first.
                            File.Delete(destFile);
                            File.Move(s1, destFile); 
                            counter++;
                            // changeSizeOfImage returns at once unless SoftwareScale is set.
                            if (counter == 1 || Form1.APPConfiguration.SoftwareScale)
                            {
                                changeSizeOfImage(destFile);
                            }
                        }
                        catch(Exception ex)
                        {
                        }
                    }
                }
                else
                {
                    // copy
                    foreach (string s1 in files)
                    {
                        status = "Preparing images " + counter + " / " + files.Length;
                        try
                        { 
                            if (s1 == "") continue;
                            string destFile = Form1.APPConfiguration.tempdir + Convert.ToString(counter + 100000000).Substring(1) + "." + Form1.APPConfiguration.imageExtension;
                            // Overwriting is allowed, so leftovers from an earlier job are
                            // replaced.
                            File.Copy(s1, destFile, true);
                            counter++;
                            if (counter == 1 || Form1.APPConfiguration.SoftwareScale)
                            {
                                changeSizeOfImage(destFile);
                            }
                        }
                        catch(Exception ex)
                        {
                            // In copy mode, any failure ends the job with a message; the move loop
                            // above instead skips the failing file and goes on.
                            MessageBox.Show("Error during preparing images. "+ex.Message);
                            status = "finish";
                            return;
                        }
                    }
                }
                // convert  images to video
                int outputFps = 4;
                // An input rate of 2 or more is rounded to the nearest integer for output, so
                // 29.97 gives 30. Below 2, the output uses 4 while the input rate stays as
                // configured.
                if (Form1.APPConfiguration.fps >= 2)
                {
                    outputFps = (int)Math.Round(Form1.APPConfiguration.fps);
                }
                // Replace turns a comma decimal separator from the current culture into a dot, so
                // "2,5" becomes "2.5". The input pattern uses forward slashes and %08d to read the
                // eight-digit temp names.
                string args = " -r " + Form1.APPConfiguration.fps.ToString().Replace(",", ".") +
                    " -i \"" + Form1.APPConfiguration.tempdir.Replace('\\', '/') + "%08d." + Form1.APPConfiguration.imageExtension + "\""; 
                args += " -an -y ";
                // A positive kbitrate sets a target bitrate; zero or less adds -sameq instead.
                if (Form1.APPConfiguration.kbitrate > 0)
                {
                    args = args + " -b " + Form1.APPConfiguration.kbitrate + "k";
                }
                else
                {
                    args += " -sameq ";
                }

                // Halving and doubling rounds each side down to an even number, so 641 becomes
                // 640.
                if (Form1.APPConfiguration.width > 0)
                {
					// When the frames were already turned a quarter turn in software, the
					// requested width and height are swapped to fit them.
					if (Form1.APPConfiguration.SoftwareScale && (Form1.APPConfiguration.Rotate == 90 || Form1.APPConfiguration.Rotate == 270))
						args = args + " -s " + Form1.APPConfiguration.height / 2 * 2 + "x" + Form1.APPConfiguration.width / 2 * 2;
					else
						args = args + " -s " + Form1.APPConfiguration.width / 2 * 2 + "x" + Form1.APPConfiguration.height / 2 * 2;
                }

                string filterVideo = "";
                if (Form1.APPConfiguration.width > 0 && Form1.APPConfiguration.height > 0)
                {
                    // A crop is added only with an explicit output size and some nonzero crop
                    // value, in width:height:left:top order. Each filter ends with a comma that is
                    // trimmed later.
                    if (Form1.APPConfiguration.cropleft > 0 || Form1.APPConfiguration.cropheight > 0 || Form1.APPConfiguration.croptop > 0 || Form1.APPConfiguration.cropwidth > 0)
                    {
                        filterVideo = filterVideo + @"crop=" + Convert.ToString(Form1.APPConfiguration.cropwidth) + ":" + Convert.ToString(Form1.APPConfiguration.cropheight) + ":" + Convert.ToString(Form1.APPConfiguration.cropleft) + ":" + Convert.ToString(Form1.APPConfiguration.croptop) + @",";
                    }
                }

				// Rotation and flips go into the filter chain only when changeSizeOfImage has not
				// already applied them to the images.
				if (!Form1.APPConfiguration.SoftwareScale)
				{

					// Each flip combination maps to one transpose mode, so quarter turns never add
					// a separate flip filter.
					if (Form1.APPConfiguration.Rotate == 90)
					{
						if (Form1.APPConfiguration.FlipVertical && !Form1.APPConfiguration.FlipHorizontal)
						{
							filterVideo += "transpose=3,";
						}
						else if (Form1.APPConfiguration.FlipHorizontal && !Form1.APPConfiguration.FlipVertical)
						{
							filterVideo += "transpose=0,";
						}
						else if (Form1.APPConfiguration.FlipVertical && Form1.APPConfiguration.FlipHorizontal)
						{
							filterVideo += "transpose=2,";
						}
						else
						{
							filterVideo += "transpose=1,";
						}
					}
					if (Form1.APPConfiguration.Rotate == 270)
					{
						if (Form1.APPConfiguration.FlipVertical && !Form1.APPConfiguration.FlipHorizontal)
						{
							filterVideo += "transpose=0,";
						}
						else if (!Form1.APPConfiguration.FlipVertical && Form1.APPConfiguration.FlipHorizontal)
						{
							filterVideo += "transpose=3,";
						}
						else if (Form1.APPConfiguration.FlipVertical && Form1.APPConfiguration.FlipHorizontal)
						{
							filterVideo += "transpose=1,";
						}
						else
						{
							filterVideo += "transpose=2,";
						}
					}
					// For 0 and 180, a half turn is expressed as both flips: with Rotate 180 each
					// flip flag is inverted. Rotate 180 with no flags gives vflip and hflip;
					// Rotate 180 with both flags gives nothing.
					if (Form1.APPConfiguration.Rotate == 180 || Form1.APPConfiguration.Rotate == 0)
					{
						if ((Form1.APPConfiguration.FlipVertical && Form1.APPConfiguration.Rotate != 180) || (!Form1.APPConfiguration.FlipVertical && Form1.APPConfiguration.Rotate == 180))
						{
							filterVideo += "vflip,";
						}
						if ((Form1.APPConfiguration.FlipHorizontal && Form1.APPConfiguration.Rotate != 180) || (!Form1.APPConfiguration.FlipHorizontal && Form1.APPConfiguration.Rotate == 180))
						{
							filterVideo += "hflip,";
						}
					}
				}

                if (filterVideo.Length > 0)
                {
                    // Drops the trailing comma left by the last filter.
                    filterVideo = filterVideo.Substring(0, filterVideo.Length - 1);
                    args = args + " -vf \"" + filterVideo + "\" ";
                }

                // The thread option is left out for codec choices 1 and 2.
                if (Form1.APPConfiguration.CPUThreads > 1 && Form1.APPConfiguration.videocodec != 1 && Form1.APPConfiguration.videocodec != 2)
                {
                    args = args + " -threads " + Form1.APPConfiguration.CPUThreads.ToString() + " ";
                }
                // Placed after the input options, this rate applies to the encoded output.
                args = args + " -r " + outputFps;

                // Codec 3 adds no codec option; 4 and 5 both select the webm format, and 5 also
                // writes an HTML page next to the destination.
                switch (Form1.APPConfiguration.videocodec)
                {
                    case 0: args +=
    " -vcodec mpeg4 "; break;
                    case 1: args += " -vcodec wmv2 "; break;
                    case 2: args += " -vcodec flv "; break;
                    case 3: args += " "; break;
                    case 4: args += " -f webm -vcodec libvpx "; break;
                    case 5: args += " -f webm -vcodec libvpx "; createHTMLFileForWebM(destination); break;
                }
                // The encoder writes into the temp directory under the destination's file name;
                // the file is moved to destination after a successful exit.
                args +=
                 @"""" + Form1.APPConfiguration.tempdir.Replace('\\', '/') + Path.GetFileName(destination) + @"""";
                // extract process from resource
                if (!File.Exists(path + @"Data\ff.exe"))
                {
                    Directory.CreateDirectory(path + @"Data");
                    Assembly myAssembly = Assembly.GetExecutingAssembly();
                    ResourceManager resManager = new ResourceManager("JPGTOVideo.Properties.Resources", myAssembly);
                    byte[] ffBytes = (byte[])resManager.GetObject("ff");		
                    Stream stream = new FileStream(path + @"Data\ff.exe", FileMode.Create);
                    stream.Write(ffBytes, 0, ffBytes.Length);
                    stream.Close();
                }
                System.Diagnostics.Process run = new System.Diagnostics.Process();
                run.StartInfo.FileName = path + @"Data\ff.exe";
                run.StartInfo.Arguments = args;
                run.StartInfo.CreateNoWindow = true;
                run.StartInfo.UseShellExecute = true;
                run.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                run.Start();
                // Blocks the worker thread until the encoder exits; status moves to the converting
                // stage only after that.
                run.WaitForExit();
                status = "Converting images to video";
                // loop until conversion is finished
                bool finish = false;
                // Then checks once a second until no process named "ff" is running, so any other
                // process with that name also delays the steps below.
                do
                {
                    Thread.Sleep(1000);
                    System.Diagnostics.Process[] processList = System.Diagnostics.Process.GetProcesses();
                    finish = true;
                    foreach (System.Diagnostics.Process p in processList)
                    {
                        if (p.ProcessName == "ff")
                        {
                            finish = false;
                            break;
                        }
                    }
                }
                while (!finish);
                // On success, the old destination is deleted first because File.Move will not
                // overwrite it; on failure, only a message appears.
                if (run.ExitCode == 0)
                {
                    File.Delete(destination);
                    File.Move(Form1.APPConfiguration.tempdir.Replace('\\', '/') + Path.GetFileName(destination), destination);
                }
                else
                {
                    MessageBox.Show("Error during converting images to video.");
                }
                File.Delete(path + @"Data\ff.exe");
                // delete temporary files
                status = "Cleaning temporary directory";
                // Removes only top-level files with the image extension, and ignores failures.
                files = Directory.GetFiles(Form1.APPConfiguration.tempdir, "*." + Form1.APPConfiguration.imageExtension);
                foreach (string s1 in files)
                {
                    try
                    {
                        File.Delete(s1);
                    }
                    catch
                    {
                    }
                }
            }
            // close application, when close = true
            if(close)
            {
                // Ends the application when the job was started with close set; status is still
                // set to "finish" afterwards.
                Application.Exit();
            }
            status = "finish";
        }


        /// <summary>
        /// Writes an HTML page beside the video, with the same name and an .html extension, that
        /// plays the video through a video element. Single quotes in the template become double
        /// quotes, and the title is the file name without its extension. The source is only the
        /// file name, so the page works only while it stays in the video's folder.
        /// </summary>
        public void createHTMLFileForWebM(string videoFile)
        {
            // video name %video%
            // title %title%
            
            string html = @"<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>
<html xmlns='http://www.w3.org/1999/xhtml' >
<head>
    <title>%title%</title>
    <style type='text/css'>
    <!--
        body
        {
            margin:0px 0px 0px 0px;
            background-color:#FFFFFF;
            color:#000000;    
        }
        a
        {
            text-decoration: none;        
        }
    -->
    </style>
</head>
<body bgcolor='White' text='Black'>
    <div style='left:0px; top:0px; position:absolute'><a href='http://www.maker.example'><h1>&nbsp;</h1></a></div>
    <center>
        <video controls='controls' autoplay='autoplay'>
            <source src='%video%' type='video/webm' />
            Your browser does not support the video tag. Please download Firefox, Opera or Chrome. Learn more on http://www.maker.example.
        </video>
    </center>
</body>
</html>";

            html = html.Replace('\'', '"');
            html = html.Replace("%title%", Path.GetFileNameWithoutExtension(videoFile));
            html = html.Replace("%video%", Path.GetFileName(videoFile));
            File.WriteAllText(Path.ChangeExtension(videoFile, "html"), html);
        }


    }
}
