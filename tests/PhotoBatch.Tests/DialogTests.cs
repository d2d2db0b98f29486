/*
 * Checks the main window's helper dialogs: the template examples, the print-size list and the
 * register dialog. Each test queues steps in Dialogs under the dialog's form type and sets a list
 * selection or text boxes on that dialog. It then clicks a button and reads back the main window's
 * controls.
 */
using System.Windows.Forms;
using Xunit;

namespace PhotoBatch.Tests
{
    public class DialogTests
    {
        [Fact]
        public void ExamplesPutsPickedTemplateInTheBoxAndCancelLeavesIt()
        {
            FormMain form = Ui.OpenMain();
            TextBox templete = Ui.Get<TextBox>(form, "txtTemplete");
            // Index 2 of the examples list must put the two-line template checked below into the
            // template box.
            using (new Dialogs().Then("FormTempleteSample", f =>
            {
                Ui.Get<ListBox>(f, "lbTempletes").SelectedIndex = 2;
                Ui.Click(f, "btnOK");
            }))
            {
                Ui.Call(form, "btnSampleTemplete_Click");
            }
            Assert.Equal("{SHOOTING_TIME}\r\nOur holiday", templete.Text);

            // Cancel after selecting index 0 must leave the text from the first pick unchanged.
            using (new Dialogs().Then("FormTempleteSample", f =>
            {
                Ui.Get<ListBox>(f, "lbTempletes").SelectedIndex = 0;
                Ui.Click(f, "btnCancel");
            }))
            {
                Ui.Call(form, "btnSampleTemplete_Click");
            }
            Assert.Equal("{SHOOTING_TIME}\r\nOur holiday", templete.Text);
            form.Close();
        }

        [Fact]
        public void PrintSizePutsLongerSideAt300DpiInMaxSizeBox()
        {
            FormMain form = Ui.OpenMain();
            using (new Dialogs().Then("FormSampleSize", f =>
            {
                // Index 0 of the size list must put 1800 into the max-size box; at 300 dpi that is
                // a 6-inch longer side.
                Ui.Get<ListBox>(f, "lbSizes").SelectedIndex = 0;
                Ui.Click(f, "btnOK");
            }))
            {
                Ui.Call(form, "btnSelectResizeValue_Click");
            }
            Assert.Equal("1800", Ui.Get<ComboBox>(form, "cbResizeMaxSize").Text);
            form.Close();
        }

        [Fact]
        public void RegisterCodeIsRefusedAndProgramStaysUnregistered()
        {
            FormMain form = Ui.OpenMain();
            // The register dialog must reopen after each message. OK with empty fields draws the
            // name prompt, OK with a name and code draws the refusal, and Cancel finally closes
            // it.
            using (Dialogs dialogs = new Dialogs()
                .Then("FormBuy", f => Ui.Click(f, "btnOK"))
                .ThenMessage(DialogResult.OK)
                .Then("FormBuy", f =>
                {
                    Ui.Get<TextBox>(f, "txtName").Text = "Someone";
                    Ui.Get<TextBox>(f, "txtCode").Text = "1234-5678";
                    Ui.Click(f, "btnOK");
                })
                .ThenMessage(DialogResult.OK)
                .Then("FormBuy", f => Ui.Click(f, "btnCancel")))
            {
                Ui.Call(form, "btnBuy_Click");
                Assert.Equal(new[] { "Please enter your name.", "Invalid register code." }, dialogs.Messages);
            }
            // After a refused code the label reads Unregistered, not the Not registered. text of a
            // fresh window, while the title still ends with (Unregistered).
            Assert.Equal("Unregistered", Ui.Get<Label>(form, "lblRegInfo").Text);
            Assert.EndsWith("(Unregistered)", form.Text);
            form.Close();
        }
    }
}
