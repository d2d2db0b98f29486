/*
 * Checks that the main window's settings survive a restart through BatchInfo.xml beside the
 * program, and that a broken file gives defaults. The first test changes controls and closes the
 * window so the file gets written. It then opens a new FormMain without deleting the file and
 * reads the controls back.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PhotoBatch.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void StartsUnregisteredAndSettingsComeBackAfterRestart()
        {
            FormMain form = Ui.OpenMain();
            Assert.EndsWith("(Unregistered)", form.Text);
            Assert.Equal("Not registered.", Ui.Get<Label>(form, "lblRegInfo").Text);
            Assert.NotEmpty(Ui.Get<ComboBox>(form, "cbFont").Items);

            Ui.Get<NumericUpDown>(form, "numFontSize").Value = 7.4m;
            Ui.Get<PictureBox>(form, "pbFontColor").BackColor = Color.Blue;
            Ui.Get<RadioButton>(form, "rbTxtPosTopCenter").Checked = true;
            Ui.Get<TextBox>(form, "txtTemplete").Text = "Taken {SHOOTING_TIME}";
            Ui.Get<ComboBox>(form, "cbResizeMaxSize").Text = "800";
            // The leave handler runs while the max-size box holds 800. Afterwards that box is
            // emptied and the percentage set to "half", yet 800 and 50 must come back after
            // restart.
            Ui.Call(form, "txtTemplete_Leave");
            Ui.Get<ComboBox>(form, "cbResizeMaxSize").Text = "";
            Ui.Get<ComboBox>(form, "cbResizePercentage").Text = "half";
            form.Close();
            Assert.True(File.Exists(Ui.ConfigFile));

            // Not Ui.OpenMain, which deletes the settings file before opening.
            form = new FormMain();
            form.Show();
            Assert.Equal(7.4m, Ui.Get<NumericUpDown>(form, "numFontSize").Value);
            Assert.Equal(Color.Blue.ToArgb(), Ui.Get<PictureBox>(form, "pbFontColor").BackColor.ToArgb());
            Assert.True(Ui.Get<RadioButton>(form, "rbTxtPosTopCenter").Checked);
            Assert.Equal("Taken {SHOOTING_TIME}", Ui.Get<TextBox>(form, "txtTemplete").Text);
            Assert.Equal("800", Ui.Get<ComboBox>(form, "cbResizeMaxSize").Text);
            Assert.Equal("50", Ui.Get<ComboBox>(form, "cbResizePercentage").Text);
            form.Close();
        }

        [Fact]
        public void DamagedSettingsFileFallsBackToDefaults()
        {
            // The file is cut off mid-element, so it cannot parse; the window must still open and
            // show the values of a new BatchInfo.
            File.WriteAllText(Ui.ConfigFile, "<BatchInfo><FontSize>");
            FormMain form = new FormMain();
            form.Show();
            BatchInfo defaults = new BatchInfo();
            Assert.Equal(defaults.TempleteText, Ui.Get<TextBox>(form, "txtTemplete").Text);
            Assert.Equal((decimal)defaults.FontSize, Ui.Get<NumericUpDown>(form, "numFontSize").Value);
            form.Close();
        }
    }
}
