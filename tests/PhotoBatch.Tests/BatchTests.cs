/*
 * Runs whole batches through the main window and through the batch dialog, then checks what lands
 * in the output folder. Each test builds throwaway folders of black JPEGs with Ui and fills the
 * folder boxes. It then invokes the start handler while a Dialogs instance answers, in order, the
 * confirmation and the unregistered-limit notice. Output is counted only after the form has been
 * closed. One test skips the window and hands a BatchInfo straight to FormExecuteBatch to compare
 * file sizes.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PhotoBatch.Tests
{
    public class BatchTests
    {
        /// <summary>
        /// Returns a new folder holding the given number of black 120×80 JPEGs named p0.jpg, p1.jpg
        /// and so on; with 0 the folder is left empty.
        /// </summary>
        private static string FolderOf(int photos)
        {
            string dir = Ui.NewFolder();
            for (int i = 0; i < photos; i++)
            {
                Ui.MakePhoto(Path.Combine(dir, "p" + i + ".jpg"), 120, 80, null);
            }
            return dir;
        }

        /// <summary>
        /// The leave handler is invoked after typing the source folder, as if the user tabbed out,
        /// so the form reacts to the typed folder as it would in use; the output box gets no such
        /// call.
        /// </summary>
        private static FormMain OpenWith(string srcDir, string dstDir)
        {
            FormMain form = Ui.OpenMain();
            Ui.Get<TextBox>(form, "txtSrcDir").Text = srcDir;
            Ui.Call(form, "txtSrcDir_Leave");
            Ui.Get<TextBox>(form, "txtDstDir").Text = dstDir;
            return form;
        }

        [Fact]
        public void StartWritesStampedPhotosInTheSameLayout()
        {
            string src = FolderOf(2);
            Ui.MakePhoto(Path.Combine(src, "sub", "c.jpg"), 120, 80, null);
            string dst = Path.Combine(Ui.NewFolder(), "out");

            FormMain form = OpenWith(src, dst);
            Ui.Get<CheckBox>(form, "chkIncludeSubFolders").Checked = true;
            // Yes answers the confirmation and OK the limit notice. With subfolders on, the source
            // holds 3 photos (p0, p1 and sub/c.jpg), so the notice appears even though 3 is under
            // the 5-photo limit.
            using (Dialogs dialogs = new Dialogs().ThenMessage(DialogResult.Yes).ThenMessage(DialogResult.OK))
            {
                Ui.Call(form, "btnBegin_Click");
                Assert.StartsWith("Are you sure to add timestamp to 3 photos", dialogs.Messages[0]);
                Assert.Equal("5 photos will be processed for unregistered version.", dialogs.Messages[1]);
            }
            form.Close();

            Assert.True(File.Exists(Path.Combine(dst, "p0.jpg")));
            Assert.True(File.Exists(Path.Combine(dst, "p1.jpg")));
            Assert.True(File.Exists(Path.Combine(dst, "sub", "c.jpg")));
            // Exactly 3 files in the whole output tree: the subfolder layout is mirrored and
            // nothing extra is written.
            Assert.Equal(3, Directory.GetFiles(dst, "*", SearchOption.AllDirectories).Length);
        }

        [Fact]
        public void UnregisteredRunWritesOnlyFivePhotos()
        {
            // Seven photos in and five expected out, because the program runs unregistered and
            // stops at the limit.
            string src = FolderOf(7);
            string dst = Ui.NewFolder();
            FormMain form = OpenWith(src, dst);
            using (new Dialogs().ThenMessage(DialogResult.Yes).ThenMessage(DialogResult.OK))
            {
                Ui.Call(form, "btnBegin_Click");
            }
            form.Close();
            Assert.Equal(5, Directory.GetFiles(dst).Length);
        }

        [Fact]
        public void LowerQualityWritesSmallerFiles()
        {
            string src = Ui.NewFolder();
            Ui.MakePhoto(Path.Combine(src, "a.jpg"), 400, 300, null);
            // Only source, template and font size are set; the rest keep BatchInfo defaults. The
            // output is read right after ShowDialog returns, so the batch must be finished by
            // then.
            BatchInfo info = new BatchInfo();
            info.SrcDir = src;
            info.TempleteText = "Quality {SHOOTING_TIME}";
            info.FontSize = 20;
            long[] sizes = new long[2];
            int[] qualities = new int[] { 40, 100 };
            for (int i = 0; i < 2; i++)
            {
                // A fresh output folder for each quality keeps both a.jpg files apart, so quality
                // 40 can be checked to come out smaller than quality 100.
                info.DstDir = Ui.NewFolder();
                info.SaveImageQuality = qualities[i];
                new FormExecuteBatch(info, false).ShowDialog();
                sizes[i] = new FileInfo(Path.Combine(info.DstDir, "a.jpg")).Length;
            }
            Assert.True(sizes[0] < sizes[1], sizes[0] + " < " + sizes[1]);
        }

        [Fact]
        public void SameFolderForBothIsRefused()
        {
            string src = FolderOf(1);
            FormMain form = OpenWith(src, src);
            // No steps are queued, so the single message box is closed with OK and its text
            // recorded; the source must still hold its one photo, showing that nothing was
            // written.
            using (Dialogs dialogs = new Dialogs())
            {
                Ui.Call(form, "btnBegin_Click");
                Assert.Equal(new[] { "Source folder can not be same with output folder!" }, dialogs.Messages);
            }
            form.Close();
            Assert.Single(Directory.GetFiles(src));
        }
    }
}
