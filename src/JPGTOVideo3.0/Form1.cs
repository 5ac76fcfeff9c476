/*
 * Main window that loads conversion settings from an XML file into its controls, saves the
 * controls back to that file and starts a FILERename run. The settings live in the static
 * APPConfiguration; progress comes back through the static FILERename.status string, which a timer
 * polls. When Params holds a settings path, loading fills the form and starts a run at once with
 * close set to true. Params must be assigned before the form loads, because only the Load handler
 * reads it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace JPGTOVideo
{
    // main window: the settings and the Start button
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so it is shared by every Form1 instance; the Load handler replaces it each time
        /// the form loads.
        /// </summary>
        public static APPCOnfiguration APPConfiguration = new APPCOnfiguration();
        public string[] Params;
        /// <summary>
        /// Default settings path beside the executable; the Load handler replaces it with Params[0]
        /// when one is given, and later saves go to that same path.
        /// </summary>
        public string settingsFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "settings.xml");

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(APPCOnfiguration));
            // The command-line path takes over before the existence check, so a missing file named
            // there also leaves the defaults in place.
            if (Params != null && Params.Length > 0)
                settingsFile = Params[0];
            // Starts from a fresh default instance, so without a settings file every control shows
            // the class defaults.
            APPConfiguration = new APPCOnfiguration();
            if (File.Exists(settingsFile))
            {
                using (Stream stream = File.OpenRead(settingsFile))
                    APPConfiguration = (APPCOnfiguration)serializer.Deserialize(stream);
            }
            textBoxSourceDir.Text = APPConfiguration.sourceDir;
            textBoxDestFile.Text = APPConfiguration.destFile;
            textBoxTempDir.Text = APPConfiguration.tempdir;
            textBoxImageExtension.Text = APPConfiguration.imageExtension;
            textBoxRegexp.Text = APPConfiguration.regexp;
            // A stored index outside the combo box's items makes this assignment throw.
            comboBoxSortBy.SelectedIndex = APPConfiguration.sortBy;
            dateTimePickerBefore.Value = APPConfiguration.before;
            dateTimePickerAfter.Value = APPConfiguration.after;
            checkBoxUseSubfolders.Checked = APPConfiguration.useSubfolders;
            checkBoxDeleteSourceFiles.Checked = APPConfiguration.DeleteSourceFiles;
            comboBoxVideoCodec.SelectedIndex = APPConfiguration.videocodec;
            // Each NumericUpDown throws if the stored value is outside its Minimum and Maximum.
            numericUpDownKbitrate.Value = APPConfiguration.kbitrate;
            numericUpDownFps.Value = (decimal)APPConfiguration.fps;
            numericUpDownWidth.Value = APPConfiguration.width;
            numericUpDownHeight.Value = APPConfiguration.height;
            numericUpDownCropLeft.Value = APPConfiguration.cropleft;
            numericUpDownCropTop.Value = APPConfiguration.croptop;
            numericUpDownCropWidth.Value = APPConfiguration.cropwidth;
            numericUpDownCropHeight.Value = APPConfiguration.cropheight;
            checkBoxSoftwareScale.Checked = APPConfiguration.SoftwareScale;
            // Rotate is kept in degrees and each combo item stands for a 90-degree step, so 270
            // selects index 3.
            comboBoxRotate.SelectedIndex = APPConfiguration.Rotate / 90;
            checkBoxFlipHorizontal.Checked = APPConfiguration.FlipHorizontal;
            checkBoxFlipVertical.Checked = APPConfiguration.FlipVertical;
            numericUpDownCPUThreads.Value = APPConfiguration.CPUThreads;
            // settings file on the command line: convert at once and close
            if (Params != null && Params.Length > 0)
                start(true);
        }

        /// <summary>
        /// Copies every control back into the configuration and saves it before the run, so the
        /// next launch shows these values.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            APPConfiguration.sourceDir = textBoxSourceDir.Text;
            APPConfiguration.destFile = textBoxDestFile.Text;
            APPConfiguration.tempdir = textBoxTempDir.Text;
            APPConfiguration.imageExtension = textBoxImageExtension.Text;
            APPConfiguration.regexp = textBoxRegexp.Text;
            APPConfiguration.sortBy = comboBoxSortBy.SelectedIndex;
            APPConfiguration.before = dateTimePickerBefore.Value;
            APPConfiguration.after = dateTimePickerAfter.Value;
            APPConfiguration.useSubfolders = checkBoxUseSubfolders.Checked;
            APPConfiguration.DeleteSourceFiles = checkBoxDeleteSourceFiles.Checked;
            APPConfiguration.videocodec = comboBoxVideoCodec.SelectedIndex;
            APPConfiguration.kbitrate = (int)numericUpDownKbitrate.Value;
            APPConfiguration.fps = (double)numericUpDownFps.Value;
            APPConfiguration.width = (int)numericUpDownWidth.Value;
            APPConfiguration.height = (int)numericUpDownHeight.Value;
            APPConfiguration.cropleft = (int)numericUpDownCropLeft.Value;
            APPConfiguration.croptop = (int)numericUpDownCropTop.Value;
            APPConfiguration.cropwidth = (int)numericUpDownCropWidth.Value;
            APPConfiguration.cropheight = (int)numericUpDownCropHeight.Value;
            APPConfiguration.SoftwareScale = checkBoxSoftwareScale.Checked;
            // Converts the index back to degrees: index 2 becomes 180.
            APPConfiguration.Rotate = comboBoxRotate.SelectedIndex * 90;
            APPConfiguration.FlipHorizontal = checkBoxFlipHorizontal.Checked;
            APPConfiguration.FlipVertical = checkBoxFlipVertical.Checked;
            APPConfiguration.CPUThreads = (int)numericUpDownCPUThreads.Value;
            // File.Create overwrites any existing settings file.
            using (Stream stream = File.Create(settingsFile))
                new XmlSerializer(typeof(APPCOnfiguration)).Serialize(stream, APPConfiguration);
            start(false);
        }

        /// <summary>
        /// Disables Start until the timer sees the run report "finish"; close is only passed on to
        /// FILERename.
        /// </summary>
        private void start(bool close)
        {
            buttonStart.Enabled = false;
            // Clears the status first, so a "finish" left from an earlier run cannot re-enable the
            // button on the next tick.
            FILERename.status = "";
            new FILERename(APPConfiguration.sourceDir, APPConfiguration.destFile, close);
        }

        /// <summary>
        /// Polls the shared status string, which is the only path by which progress reaches this
        /// form.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            labelStatus.Text = FILERename.status;
            if (FILERename.status == "finish")
                buttonStart.Enabled = true;
        }
    }
}
