/*
 * Provides a settings page for the program font, the toolbar image sizes and the main window's
 * background, with a live preview in lblSample and pnlView. Init must run after construction: it
 * reads the parent form's display info, seeds every combo box and attaches the layout handler.
 * Background choices go through SetBackgroundImage by index: 0 shows no image, 1 shows the user
 * picture file, and 2 and up show the shared DisplayInfo.Backgrounds entries. The save button
 * writes the choices to DisplayData and the Settings table, then applies them to the main window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

using GalsaVia.Data;
namespace ValdaLor.SettingsUC
{
    public class ThemeSettings : UserControl
    {
        public ThemeSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Display settings taken from the parent form, used only in Init to seed the controls.
        /// </summary>
        private ValdaLor.Code.DisplayInfo dInfo;
        private ValdaLor.Forms.MainSettingsForm parentForm;
        /// <summary>初始化本类</summary>
        /// <param name="parent">父窗体</param>
        public void Init(ValdaLor.Forms.MainSettingsForm parent)
        {
            parentForm = parent;
            dInfo = parentForm.Info;
            lblSample.Text = "المطور : سالم الراشد     -     " + PersianFormatting.PersianFormatter.ToPersianDate(DateTime.Today) + " - " + PersianFormatting.PersianFormatter.GetLongQamariDate(DateTime.Today);
            // Setting SelectedIndex raises cboFont_SelectedIndexChanged, so the sample label takes
            // the stored font straight away.
            cboFont.SelectedIndex = ValdaLor.Code.Utils.DisplayData.SoftwareFontIndex;
            // Disposes and clears the main window's background image before the page loads its own
            // preview.
            ReleaseBackroundImage();
            try
            {
                // Overwrites the working copy from Resources; any failure is ignored and loading
                // goes on.
                File.Copy(Spec.CurrentDirectory + @"Resources\Backgrounds.Rar", Spec.CurrentDirectory + @"Backgrounds.Rar", true);
            }
            catch (Exception ex)
            {

            }


            // The swatch button and the preview share one colour; the save step reads it back from
            // panel2.
            panel2.BackColor = pnlView.BackColor = dInfo.BackgroundColor;
            // The layout index is set before its handler is attached, so this does not redraw the
            // preview. The next line then raises ImageChanged, which reads the layout already in
            // place.
            cboLayoutType.SelectedIndex = dInfo.BackgroundLayoutIndex;
            cboBackground.SelectedIndex = dInfo.BackgroundIndex;
            cboLayoutType.SelectedIndexChanged += new EventHandler(cboLayoutType_SelectedIndexChanged);

            // Sizes are stored 1-based and the combos are 0-based, so a stored size of 2 selects
            // index 1.
            cboToolBarSize.SelectedIndex = dInfo.ToolbarImageSize - 1;
            cboMainToolBarSize.SelectedIndex = dInfo.MainToolbarImageSize - 1;
        }
        /// <summary>تحرير الصورة الخلفية المعروضة في الشاشة الرئيسية</summary>
        private void ReleaseBackroundImage()
        {
            if (GalsaVia.Program.MainWindow.BackgroundImage != null)
            {
                GalsaVia.Program.MainWindow.BackgroundImage.Dispose();
                GalsaVia.Program.MainWindow.BackgroundImage = null;
            }
        }
        /// <summary>Disposes the preview image when it is not one of the shared backgrounds</summary>
        private void ReleaseViewImage()
        {
            Image img = pnlView.BackgroundImage;
            // Shared backgrounds are reused across selections and must not be disposed; only an
            // image loaded from file is released.
            if (img == null || Array.IndexOf(DisplayInfo.Backgrounds, img) >= 0)
                return;
            pnlView.BackgroundImage = null;
            img.Dispose();
        }
        /// <summary>حساب الصورة الخلفية بحسب الاختيار</summary>
        private void SetBackgroundImage()
        {
            // -1 means nothing is selected yet, so the current preview is left alone.
            if (cboBackground.SelectedIndex == -1)
                return;
            ReleaseViewImage();
            btnOpenImage.Enabled = false;
            cboLayoutType.Enabled = true;
            if (cboBackground.SelectedIndex == 0)//None
            {
                pnlView.BackgroundImage = null;
                return;
            }
            if (cboBackground.SelectedIndex == 1)//My Picture
            {
                btnOpenImage.Enabled = true;
                if (File.Exists(Spec.CurrentDirectory + @"UserBackground.jpg"))
                    pnlView.BackgroundImage = Image.FromFile(Spec.CurrentDirectory + @"UserBackground.jpg");
                // The layout index maps onto ImageLayout in order (0 None, 1 Tile, 2 Center, 3
                // Stretch, 4 Zoom).
                pnlView.BackgroundImageLayout = (ImageLayout)cboLayoutType.SelectedIndex;
                return;
            }
            // Combo index 2 maps to Backgrounds[0], because the first two items are "none" and the
            // user picture.
            pnlView.BackgroundImage = (Image)DisplayInfo.Backgrounds[cboBackground.SelectedIndex - 2];
            pnlView.BackgroundImageLayout = ImageLayout.Tile;
            // If this changes the index, the layout handler re-enters this method and assigns the
            // same shared image again. ReleaseViewImage skips it because it is in Backgrounds.
            cboLayoutType.SelectedIndex = 1;
            cboLayoutType.Enabled = false;
        }
        /// <summary>تغيير الصورة الخلفية</summary>
        private void ImageChanged(object sender, EventArgs e)
        {
            SetBackgroundImage();
        }
        /// <summary>إظهار لوحة الألوان واختيار لون</summary>
        private void ChooseColor(object sender, EventArgs e)
        {
            // Only an OK result changes the colour; cancelling keeps the previous one.
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                panel2.BackColor = dlgColor.Color;
                pnlView.BackColor = dlgColor.Color;
            }
        }
        /// <summary>إظهار شاشة اختيار صورة والحصول على صورة من القرص</summary>
        private void ChooseBackground(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                // Image.FromFile keeps its file open. Disposing the preview first lets
                // UserBackground.jpg be overwritten below.
                if (pnlView.BackgroundImage != null)
                {
                    pnlView.BackgroundImage.Dispose();
                    pnlView.BackgroundImage = null;
                }
                try
                {
                    // The chosen file is copied to a fixed name and the preview loads from that
                    // copy, so saving can find it later.
                    File.Copy(dlgOpen.FileName, Spec.CurrentDirectory + @"UserBackground.jpg", true);
                    pnlView.BackgroundImage = Image.FromFile(Spec.CurrentDirectory + @"UserBackground.jpg");
                    File.Copy(Spec.CurrentDirectory + @"Backgrounds.Rar", Spec.CurrentDirectory + @"Resources\Backgrounds.Rar", true);
                }
                catch (Exception ex)
                {
                    try
                    {
                        // A second attempt uses a path with a leading backslash. If this also
                        // fails, a warning is shown and the preview stays empty.
                        File.Copy(dlgOpen.FileName, Spec.CurrentDirectory + @"\UserBackground.jpg", true);
                        pnlView.BackgroundImage = Image.FromFile(Spec.CurrentDirectory + @"\UserBackground.jpg");
                    }
                    catch
                    {
                        MessageBoxFa.Show("تعذر تحميل الصورة المطلوبة , فضلا حاول لاحقا .", "تحذير", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    }
                }
            }
        }
        /// <summary>بعد تغيير شكل تخطيط الصورة الخلفية يقوم بتغيير العرض</summary>
        private void cboLayoutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetBackgroundImage();
        }
        /// <summary>تغيير حجم الخط المعروض</summary>
        private void cboFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Updates only the preview; nothing is stored until the save button is pressed.
            lblSample.Font = ValdaLor.Code.Utils.GetSoftwareFont(cboFont.SelectedIndex);
        }


        /// <summary>When Clicked Save Button</summary>
        private void btnLogo_Click(object sender, EventArgs e)
        {
            //Save Font
            ValdaLor.Code.Utils.OpenConnection();
            // The font and background rows are written inside one open connection, which is closed
            // after the second update.
            ValdaLor.Code.Utils.DisplayData.SoftwareFontIndex = cboFont.SelectedIndex;
            ValdaLor.Code.Utils.DisplayData.SoftwareFont = ValdaLor.Code.Utils.GetSoftwareFont(cboFont.SelectedIndex);
            DBUtils.ExExecNonQueryCmd("Update [Settings] Set [Value]='" + cboFont.SelectedIndex.ToString() + @"' Where [Variable]='SoftwareFont';");
            //Save Background
            ValdaLor.Code.Utils.DisplayData.BackgroundIndex = cboBackground.SelectedIndex;
            ValdaLor.Code.Utils.DisplayData.BackgroundColor = panel2.BackColor;
            ValdaLor.Code.Utils.DisplayData.BackgroundLayoutIndex = cboLayoutType.SelectedIndex;
            // Encodes index, RGB and layout. For example, background 3 with colour (0,50,100) and
            // layout 1 gives "3||0|50|100||1".
            string value = cboBackground.SelectedIndex.ToString() + @"||" + panel2.BackColor.R.ToString() + @"|" + panel2.BackColor.G.ToString() + @"|" + panel2.BackColor.B.ToString() + @"||" + cboLayoutType.SelectedIndex.ToString();
            DBUtils.ExExecNonQueryCmd(@"Update [Settings] Set [Value]='" + value + @"' Where [Variable]='Background';");
            Db.DbSoft.Close();
            //ToolbarImageSize
            int tool = cboToolBarSize.SelectedIndex + 1;
            ValdaLor.Code.Utils.DisplayData.ToolbarImageSize = tool;
            // Slots 77 and 78 of ShowValues hold the two toolbar sizes as text; SaveValues
            // persists them.
            ValdaLor.Code.Utils.DisplayData.ShowValues[77] = tool.ToString();

            int toolm = cboMainToolBarSize.SelectedIndex + 1;
            ValdaLor.Code.Utils.DisplayData.MainToolbarImageSize = toolm;
            ValdaLor.Code.Utils.DisplayData.ShowValues[78] = toolm.ToString();

            ValdaLor.Code.Utils.DisplayData.SaveValues();

            //Apply Changes
            GalsaVia.Program.MainWindow.SetSoftwareFont();
            GalsaVia.Program.MainWindow.SetToolbarImageSize();
            // The main window's background is disposed and cleared here; only the file under
            // Resources is written below.
            ReleaseBackroundImage();

            try
            {
                // Index 1 copies the user picture and index 2 and up saves the shared image under
                // the same name. Index 0 writes nothing, and errors are ignored.
                if (cboBackground.SelectedIndex > 0)
                {
                    if (cboBackground.SelectedIndex == 1)
                    {
                        File.Copy(Spec.CurrentDirectory + @"UserBackground.jpg", Spec.CurrentDirectory + @"Resources\UserBackground.jpg", true);
                    }
                    else if (cboBackground.SelectedIndex > 1)
                    {
                        ((Image)ValdaLor.Code.DisplayInfo.Backgrounds[cboBackground.SelectedIndex - 2]).Save(Spec.CurrentDirectory + @"Resources\UserBackground.jpg");
                    }
                }
            }
            catch { }
            // The confirmation is shown even when writing the background file failed.
            MessageBoxFa.Show("لقد تم حفظ التغييرات   .", "تمت العملية", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private IContainer components = null;

        /// <summary>
        /// Releases the designer-created components along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the background combo, colour swatch, open button, font
        /// combo (change and click) and save button. The layout combo is wired later in Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBackground = new System.Windows.Forms.GroupBox();
            this.pnlView = new System.Windows.Forms.PictureBox();
            this.cboBackground = new System.Windows.Forms.ComboBox();
            this.lblBackground = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Button();
            this.btnOpenImage = new System.Windows.Forms.Button();
            this.cboLayoutType = new System.Windows.Forms.ComboBox();
            this.lblLayoutType = new System.Windows.Forms.Label();
            this.lblBackColor = new System.Windows.Forms.Label();
            this.grpFont = new System.Windows.Forms.GroupBox();
            this.lblSampleTitle = new System.Windows.Forms.Label();
            this.lblFont = new System.Windows.Forms.Label();
            this.lblSample = new System.Windows.Forms.Label();
            this.cboFont = new System.Windows.Forms.ComboBox();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.btnLogo = new System.Windows.Forms.Button();
            this.grpToolbar = new System.Windows.Forms.GroupBox();
            this.lblMainToolBarSize = new System.Windows.Forms.Label();
            this.cboMainToolBarSize = new System.Windows.Forms.ComboBox();
            this.lblToolBarSize = new System.Windows.Forms.Label();
            this.cboToolBarSize = new System.Windows.Forms.ComboBox();
            this.grpBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlView)).BeginInit();
            this.grpFont.SuspendLayout();
            this.grpToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBackground
            // 
            this.grpBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBackground.Controls.Add(this.pnlView);
            this.grpBackground.Controls.Add(this.cboBackground);
            this.grpBackground.Controls.Add(this.lblBackground);
            this.grpBackground.Controls.Add(this.panel2);
            this.grpBackground.Controls.Add(this.btnOpenImage);
            this.grpBackground.Controls.Add(this.cboLayoutType);
            this.grpBackground.Controls.Add(this.lblLayoutType);
            this.grpBackground.Controls.Add(this.lblBackColor);
            this.grpBackground.Location = new System.Drawing.Point(3, 161);
            this.grpBackground.Name = "grpBackground";
            this.grpBackground.Size = new System.Drawing.Size(883, 293);
            this.grpBackground.TabIndex = 16;
            this.grpBackground.TabStop = false;
            this.grpBackground.Text = "الخلفية";
            // 
            // pnlView
            // 
            this.pnlView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlView.Location = new System.Drawing.Point(16, 31);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(499, 246);
            this.pnlView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnlView.TabIndex = 13;
            this.pnlView.TabStop = false;
            // 
            // cboBackground
            // 
            this.cboBackground.AccessibleName = "Background";
            this.cboBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBackground.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBackground.FormattingEnabled = true;
            this.cboBackground.Items.AddRange(new object[] {
            "بدون",
            "صورتي",
            "خلفية 1",
            "خلفية 2",
            "خلفية 3",
            "خلفية 4",
            "خلفية 5",
            "خلفية 6",
            "خلفية 7",
            "خلفية 8",
            "خلفية 9",
            "خلفية 10",
            "خلفية 11",
            "خلفية 12",
            "خلفية 13",
            "خلفية 14"});
            this.cboBackground.Location = new System.Drawing.Point(593, 31);
            this.cboBackground.Name = "cboBackground";
            this.cboBackground.Size = new System.Drawing.Size(160, 21);
            this.cboBackground.TabIndex = 11;
            this.cboBackground.SelectedIndexChanged += new System.EventHandler(this.ImageChanged);
            // 
            // lblBackground
            // 
            this.lblBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBackground.AutoSize = true;
            this.lblBackground.Location = new System.Drawing.Point(759, 34);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(68, 13);
            this.lblBackground.TabIndex = 12;
            this.lblBackground.Text = "صورة الخلفية :";
            // 
            // panel2
            // 
            this.panel2.AccessibleName = "BackgroundColor";
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
            this.panel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.panel2.Location = new System.Drawing.Point(593, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(160, 23);
            this.panel2.TabIndex = 0;
            this.panel2.UseVisualStyleBackColor = false;
            this.panel2.Click += new System.EventHandler(this.ChooseColor);
            // 
            // btnOpenImage
            // 
            this.btnOpenImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenImage.Enabled = false;
            this.btnOpenImage.Location = new System.Drawing.Point(537, 31);
            this.btnOpenImage.Name = "btnOpenImage";
            this.btnOpenImage.Size = new System.Drawing.Size(47, 21);
            this.btnOpenImage.TabIndex = 1;
            this.btnOpenImage.Text = "...";
            this.btnOpenImage.UseVisualStyleBackColor = true;
            this.btnOpenImage.Click += new System.EventHandler(this.ChooseBackground);
            // 
            // cboLayoutType
            // 
            this.cboLayoutType.AccessibleName = "LayoutType";
            this.cboLayoutType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLayoutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayoutType.FormattingEnabled = true;
            this.cboLayoutType.Items.AddRange(new object[] {
            "بدون",
            "تجانب",
            "توسيط",
            "تمدد",
            "تكبير"});
            this.cboLayoutType.Location = new System.Drawing.Point(593, 87);
            this.cboLayoutType.Name = "cboLayoutType";
            this.cboLayoutType.Size = new System.Drawing.Size(160, 21);
            this.cboLayoutType.TabIndex = 2;
            // 
            // lblLayoutType
            // 
            this.lblLayoutType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLayoutType.AutoSize = true;
            this.lblLayoutType.Location = new System.Drawing.Point(759, 90);
            this.lblLayoutType.Name = "lblLayoutType";
            this.lblLayoutType.Size = new System.Drawing.Size(74, 13);
            this.lblLayoutType.TabIndex = 3;
            this.lblLayoutType.Text = "نمط العرض :";
            // 
            // lblBackColor
            // 
            this.lblBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBackColor.AutoSize = true;
            this.lblBackColor.Location = new System.Drawing.Point(759, 63);
            this.lblBackColor.Name = "lblBackColor";
            this.lblBackColor.Size = new System.Drawing.Size(76, 13);
            this.lblBackColor.TabIndex = 1;
            this.lblBackColor.Text = "لون الخلفية :";
            // 
            // grpFont
            // 
            this.grpFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFont.Controls.Add(this.lblSampleTitle);
            this.grpFont.Controls.Add(this.lblFont);
            this.grpFont.Controls.Add(this.lblSample);
            this.grpFont.Controls.Add(this.cboFont);
            this.grpFont.Location = new System.Drawing.Point(3, 13);
            this.grpFont.Name = "grpFont";
            this.grpFont.Size = new System.Drawing.Size(883, 68);
            this.grpFont.TabIndex = 15;
            this.grpFont.TabStop = false;
            this.grpFont.Text = "الخط";
            // 
            // lblSampleTitle
            // 
            this.lblSampleTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSampleTitle.AutoSize = true;
            this.lblSampleTitle.Location = new System.Drawing.Point(457, 31);
            this.lblSampleTitle.Name = "lblSampleTitle";
            this.lblSampleTitle.Size = new System.Drawing.Size(61, 13);
            this.lblSampleTitle.TabIndex = 19;
            this.lblSampleTitle.Text = "نموذج :";
            // 
            // lblFont
            // 
            this.lblFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(759, 30);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(75, 13);
            this.lblFont.TabIndex = 18;
            this.lblFont.Text = "خط البرنامج :";
            // 
            // lblSample
            // 
            this.lblSample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSample.Location = new System.Drawing.Point(16, 19);
            this.lblSample.Name = "lblSample";
            this.lblSample.Size = new System.Drawing.Size(435, 36);
            this.lblSample.TabIndex = 17;
            this.lblSample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFont
            // 
            this.cboFont.AccessibleName = "SoftwareFont";
            this.cboFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFont.FormattingEnabled = true;
            this.cboFont.Items.AddRange(new object[] {
            "الخط 1",
            "الخط 2",
            "الخط 3",
            "الخط 4",
            "الخط 5",
            "الخط 6",
            "الخط 7",
            "الخط 8"});
            this.cboFont.Location = new System.Drawing.Point(593, 27);
            this.cboFont.Name = "cboFont";
            this.cboFont.Size = new System.Drawing.Size(160, 21);
            this.cboFont.TabIndex = 16;
            this.cboFont.SelectedIndexChanged += new System.EventHandler(this.cboFont_SelectedIndexChanged);
            this.cboFont.Click += new System.EventHandler(this.cboFont_SelectedIndexChanged);
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Image Files|*.jpg;*.jpeg;*.bmp;*.png;*.gif";
            // 
            // btnLogo
            // 
            this.btnLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLogo.Location = new System.Drawing.Point(3, 460);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(120, 37);
            this.btnLogo.TabIndex = 17;
            this.btnLogo.Text = "حفظ";
            this.btnLogo.UseVisualStyleBackColor = true;
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
            // 
            // grpToolbar
            // 
            this.grpToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpToolbar.Controls.Add(this.lblMainToolBarSize);
            this.grpToolbar.Controls.Add(this.cboMainToolBarSize);
            this.grpToolbar.Controls.Add(this.lblToolBarSize);
            this.grpToolbar.Controls.Add(this.cboToolBarSize);
            this.grpToolbar.Location = new System.Drawing.Point(3, 87);
            this.grpToolbar.Name = "grpToolbar";
            this.grpToolbar.Size = new System.Drawing.Size(883, 68);
            this.grpToolbar.TabIndex = 18;
            this.grpToolbar.TabStop = false;
            this.grpToolbar.Text = "أشرطة الأدوات";
            // 
            // lblMainToolBarSize
            // 
            this.lblMainToolBarSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMainToolBarSize.AutoSize = true;
            this.lblMainToolBarSize.Location = new System.Drawing.Point(464, 30);
            this.lblMainToolBarSize.Name = "lblMainToolBarSize";
            this.lblMainToolBarSize.Size = new System.Drawing.Size(65, 13);
            this.lblMainToolBarSize.TabIndex = 20;
            this.lblMainToolBarSize.Text = "الشريط الرئيسي :";
            // 
            // cboMainToolBarSize
            // 
            this.cboMainToolBarSize.AccessibleName = "MainToolbarImageSize";
            this.cboMainToolBarSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMainToolBarSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMainToolBarSize.FormattingEnabled = true;
            this.cboMainToolBarSize.Items.AddRange(new object[] {
            "صغير",
            "كبير"});
            this.cboMainToolBarSize.Location = new System.Drawing.Point(298, 27);
            this.cboMainToolBarSize.Name = "cboMainToolBarSize";
            this.cboMainToolBarSize.Size = new System.Drawing.Size(160, 21);
            this.cboMainToolBarSize.TabIndex = 19;
            // 
            // lblToolBarSize
            // 
            this.lblToolBarSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToolBarSize.AutoSize = true;
            this.lblToolBarSize.Location = new System.Drawing.Point(759, 30);
            this.lblToolBarSize.Name = "lblToolBarSize";
            this.lblToolBarSize.Size = new System.Drawing.Size(54, 13);
            this.lblToolBarSize.TabIndex = 18;
            this.lblToolBarSize.Text = "شريط الأدوات :";
            // 
            // cboToolBarSize
            // 
            this.cboToolBarSize.AccessibleName = "ToolbarImageSize";
            this.cboToolBarSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboToolBarSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolBarSize.FormattingEnabled = true;
            this.cboToolBarSize.Items.AddRange(new object[] {
            "صغير",
            "كبير"});
            this.cboToolBarSize.Location = new System.Drawing.Point(593, 27);
            this.cboToolBarSize.Name = "cboToolBarSize";
            this.cboToolBarSize.Size = new System.Drawing.Size(160, 21);
            this.cboToolBarSize.TabIndex = 16;
            // 
            // ThemeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpToolbar);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.grpBackground);
            this.Controls.Add(this.grpFont);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ThemeSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 500);
            this.grpBackground.ResumeLayout(false);
            this.grpBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlView)).EndInit();
            this.grpFont.ResumeLayout(false);
            this.grpFont.PerformLayout();
            this.grpToolbar.ResumeLayout(false);
            this.grpToolbar.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpBackground;
        /// <summary>
        /// PictureBox used as the preview; the picture is shown through BackgroundImage and
        /// BackgroundImageLayout, not Image.
        /// </summary>
        private System.Windows.Forms.PictureBox pnlView;
        private System.Windows.Forms.ComboBox cboBackground;
        private System.Windows.Forms.Label lblBackground;
        /// <summary>
        /// A Button used as a colour swatch; clicking it opens the colour dialog, and its BackColor
        /// is the colour that gets saved.
        /// </summary>
        private System.Windows.Forms.Button panel2;
        private System.Windows.Forms.Button btnOpenImage;
        private System.Windows.Forms.ComboBox cboLayoutType;
        private System.Windows.Forms.Label lblLayoutType;
        private System.Windows.Forms.Label lblBackColor;
        private System.Windows.Forms.GroupBox grpFont;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.Label lblSample;
        private System.Windows.Forms.ComboBox cboFont;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.ColorDialog dlgColor;
        private System.Windows.Forms.Label lblSampleTitle;
        private System.Windows.Forms.Button btnLogo;
        private System.Windows.Forms.GroupBox grpToolbar;
        private System.Windows.Forms.Label lblToolBarSize;
        /// <summary>
        /// Index 0 or 1, saved as toolbar size 1 or 2.
        /// </summary>
        private System.Windows.Forms.ComboBox cboToolBarSize;
        private System.Windows.Forms.Label lblMainToolBarSize;
        /// <summary>
        /// Index 0 or 1, saved as main toolbar size 1 or 2.
        /// </summary>
        private System.Windows.Forms.ComboBox cboMainToolBarSize;
    }
}
