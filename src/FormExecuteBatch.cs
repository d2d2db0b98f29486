/*
 * Runs the batch on a BackgroundWorker so the dialog stays responsive. Shown starts the worker.
 * DoWork lists the photos, renders each through ImageHelper.GenerateImage and saves it as JPEG
 * under DstDir. ProgressChanged updates the bar and label on the UI thread, and RunWorkerCompleted
 * reports any error and closes the form. The options and registration state are set in the
 * constructor and only read afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace PhotoBatch
{
    /// <summary>
    /// Writes the stamped photos of a batch run; starts once shown and closes when the run ends.
    /// </summary>
    public partial class FormExecuteBatch : Form
    {
        /// <summary>
        /// Photos written by an unregistered copy, as FormMain tells the user.
        /// </summary>
        private const int UnregisteredLimit = 5;
        private BatchInfo _batchInfo;
        private bool _isRegistered;

        /// <summary>
        /// The worker thread reads batchInfo by reference, so it should not be changed while the
        /// dialog is open.
        /// </summary>
        public FormExecuteBatch(BatchInfo batchInfo, bool isRegistered)
        {
            InitializeComponent();
            _batchInfo = batchInfo;
            _isRegistered = isRegistered;
        }

        /// <summary>
        /// Starting here rather than in the constructor makes the dialog visible before the first
        /// progress report.
        /// </summary>
        private void FormExecuteBatch_Shown(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Each photo keeps its file name and its subfolder path below the source folder.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            IList<string> files = ImageHelper.GetImageFiles(_batchInfo.SrcDir, _batchInfo.IncludeSubFolders);
            // An unregistered copy with 12 photos writes 5 of them. An empty folder gives 0, and
            // the loop ends at once.
            int count = _isRegistered ? files.Count : Math.Min(files.Count, UnregisteredLimit);

            // If several encoders report image/jpeg, the last one in the list is used.
            ImageCodecInfo jpegCodec = null;
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.MimeType == "image/jpeg")
                {
                    jpegCodec = codec;
                }
            }
            EncoderParameters encoderParams = new EncoderParameters(1);
            // The Quality parameter takes a 64-bit value, hence the cast to long.
            encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)_batchInfo.SaveImageQuality);

            for (int i = 0; i < count; i++)
            {
                // Cancel stops here, after the photo being written.
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Progress is reported before each write, so with 4 photos the bar shows 0, 25, 50
                // and 75 and never reaches 100 while the loop runs.
                backgroundWorker1.ReportProgress(i * 100 / count, files[i]);

                // With SrcDir "in" and file "in\a\b.jpg", relativePath is "a\b.jpg", which is
                // written to DstDir\a\b.jpg.
                string relativePath = files[i].Substring(_batchInfo.SrcDir.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                string dstFile = Path.Combine(_batchInfo.DstDir, relativePath);
                // This does nothing when the folder already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(dstFile));
                // Each rendered bitmap is disposed after its save, so only one is held at a time.
                using (Image img = ImageHelper.GenerateImage(files[i], _batchInfo))
                {
                    img.Save(dstFile, jpegCodec, encoderParams);
                }
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            lblCurrentFile.Text = (string)e.UserState;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancel and success both close without a message. An exception in DoWork arrives here
            // as e.Error and ends the whole run.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button is disabled so a second click does nothing. The worker checks
            // CancellationPending at the start of its next iteration.
            btnCancel.Enabled = false;
            backgroundWorker1.CancelAsync();
        }
    }
}
