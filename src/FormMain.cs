/*
 * Runs the main window of a batch photo stamping tool. It loads saved settings into the controls,
 * copies them back into a shared BatchInfo object, and shows a live preview of one source photo
 * with the stamp applied. UpdateForm pushes _batchInfo into the controls once at load. SaveForm
 * copies every control back into _batchInfo before each preview render, before a batch starts and
 * before the settings are written on close. Choosing a source folder rebuilds the photo list,
 * after which UpdatePreview renders the current photo through ImageHelper and ResizePreview either
 * fits it to the panel or scrolls it. Most option handlers re-render only when a preview image
 * already exists.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace PhotoBatch
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Installed fonts, enumerated once at load to fill the font combo box.
        /// </summary>
        InstalledFontCollection objFont = new InstalledFontCollection();
        DateTime _sampleDate = DateTime.Parse("2007/7/28 16:12:08");
        /// <summary>
        /// Settings file kept beside the executable; it is read at load and written on close.
        /// </summary>
        private string batchConfigFile = Path.Combine(Application.StartupPath, "BatchInfo.xml");
        /// <summary>
        /// Shared settings object. It is filled from the file or from defaults in FormMain_Load, so
        /// any method that reads it must run after load.
        /// </summary>
        private BatchInfo _batchInfo;
        /// <summary>
        /// Full paths of the photos found in the current source folder; the preview index and the
        /// batch count both refer to this list.
        /// </summary>
        private IList<string> _imageFiles = new List<string>();
        /// <summary>
        /// Folder the photo list was last built from. Comparing the source box against it stops the
        /// list from being rebuilt when the folder has not changed.
        /// </summary>
        private string _currentPreviewDir = string.Empty;
        /// <summary>
        /// Zero-based index into _imageFiles of the photo being previewed.
        /// </summary>
        private int _currentPreviewImage = 0;
        private bool _isRegistered = false;

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies _batchInfo into the controls. Stored numeric values must lie within each
        /// NumericUpDown range or the assignment throws: 1 to 35 for margin and font size, 0 to 80
        /// for transparency, and 40 to 100 for quality.
        /// </summary>
        private void UpdateForm()
        {
            pbFontColor.BackColor = _batchInfo.FontColor;
            txtTemplete.Text = _batchInfo.TempleteText;
            txtTimeFormat.Text = _batchInfo.PhotoTimeFormatString;

            dpStartDate.Value = _batchInfo.DateDiffStartTime;
            cbDateDiffFormat.SelectedIndex = _batchInfo.DateDiffFormatIndex;

            // A position that matches no case leaves the radio buttons as they are.
            switch (_batchInfo.TextDisplayPosition)
            {
                case TextPosition.TopLeft:
                    rbTxtPosTopLeft.Checked = true;
                    break;
                case TextPosition.TopCenter:
                    rbTxtPosTopCenter.Checked = true;
                    break;
                case TextPosition.TopRight:
                    rbTxtPosTopRight.Checked = true;
                    break;
                case TextPosition.BottomLeft:
                    rbTxtPosBottomLeft.Checked = true;
                    break;
                case TextPosition.BottomCenter:
                    rbTxtPosBottomCenter.Checked = true;
                    break;
                case TextPosition.BottomRight:
                    rbTxtPosBottomRight.Checked = true;
                    break;
            }

            numTextMargin.Value = Convert.ToDecimal(_batchInfo.TextMargin);

            cbFont.Text = _batchInfo.FontFamily;
            cbBold.Checked = _batchInfo.FontBold;
            cbItalic.Checked = _batchInfo.FontItalic;
            cbUnderline.Checked = _batchInfo.FontUnderline;
            numFontSize.Value = Convert.ToDecimal(_batchInfo.FontSize);

            numTransparency.Value = _batchInfo.Transpancy;
            cbDisplayShadow.Checked = _batchInfo.EnableDisplayShadow;

            chkEnableResize.Checked = _batchInfo.EnableResizeImage;
            // The panel is enabled here directly, because CheckedChanged does not fire when the
            // stored value equals the current state.
            pnlResizeImage.Enabled = chkEnableResize.Checked;

            rbResizeByPercentage.Checked = _batchInfo.ResizeType == ImageResizeType.ByPercentage;
            rbResizeByMaxSize.Checked = _batchInfo.ResizeType == ImageResizeType.ByMaxSize;

            cbResizePercentage.Text = _batchInfo.ResizePercnetage.ToString();
            cbResizeMaxSize.Text = _batchInfo.ResizeMaxSize.ToString();

            UpdateResizeControls();

            numImageQuality.Value = _batchInfo.SaveImageQuality;

            // Set last on purpose. If this value changes, its handler runs UpdatePreview, which
            // calls SaveForm and copies every control back into _batchInfo, so every other control
            // must already hold its loaded value.
            chkIncludeSubFolders.Checked = _batchInfo.IncludeSubFolders;
        }

        /// <summary>
        /// Reverse of UpdateForm. It also records both folder paths, which UpdateForm does not
        /// restore.
        /// </summary>
        private void SaveForm()
        {
            _batchInfo.SrcDir = txtSrcDir.Text;
            _batchInfo.DstDir = txtDstDir.Text;

            _batchInfo.FontColor = pbFontColor.BackColor;
            _batchInfo.TempleteText = txtTemplete.Text;
            _batchInfo.PhotoTimeFormatString = txtTimeFormat.Text;

            _batchInfo.DateDiffStartTime = dpStartDate.Value;
            _batchInfo.DateDiffFormatIndex = cbDateDiffFormat.SelectedIndex;

            // The radio buttons are tested in order and the first checked one wins. If none is
            // checked, the stored position is kept.
            if (rbTxtPosTopLeft.Checked)
            {
                _batchInfo.TextDisplayPosition = TextPosition.TopLeft;
            }
            else if (rbTxtPosTopCenter.Checked)
            {
                _batchInfo.TextDisplayPosition = TextPosition.TopCenter;
            }
            else if (rbTxtPosTopRight.Checked)
            {
                _batchInfo.TextDisplayPosition = TextPosition.TopRight;
            }
            else if (rbTxtPosBottomLeft.Checked)
            {
                _batchInfo.TextDisplayPosition = TextPosition.BottomLeft;
            }
            else if (rbTxtPosBottomCenter.Checked)
            {
                _batchInfo.TextDisplayPosition = TextPosition.BottomCenter;
            }
            else if (rbTxtPosBottomRight.Checked)
            {
                _batchInfo.TextDisplayPosition = TextPosition.BottomRight;
            }

            _batchInfo.TextMargin = Convert.ToSingle(numTextMargin.Value);

            _batchInfo.FontFamily = cbFont.Text;
            _batchInfo.FontBold = cbBold.Checked;
            _batchInfo.FontItalic = cbItalic.Checked;
            _batchInfo.FontUnderline = cbUnderline.Checked;
            _batchInfo.FontSize = Convert.ToSingle(numFontSize.Value);

            _batchInfo.Transpancy = Convert.ToInt32(numTransparency.Value);
            _batchInfo.EnableDisplayShadow = cbDisplayShadow.Checked;

            _batchInfo.EnableResizeImage = chkEnableResize.Checked;

            // If neither resize option is checked, the previous resize type is kept.
            if (rbResizeByPercentage.Checked)
            {
                _batchInfo.ResizeType = ImageResizeType.ByPercentage;
            }
            else if (rbResizeByMaxSize.Checked)
            {
                _batchInfo.ResizeType = ImageResizeType.ByMaxSize;
            }

            // Text in a resize box that is not a whole number, including empty, keeps the
            // previous value.
            int resizeValue;
            if (int.TryParse(cbResizePercentage.Text, out resizeValue))
            {
                _batchInfo.ResizePercnetage = resizeValue;
            }
            if (int.TryParse(cbResizeMaxSize.Text, out resizeValue))
            {
                _batchInfo.ResizeMaxSize = resizeValue;
            }

            _batchInfo.SaveImageQuality = Convert.ToInt32(numImageQuality.Value);
            _batchInfo.IncludeSubFolders = chkIncludeSubFolders.Checked;
        }

        /// <summary>
        /// The balloon tip shown at load is hidden first so it does not cover the dialog. The
        /// dialog starts in the current source folder when that folder exists, and in the user's
        /// Pictures folder otherwise.
        /// </summary>
        private void btnSrcDir_Click(object sender, EventArgs e)
        {
            toolTip1.Hide(btnSrcDir);
            string defaultSelPath = string.Empty;
            if (string.IsNullOrEmpty(txtSrcDir.Text) || !Directory.Exists(txtSrcDir.Text))
            {
                defaultSelPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }
            else
            {
                defaultSelPath = txtSrcDir.Text;
            }
            folderBrowserDialog1.Description = lblSrcDir.Text;
            folderBrowserDialog1.SelectedPath = defaultSelPath;
            if (folderBrowserDialog1.ShowDialog()==DialogResult.OK)
            {
                txtSrcDir.Text = folderBrowserDialog1.SelectedPath;
                // Picking the folder that is already loaded does not rebuild the list or reset the
                // preview index.
                if (_currentPreviewDir != txtSrcDir.Text)
                {
                    OnSrcDirChanged();
                }
            }
        }

        /// <summary>
        /// A path typed into the box takes effect only once focus leaves it, and only when the
        /// folder exists and differs from the one already loaded.
        /// </summary>
        private void txtSrcDir_Leave(object sender, EventArgs e)
        {
            if (txtSrcDir.Text != _currentPreviewDir && Directory.Exists(txtSrcDir.Text))
            {
                OnSrcDirChanged();
            }
        }

        /// <summary>
        /// The order matters. The list must be rebuilt before it is counted and rendered, and
        /// ResizePreview needs the newly rendered image to get its size.
        /// </summary>
        private void OnSrcDirChanged()
        {
            _currentPreviewDir = txtSrcDir.Text;
            UpdateImageList();
            UpdateImageCount();
            UpdatePreview();
            ResizePreview();
        }

        private void UpdateImageList()
        {
            // An empty source box gives an empty list rather than a search.
            if (string.IsNullOrEmpty(txtSrcDir.Text))
            {                
                _imageFiles = new List<string>();
            }
            else
            {
                try
                {
                    _imageFiles = ImageHelper.GetImageFiles(txtSrcDir.Text, chkIncludeSubFolders.Checked);
                }
                catch (Exception ex)
                {
                    // If the folder cannot be read, the list is emptied and the error is shown, so
                    // later steps see zero photos instead of a stale list.
                    _imageFiles = new List<string>();
                    MessageBox.Show(ex.Message);
                }
            }

            // Each rebuild starts the preview at the first photo, and the navigation buttons
            // follow the new count.
            _currentPreviewImage = 0;
            UpdatePreviewButtons();
        }

        private void UpdateImageCount()
        {
            lblImageCount.Text = _imageFiles.Count.ToString() + " Photo(s)";
        }

        /// <summary>
        /// Uses the same folder dialog as the source button. It starts in the Pictures folder when
        /// the output box is empty or does not exist, and it only fills in the box.
        /// </summary>
        private void btnDstDir_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDstDir.Text) || !Directory.Exists(txtDstDir.Text))
            {
                folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }
            else
            {
                folderBrowserDialog1.SelectedPath = txtDstDir.Text;
            }
            folderBrowserDialog1.Description = lblDstDir.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtDstDir.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Sets the registration display, loads settings, fills the font list and then the
        /// controls, and finally brings the form forward.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            _isRegistered = RegHelper.IsResistered();

            if (_isRegistered)
            {
                lblRegInfo.Text = "Registered for " + RegHelper.GetRegName() + ", Thank you!";
                btnBuy.Visible = false;
                lnkBuy.Visible = false;

                this.Text = this.Text + "("+ RegHelper.GetRegName()+")";
            }
            else
            {
                lblRegInfo.Text = "Not registered.";
                lblRegInfo.ForeColor = Color.Red;
                btnBuy.Visible = true;
                lnkBuy.Visible = true;
                this.Text = this.Text + "(Unregistered)";
            }

            if (File.Exists(batchConfigFile))
            {
               try
               {
                   // A file that cannot be read falls back to default settings instead of stopping
                   // startup.
                   _batchInfo = BatchInfo.Deserialize(batchConfigFile);
               }
               catch
               {
                   _batchInfo = new BatchInfo();
               }
            }

            // Also covers a missing settings file, where nothing above creates the object.
            if(_batchInfo==null){
                _batchInfo = new BatchInfo();
            }
            foreach (FontFamily ff in objFont.Families)
            {
                // Only families with a regular style are listed, because the drawing and measuring
                // handlers build each sample with the default regular style, which a family
                // without that style cannot supply.
                if (ff.IsStyleAvailable(FontStyle.Regular))
                {
                    cbFont.Items.Add(ff.Name);
                }
            }
            // Selects the first font so the box has a selection before UpdateForm replaces it with
            // the saved family name.
            cbFont.SelectedIndex =0;
            UpdateForm();

            Splash.Close();
            // The designer makes the form top-most. That is turned off once loading is done so
            // other windows can cover it.
            TopMost = false;
            this.ActiveControl = btnSrcDir;
            this.Activate();

            //Show balloon tips.
            toolTip1.Show("Please select the folder containing photos.", btnSrcDir, btnSrcDir.Width / 2, btnSrcDir.Height / 2, 5000);
            lblVersion.Text = "Version:" + Application.ProductVersion;
            
        }

        /// <summary>
        /// Owner-draw handler. Each item is drawn in its own font at 12 points, as the family name
        /// followed by today's long date, and the selected item gets a salmon background.
        /// </summary>
        private void cbFont_DrawItem(object sender, DrawItemEventArgs e)
        {
            Rectangle r = e.Bounds;
            string name = (string)cbFont.Items[e.Index];
            FontFamily ff = new FontFamily(name);
            Font font = new Font(name, 12);
            string fontSample = name + "   " + DateTime.Now.ToLongDateString();

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(Brushes.LightSalmon, r);
                e.Graphics.DrawString(fontSample, font, Brushes.Black, e.Bounds);
            }
            else
            {
                e.DrawBackground();
                e.Graphics.DrawString(fontSample, font, Brushes.Black, e.Bounds);
            }
            font.Dispose();
            ff.Dispose();
        }

        /// <summary>
        /// Fills the read-only preview box from the template by replacing {SHOOTING_TIME} with the
        /// current time in the chosen format. For example, with the template "Taken
        /// {SHOOTING_TIME}" and the format "yyyy", the box shows "Taken " followed by the current
        /// year.
        /// </summary>
        private void PreviewContent()
        {
            try
            {
                txtPreviewContent.Text = txtTemplete.Text.Replace("{SHOOTING_TIME}", DateTime.Now.ToString(txtTimeFormat.Text));
            }
            catch
            {
                // DateTime.ToString throws on an invalid format string, so the raw template is
                // shown instead.
                txtPreviewContent.Text = txtTemplete.Text;
            }
        }

        /// <summary>
        /// The combo box uses variable owner-draw, so each row is as tall as its own 12-point font.
        /// </summary>
        private void cbFont_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            using (Font f = new Font(cbFont.Items[e.Index].ToString(), 12))
	        {
                e.ItemHeight = f.Height;
	        }
        }

        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = pbFontColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pbFontColor.BackColor = colorDialog1.Color;
            }
            // The preview is refreshed whether the dialog was accepted or cancelled.
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void btnSampleTemplete_Click(object sender, EventArgs e)
        {
            FormTempleteSample frm = new FormTempleteSample();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtTemplete.Text = frm.SelectedTemplete;
                if (pbPreview.Image != null)
                {
                    UpdatePreview();
                }
            }
            frm.Dispose();
        }

        private void chkEnableResize_CheckedChanged(object sender, EventArgs e)
        {
            pnlResizeImage.Enabled = chkEnableResize.Checked;
            UpdateResizeControls();
        }

        /// <summary>
        /// Each size box is enabled only when resizing is on and its own option is selected. The
        /// print-size button follows the max-size box.
        /// </summary>
        private void UpdateResizeControls()
        {
            cbResizeMaxSize.Enabled = rbResizeByMaxSize.Checked && chkEnableResize.Checked;
            cbResizePercentage.Enabled = rbResizeByPercentage.Checked && chkEnableResize.Checked;
            btnSelectResizeValue.Enabled = cbResizeMaxSize.Enabled;
        }

        private void rbResizeByPercentage_CheckedChanged(object sender, EventArgs e)
        {
            UpdateResizeControls();
        }      

        /// <summary>
        /// Renders the current photo with the current settings. SaveForm runs first because
        /// ImageHelper reads the options from _batchInfo, not from the controls.
        /// </summary>
        private void UpdatePreview()
        {
            SaveForm();

            string imageFile = string.Empty;
            if (_imageFiles.Count > 0)
            {
                // The index is reset to the first photo if it has run past the end, for example
                // after the list shrank.
                if (_currentPreviewImage >= _imageFiles.Count)
                {
                    _currentPreviewImage = 0;
                }
                imageFile = _imageFiles[_currentPreviewImage];
                if (File.Exists(imageFile))
                {
                    // The new image is shown before the old one is disposed, so the picture box
                    // never holds a disposed image.
                    Image imgSrc = ImageHelper.GenerateImage(imageFile, _batchInfo);
                    Image oldImage = pbPreview.Image;
                    pbPreview.Image = imgSrc;
                    if (oldImage != null)
                    {
                        oldImage.Dispose();
                    }
                }
            }
            else if (pbPreview.Image != null)
            {
                Image oldImage = pbPreview.Image;
                pbPreview.Image = null;
                oldImage.Dispose();
            }
        }

        /// <summary>
        /// In fit mode the picture box is scaled to fill the panel along the limiting side and
        /// centred on the other side. Otherwise it shows the image at full size in a scrolling
        /// panel.
        /// </summary>
        protected void ResizePreview()
        {
            if (pbPreview.Image != null)
            {
                if (chkFitWindow.Checked)
                {
                    pnlPreview.AutoScroll = false;

                    pbPreview.SizeMode = PictureBoxSizeMode.StretchImage;
                    double imgWidthHeightRatio = (double)pbPreview.Image.Width / pbPreview.Image.Height;
                    double previewWidthHeightRatio = (double)pnlPreview.Size.Width / pnlPreview.Size.Height;

                    pnlPreview.SuspendLayout();
                    // For example, a 507x405 panel has a ratio of about 1.25. A 3000x4000 photo
                    // has a ratio of 0.75, which is smaller, so it is fitted to the height: the
                    // box becomes 303 wide and 403 high, at x = (507 - 303) / 2 = 102. A 4000x3000
                    // photo has a ratio of about 1.33 and is fitted to the width instead: 505
                    // wide, 380 high, at y = 12.
                    if (imgWidthHeightRatio < previewWidthHeightRatio)
                    {
                        pbPreview.Height = pnlPreview.Size.Height - 2;
                        pbPreview.Width = (int)(pnlPreview.Size.Height * imgWidthHeightRatio);
                        pbPreview.Location = new Point((pnlPreview.Size.Width - pbPreview.Width) / 2, 0);
                    }
                    else
                    {
                        pbPreview.Width = pnlPreview.Size.Width - 2;
                        pbPreview.Height = (int)(pnlPreview.Size.Width / imgWidthHeightRatio);
                        pbPreview.Location = new Point(0, (pnlPreview.Size.Height - pbPreview.Height) / 2);
                    }
                    pnlPreview.ResumeLayout();
                }
                else
                {
                    pnlPreview.AutoScrollPosition = new Point(0, 0);
                    pnlPreview.AutoScroll = true;
                    pbPreview.Dock = DockStyle.None;
                    // AutoSize makes the picture box as large as the image, which lets the panel
                    // scroll over it.
                    pbPreview.SizeMode = PictureBoxSizeMode.AutoSize;
                    pbPreview.Location = new Point(0, 0);

                    UpdatePrevScrollPosition();
                }               
            }
        }

        /// <summary>
        /// Scrolls the panel toward the corner or edge where the stamp text is drawn, so the text
        /// is in view. Points past the scroll range are clamped by the panel. Nothing happens in
        /// fit mode, where scrolling is off.
        /// </summary>
        private void UpdatePrevScrollPosition()
        {
            if (pnlPreview.AutoScroll)
            {
                Point pt = new Point(0, 0);
                switch (_batchInfo.TextDisplayPosition)
                {
                    case TextPosition.TopLeft:
                        pt = new Point(0, 0);
                        break;
                    case TextPosition.TopCenter:
                        pt = new Point(pbPreview.Width / 2, 0);
                        break;
                    case TextPosition.TopRight:
                        pt = new Point(pbPreview.Width, 0);
                        break;
                    case TextPosition.BottomLeft:
                        pt = new Point(0, pbPreview.Height);
                        break;
                    case TextPosition.BottomCenter:
                        pt = new Point(pbPreview.Width / 2, pbPreview.Height);
                        break;
                    case TextPosition.BottomRight:
                        pt = new Point(pbPreview.Width, pbPreview.Height);
                        break;
                }
                
                pnlPreview.AutoScrollPosition = pt;
            }
        }

        /// <summary>
        /// Re-fits the preview whenever the window size changes, because the panel is anchored on
        /// all four sides.
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {
            ResizePreview();
        }

        private void cbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Option handlers re-render only when a preview exists. During UpdateForm no image
            // exists yet, so setting the controls there does not trigger SaveForm partway through
            // loading.
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void cbBold_CheckedChanged(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void cbItalic_CheckedChanged(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void cbUnderline_CheckedChanged(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void numFontSize_ValueChanged(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void numTransparency_ValueChanged(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void numTransparency_ValueChanged_1(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        /// <summary>
        /// All six position buttons share this handler. It fires for the button being cleared as
        /// well as the one being checked, so only the newly checked one re-renders and re-scrolls.
        /// </summary>
        private void rbTxtPosTopLeft_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton chk = sender as RadioButton;
            if (chk.Checked && pbPreview.Image != null)
            {
                UpdatePreview();
                UpdatePrevScrollPosition();
            }
        }

        private void numTextMargin_ValueChanged(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void cbPhotoDateFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        /// <summary>
        /// Updates only the text preview box. The image is re-rendered when focus leaves the box.
        /// </summary>
        private void txtTemplete_TextChanged(object sender, EventArgs e)
        {
            PreviewContent();
        }

        private void txtTemplete_Leave(object sender, EventArgs e)
        {
            SaveForm();
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void cbDateDiffFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void dpStartDate_ValueChanged(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        private void pbFontColor_Click(object sender, EventArgs e)
        {
            btnSelectColor_Click(sender, e);
        }

        /// <summary>
        /// Checks are done in order: the source folder exists, an output folder is named, the two
        /// paths are not the same exact string, there are photos, and the user confirms. Any
        /// failure stops the batch before anything is processed.
        /// </summary>
        private void btnBegin_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(txtSrcDir.Text))
            {
                MessageBox.Show("Source folder does not exists!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(txtDstDir.Text))
            {
                MessageBox.Show("Please select output folder!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txtSrcDir.Text == txtDstDir.Text)
            {
                MessageBox.Show("Source folder can not be same with output folder!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (_imageFiles.Count == 0)
            {
                MessageBox.Show("No photo in source folder!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("Are you sure to add timestamp to " + _imageFiles.Count.ToString() + " photos in the source folder?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            if (!_isRegistered)
            {
                MessageBox.Show("5 photos will be processed for unregistered version.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The batch dialog receives _batchInfo itself, so the current controls are saved into
            // it first.
            SaveForm();

            try
            {
                //Execute the batch process.
                FormExecuteBatch frm = new FormExecuteBatch(_batchInfo, _isRegistered);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message + "\n" + Ex.StackTrace);
            }
           

            //Show the destination
            try
            {
                // Opens the output folder in the shell once the batch dialog closes. A failure to
                // open it is ignored.
                Process.Start(_batchInfo.DstDir);
            }
            catch
            {
            }
        }

        private void chkFitWindow_CheckedChanged(object sender, EventArgs e)
        {
            ResizePreview();
        }

        /// <summary>
        /// Controls are copied into _batchInfo before it is written, so the next start restores the
        /// state the window had when it closed.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveForm();
            //Save config info
            _batchInfo.Serialize(batchConfigFile);
        }

        private void cbDisplayShadow_CheckedChanged(object sender, EventArgs e)
        {
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        /// <summary>
        /// A size picked in the dialog replaces the text of the max-size box. SaveForm parses that
        /// text later.
        /// </summary>
        private void btnSelectResizeValue_Click(object sender, EventArgs e)
        {
            FormSampleSize frm = new FormSampleSize();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                cbResizeMaxSize.Text = frm.SelectedSize.ToString();
            }
            frm.Dispose();
        }

        /// <summary>
        /// The photo list is rebuilt from the same folder with the new subfolder choice, and the
        /// preview starts again at the first photo.
        /// </summary>
        private void chkIncludeSubFolders_CheckedChanged(object sender, EventArgs e)
        {
            UpdateImageList();
            _currentPreviewImage = 0;
            UpdateImageCount();
            UpdatePreview();
            ResizePreview();
        }

        /// <summary>
        /// Steps back one photo. Nothing happens at the first photo.
        /// </summary>
        private void btnPrevImage_Click(object sender, EventArgs e)
        {
            if (_currentPreviewImage > 0)
            {
                _currentPreviewImage--;
                UpdatePreview();
                ResizePreview();
                UpdatePreviewButtons();
            }
        }

        /// <summary>
        /// Steps forward one photo. The bound is Count - 1, so nothing happens at the last photo or
        /// when the list is empty.
        /// </summary>
        private void btnNextImage_Click(object sender, EventArgs e)
        {
            if (_currentPreviewImage < _imageFiles.Count-1)
            {
                _currentPreviewImage++;
                UpdatePreview();
                ResizePreview();
                UpdatePreviewButtons();
            }
        }

        /// <summary>
        /// For example, with 3 photos: at index 0 only Next is enabled, at index 1 both are
        /// enabled, and at index 2 only Previous is enabled. An empty list disables both buttons.
        /// </summary>
        private void UpdatePreviewButtons()
        {
            if (_currentPreviewImage == 0 || _imageFiles.Count == 0)
            {
                btnPrevImage.Enabled = false;
            }
            else
            {
                btnPrevImage.Enabled = true;
            }
            if (_currentPreviewImage<_imageFiles.Count-1)
            {
                btnNextImage.Enabled = true;
            }
            else
            {
                btnNextImage.Enabled = false;
            }
        }

        private void FormMain_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the registration dialog, then reads the registration state again and updates the
        /// labels and title to match.
        /// </summary>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            FormBuy frm = new FormBuy();
            frm.ShowDialog();
            frm.Dispose();

            _isRegistered = RegHelper.IsResistered();
            if (_isRegistered)
            {
                lblRegInfo.Text = "Registered for " + RegHelper.GetRegName();
                btnBuy.Visible = false;
                // For example, a title ending in "(Unregistered)" has that word replaced by the
                // registered name inside the same brackets.
                if (this.Text.EndsWith("(Unregistered)"))
                {
                    this.Text = this.Text.Replace("Unregistered", RegHelper.GetRegName());
                }
                lblRegInfo.ForeColor = Color.Black;
                lnkBuy.Visible = false;
            }
            else
            {
                lblRegInfo.Text = "Unregistered";
                lblRegInfo.ForeColor = Color.Red;
                btnBuy.Visible = true;
                // The suffix is added only if it is missing, so repeated failed attempts do not
                // stack it.
                if (!this.Text.EndsWith("(Unregistered)"))
                {
                    this.Text = this.Text + "(Unregistered)";
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Reuses the home link handler, which ignores both of its arguments.
            lnkHome_LinkClicked(null, null);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
        }

        private void txtTimeFormat_TextChanged(object sender, EventArgs e)
        {
            PreviewContent();
        }

        private void btnApply_Click_1(object sender, EventArgs e)
        {
            SaveForm();
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }

        /// <summary>
        /// Builds a pop-up menu with one item per format. Each item shows the format string, a tab,
        /// and a fixed sample moment rendered in that format. A "-" entry becomes a menu separator
        /// with no click handler.
        /// </summary>
        private void btnAddTimeFormat_Click(object sender, EventArgs e)
        {
            DateTime dt = new DateTime(2008, 1, 2, 16, 30, 15);
            ContextMenu cm = new ContextMenu();
            string[] timeFormats = new string[] { 
                "yyyy-MM-dd HH:mm:ss", "MMMM d,yyyy dddd h:m:s tt",
                "-",
                "yyyy-MM-dd","MM/dd/yyyy","M/d/yyyy",
                "MMMM d,yyyy", "MMM d,yyyy","yyyy年M月d日",
                "-",  
                "HH:mm:ss","H:m:s",
                "hh:mm:ss tt","h:m:s tt",
                "H点m分","tt h点m分",
                "-",
                "tt","t",
                "-",
                "ddd","dddd"};
            foreach (string strFormat in timeFormats)
            {
                if(strFormat=="-"){
                    cm.MenuItems.Add(new MenuItem("-"));
                }else{

                    cm.MenuItems.Add(new MenuItem(strFormat + "\t" + dt.ToString(strFormat), new EventHandler(TimeFormatMenuItem_Click)));
                }
            }
            // The menu opens at the button's right edge.
            cm.Show(btnAddTimeFormat, new Point(btnAddTimeFormat.Width, 0), LeftRightAlignment.Right);
        }

        /// <summary>
        /// Takes the part of the menu text before the tab, which is the format string itself. It is
        /// pasted at the caret, replacing any selection, with a trailing space, and the paste then
        /// updates the text preview through TextChanged.
        /// </summary>
        private void TimeFormatMenuItem_Click(object sender, EventArgs e)
        {
            MenuItem mi = (MenuItem)sender;
            string strFormat = mi.Text.Substring(0, mi.Text.IndexOf('\t'));
            txtTimeFormat.Paste(strFormat + " ");
        }

        /// <summary>
        /// A failure to launch the browser is reported to the user rather than thrown.
        /// </summary>
        private void lnkHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://www.imprint-tool.example");
            }
            catch
            {
                MessageBox.Show("Can not open home page.");
            }
        }

        private void lnkBuy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://www.imprint-tool.example/buy.aspx");
            }
            catch
            {
                MessageBox.Show("Can not open home page.");
            }
        }

        /// <summary>
        /// As with the template box, the image is re-rendered with a new time format only when
        /// focus leaves the box.
        /// </summary>
        private void txtTimeFormat_Leave(object sender, EventArgs e)
        {
            SaveForm();
            if (pbPreview.Image != null)
            {
                UpdatePreview();
            }
        }
    }
}
