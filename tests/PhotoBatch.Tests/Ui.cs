using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

// The forms share one X connection and one message loop.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhotoBatch.Tests
{
    /// <summary>
    /// Drives FormMain as the program does, reaching its private controls and handlers by
    /// reflection.
    /// </summary>
    static class Ui
    {
        public static readonly string ConfigFile = Path.Combine(Application.StartupPath, "BatchInfo.xml");

        /// <summary>
        /// Shows a new main window with default settings.
        /// </summary>
        public static FormMain OpenMain()
        {
            File.Delete(ConfigFile);
            FormMain form = new FormMain();
            form.Show();
            return form;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static void Click(Form dialog, string button)
        {
            Get<Button>(dialog, button).PerformClick();
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "PhotoBatchTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes a black JPEG; with exifTime ("yyyy:MM:dd HH:mm:ss") it carries that EXIF
        /// DateTimeOriginal, spliced in as an APP1 segment since libgdiplus writes no tags.
        /// </summary>
        public static void MakePhoto(string file, int width, int height, string exifTime)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            MemoryStream jpeg = new MemoryStream();
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);
                }
                bmp.Save(jpeg, ImageFormat.Jpeg);
            }
            byte[] bytes = jpeg.ToArray();
            using (FileStream output = File.Create(file))
            {
                output.Write(bytes, 0, 2);
                if (exifTime != null)
                {
                    byte[] app1 = ExifSegment(exifTime);
                    output.Write(app1, 0, app1.Length);
                }
                output.Write(bytes, 2, bytes.Length - 2);
            }
        }

        private static byte[] ExifSegment(string exifTime)
        {
            MemoryStream tiff = new MemoryStream();
            BinaryWriter w = new BinaryWriter(tiff);
            w.Write(Encoding.ASCII.GetBytes("II"));
            w.Write((ushort)42);
            w.Write(8);
            // IFD0 at 8: one entry pointing at the Exif IFD at 26.
            w.Write((ushort)1);
            w.Write((ushort)0x8769); w.Write((ushort)4); w.Write(1); w.Write(26);
            w.Write(0);
            // Exif IFD at 26: DateTimeOriginal, 20 ASCII bytes at 44.
            w.Write((ushort)1);
            w.Write((ushort)0x9003); w.Write((ushort)2); w.Write(20); w.Write(44);
            w.Write(0);
            w.Write(Encoding.ASCII.GetBytes(exifTime + "\0"));
            byte[] body = tiff.ToArray();

            MemoryStream segment = new MemoryStream();
            int length = 2 + 6 + body.Length;
            segment.Write(new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length }, 0, 4);
            segment.Write(Encoding.ASCII.GetBytes("Exif\0\0"), 0, 6);
            segment.Write(body, 0, body.Length);
            return segment.ToArray();
        }
    }

    /// <summary>
    /// Answers, in order, the dialogs that the code under test opens: each step names the form
    /// type it expects on top and acts on it once that form shows. With no step left, a message
    /// box is closed. The text of every message box is kept.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<KeyValuePair<string, Action<Form>>> _steps = new Queue<KeyValuePair<string, Action<Form>>>();
        private readonly Timer _timer = new Timer();
        private Form _lastAnswered;

        public Dialogs()
        {
            _timer.Interval = 100;
            _timer.Tick += Timer_Tick;
            _timer.Start();
        }

        public Dialogs Then(string formType, Action<Form> step)
        {
            _steps.Enqueue(new KeyValuePair<string, Action<Form>>(formType, step));
            return this;
        }

        public Dialogs ThenMessage(DialogResult result)
        {
            return Then("MessageBoxForm", f => f.DialogResult = result);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            Form top = null;
            Form[] forms = new Form[Application.OpenForms.Count];
            ((ICollection)Application.OpenForms).CopyTo(forms, 0);
            foreach (Form f in forms)
            {
                if (f.Modal)
                {
                    top = f;
                }
            }
            if (top == null || top == _lastAnswered)
            {
                return;
            }
            string type = top.GetType().Name;
            Action<Form> step;
            if (_steps.Count > 0 && _steps.Peek().Key == type)
            {
                step = _steps.Dequeue().Value;
            }
            else if (_steps.Count == 0 && type == "MessageBoxForm")
            {
                step = f => f.DialogResult = DialogResult.OK;
            }
            else
            {
                return;
            }
            if (type == "MessageBoxForm")
            {
                Messages.Add((string)top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top));
            }
            _lastAnswered = top;
            // Posted, so that a dialog opened by the step runs outside this tick.
            top.BeginInvoke(step, top);
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
