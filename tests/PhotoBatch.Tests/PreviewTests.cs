/*
 * Checks how the main window reacts to a typed source folder: the photo-count label and the
 * preview picture, with and without subfolders and for an empty folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PhotoBatch.Tests
{
    public class PreviewTests
    {
        [Fact]
        public void TypedFolderCountsPhotosAndShowsPreview()
        {
            string dir = Ui.NewFolder();
            Ui.MakePhoto(Path.Combine(dir, "a.jpg"), 120, 80, "2001:02:03 04:05:06");
            // b.JPEG counts and notes.txt does not, so the photo match ignores case and skips
            // other files; without subfolders the count is 2.
            Ui.MakePhoto(Path.Combine(dir, "b.JPEG"), 120, 80, null);
            Ui.MakePhoto(Path.Combine(dir, "sub", "c.jpg"), 120, 80, null);
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "not a photo");
            string empty = Ui.NewFolder();

            FormMain form = Ui.OpenMain();
            Ui.Get<TextBox>(form, "txtSrcDir").Text = dir;
            Ui.Call(form, "txtSrcDir_Leave");
            Assert.Equal("2 Photo(s)", Ui.Get<Label>(form, "lblImageCount").Text);
            Assert.Equal(new Size(120, 80), Ui.Get<PictureBox>(form, "pbPreview").Image.Size);

            Image shown = Ui.Get<PictureBox>(form, "pbPreview").Image;
            Ui.Get<CheckBox>(form, "chkIncludeSubFolders").Checked = true;
            Assert.Equal("3 Photo(s)", Ui.Get<Label>(form, "lblImageCount").Text);
            // Toggling subfolders must dispose the previously shown preview, so reading its width
            // throws, as GDI+ does for a disposed Image.
            Assert.Throws<ArgumentException>(() => shown.Width);

            Ui.Get<TextBox>(form, "txtSrcDir").Text = empty;
            Ui.Call(form, "txtSrcDir_Leave");
            Assert.Equal("0 Photo(s)", Ui.Get<Label>(form, "lblImageCount").Text);
            // An empty folder clears the preview instead of keeping the last picture.
            Assert.Null(Ui.Get<PictureBox>(form, "pbPreview").Image);
            form.Close();
        }
    }
}
