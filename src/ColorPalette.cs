/*
 * A palette control in which a fixed table maps swatch names to colors, and each swatch is a small
 * transparent panel whose Name is its key in that table. The constructor fills the table, then
 * builds a grid of panels rightward from the panels InitializeComponent places, and wires each one
 * to OnSwatchClick. A swatch click looks up the panel's Name and goes through SetSelectedColor,
 * which stores the color and raises the colorSelected handlers. The more-colors panel either hands
 * off to the moreColorsRequested handlers or opens a ColorDialog that shares the same selected
 * color and custom-color array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

[System.ComponentModel.DefaultEvent("ColorSelected")]
public sealed class ColorPalette : UserControl {

        /// <summary>
        /// Receives the palette as sender and the newly set color wrapped in ColorHexEventArgs.
        /// </summary>
        public delegate void ColorChangedHandler(object sender, ColorHexEventArgs e);
        /// <summary>
        /// Takes only the sender; any subscriber replaces the built-in dialog in OnMoreColorsClick.
        /// </summary>
        public delegate void MoreColorsHandler(object sender);
        /// <summary>
        /// Stays default(Color) until first set; ShowColorDialog uses it to seed the dialog.
        /// </summary>
        private Color selectedColor;
        /// <summary>
        /// Keyed by panel Name; OnSwatchClick indexes it directly, so clicking a panel whose Name
        /// is missing here throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, Color> swatchColors;
        /// <summary>
        /// Starts as an empty array rather than null, and is passed to the ColorDialog and taken
        /// back from it as a whole array.
        /// </summary>
        private int[] customColors = new int[0];
        /// <summary>
        /// Multicast handler lists built by the Add and Remove methods; null means there are no
        /// subscribers.
        /// </summary>
        private ColorChangedHandler colorSelected = null;
        private MoreColorsHandler moreColorsRequested = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Wired to OnMoreColorsClick rather than OnSwatchClick, so its Name needs no entry in
        /// swatchColors.
        /// </summary>
        private System.Windows.Forms.Panel moreColorsPanel;
        /// <summary>
        /// These seven swatch panels are created and named in InitializeComponent, and their Names
        /// are the keys their clicks look up.
        /// </summary>
        private System.Windows.Forms.Panel darkRedSwatch;
        private System.Windows.Forms.Panel graySwatch5;
        private System.Windows.Forms.Panel graySwatch4;
        private System.Windows.Forms.Panel graySwatch3;
        private System.Windows.Forms.Panel graySwatch2;
        private System.Windows.Forms.Panel graySwatch1;
        private System.Windows.Forms.Panel whiteSwatch;

        public ColorPalette() {
                // Must run first, because it adds the panels that the grid loop below finds by
                // name and positions against.
                this.InitializeComponent();
                this.DoubleBuffered = true;
                // UserPaint with the double-buffering flags paints in one buffered pass, and
                // SupportsTransparentBackColor lets this control accept a Transparent BackColor
                // like its panels.
                this.SetStyle(ControlStyles.UserPaint
                                          | ControlStyles.SupportsTransparentBackColor
                                          | ControlStyles.AllPaintingInWmPaint
                                          | ControlStyles.OptimizedDoubleBuffer, true);
                this.UpdateStyles();

                // Keys are set through the indexer, so a repeated key overwrites the earlier color
                // instead of throwing. Color.FromArgb with three arguments gives fully opaque
                // colors.
                this.swatchColors = new Dictionary<string, Color>();
                this.swatchColors[StringTable.Get(1213435531)] = Color.FromArgb(255, 255, 255);
                this.swatchColors[StringTable.Get(1213435573)] = Color.FromArgb(242, 242, 242);
                this.swatchColors[StringTable.Get(1213435583)] = Color.FromArgb(216, 216, 216);
                this.swatchColors[StringTable.Get(1213435561)] = Color.FromArgb(191, 191, 191);
                this.swatchColors[StringTable.Get(1213435475)] = Color.FromArgb(165, 165, 165);
                this.swatchColors[StringTable.Get(1213435485)] = Color.FromArgb(127, 127, 127);

                this.swatchColors[StringTable.Get(1213435463)] = Color.FromArgb(0, 0, 0);
                this.swatchColors[StringTable.Get(1213435505)] = Color.FromArgb(127, 127, 127);
                this.swatchColors[StringTable.Get(1213435515)] = Color.FromArgb(89, 89, 89);
                this.swatchColors[StringTable.Get(1213435493)] = Color.FromArgb(63, 63, 63);
                this.swatchColors[StringTable.Get(1213435503)] = Color.FromArgb(38, 38, 38);
                this.swatchColors[StringTable.Get(1213435417)] = Color.FromArgb(12, 12, 12);

                this.swatchColors[StringTable.Get(1213435395)] = Color.FromArgb(238, 236, 225);
                this.swatchColors[StringTable.Get(1213435405)] = Color.FromArgb(221, 217, 195);
                this.swatchColors[StringTable.Get(1213435447)] = Color.FromArgb(196, 189, 151);
                this.swatchColors[StringTable.Get(1213435425)] = Color.FromArgb(147, 137, 83);
                this.swatchColors[StringTable.Get(1213435435)] = Color.FromArgb(73, 68, 41);
                this.swatchColors[StringTable.Get(1213435349)] = Color.FromArgb(29, 27, 16);

                this.swatchColors[StringTable.Get(1213435359)] = Color.FromArgb(31, 73, 125);
                this.swatchColors[StringTable.Get(1213435337)] = Color.FromArgb(198, 217, 240);
                this.swatchColors[StringTable.Get(1213435379)] = Color.FromArgb(141, 179, 226);
                this.swatchColors[StringTable.Get(1213435389)] = Color.FromArgb(84, 141, 212);
                this.swatchColors[StringTable.Get(1213435367)] = Color.FromArgb(23, 54, 93);
                this.swatchColors[StringTable.Get(1213435281)] = Color.FromArgb(15, 36, 62);

                this.swatchColors[StringTable.Get(1213435291)] = Color.FromArgb(79, 129, 189);
                this.swatchColors[StringTable.Get(1213435269)] = Color.FromArgb(198, 217, 240);
                this.swatchColors[StringTable.Get(1213435279)] = Color.FromArgb(184, 204, 228);
                this.swatchColors[StringTable.Get(1213435321)] = Color.FromArgb(149, 179, 215);
                this.swatchColors[StringTable.Get(1213435299)] = Color.FromArgb(54, 96, 146);
                this.swatchColors[StringTable.Get(1213435309)] = Color.FromArgb(36, 64, 97);

                this.swatchColors[StringTable.Get(1213435223)] = Color.FromArgb(192, 80, 77);
                this.swatchColors[StringTable.Get(1213435201)] = Color.FromArgb(242, 220, 219);
                this.swatchColors[StringTable.Get(1213435211)] = Color.FromArgb(229, 185, 183);
                this.swatchColors[StringTable.Get(1213435253)] = Color.FromArgb(217, 150, 148);
                this.swatchColors[StringTable.Get(1213435263)] = Color.FromArgb(140, 51, 49);
                this.swatchColors[StringTable.Get(1213435241)] = Color.FromArgb(99, 36, 35);

                this.swatchColors[StringTable.Get(1213435155)] = Color.FromArgb(155, 187, 89);
                this.swatchColors[StringTable.Get(1213435165)] = Color.FromArgb(235, 241, 221);
                this.swatchColors[StringTable.Get(1213435143)] = Color.FromArgb(215, 227, 188);
                this.swatchColors[StringTable.Get(1213435185)] = Color.FromArgb(195, 214, 155);
                this.swatchColors[StringTable.Get(1213435195)] = Color.FromArgb(118, 146, 60);
                this.swatchColors[StringTable.Get(1213435173)] = Color.FromArgb(79, 97, 40);

                this.swatchColors[StringTable.Get(1213435183)] = Color.FromArgb(128, 100, 162);
                this.swatchColors[StringTable.Get(1213435097)] = Color.FromArgb(229, 224, 236);
                this.swatchColors[StringTable.Get(1213435075)] = Color.FromArgb(204, 193, 217);
                this.swatchColors[StringTable.Get(1213435085)] = Color.FromArgb(178, 162, 199);
                this.swatchColors[StringTable.Get(1213435127)] = Color.FromArgb(95, 73, 122);
                this.swatchColors[StringTable.Get(1213435105)] = Color.FromArgb(63, 49, 81);

                this.swatchColors[StringTable.Get(1213435115)] = Color.FromArgb(75, 172, 198);
                this.swatchColors[StringTable.Get(1213435029)] = Color.FromArgb(219, 238, 243);
                this.swatchColors[StringTable.Get(1213435039)] = Color.FromArgb(183, 221, 232);
                this.swatchColors[StringTable.Get(1213435017)] = Color.FromArgb(146, 205, 220);
                this.swatchColors[StringTable.Get(1213435059)] = Color.FromArgb(49, 133, 155);
                this.swatchColors[StringTable.Get(1213435069)] = Color.FromArgb(32, 88, 103);

                this.swatchColors[StringTable.Get(1213435047)] = Color.FromArgb(247, 150, 70);
                this.swatchColors[StringTable.Get(1213434961)] = Color.FromArgb(253, 234, 218);
                this.swatchColors[StringTable.Get(1213434971)] = Color.FromArgb(251, 213, 181);
                this.swatchColors[StringTable.Get(1213434949)] = Color.FromArgb(250, 192, 143);
                this.swatchColors[StringTable.Get(1213434959)] = Color.FromArgb(171, 82, 7);
                this.swatchColors[StringTable.Get(1213435001)] = Color.FromArgb(151, 72, 6);

                this.swatchColors[StringTable.Get(1213434979)] = Color.FromArgb(192, 0, 0);
                this.swatchColors[StringTable.Get(1213434989)] = Color.FromArgb(255, 0, 0);
                this.swatchColors[StringTable.Get(1213434903)] = Color.FromArgb(255, 192, 0);
                this.swatchColors[StringTable.Get(1213434881)] = Color.FromArgb(255, 255, 0);

                this.swatchColors[StringTable.Get(1213434891)] = Color.FromArgb(146, 208, 80);
                this.swatchColors[StringTable.Get(1213434933)] = Color.FromArgb(0, 176, 80);
                this.swatchColors[StringTable.Get(1213434943)] = Color.FromArgb(0, 176, 240);
                this.swatchColors[StringTable.Get(1213434921)] = Color.FromArgb(0, 108, 186);
                this.swatchColors[StringTable.Get(1213432787)] = Color.FromArgb(0, 32, 96);
                this.swatchColors[StringTable.Get(1213432797)] = Color.FromArgb(112, 48, 160);

                // Batches the 63 panel additions (9 columns × 7 rows) into a single layout pass at
                // PerformLayout.
                this.SuspendLayout();
                // j is the column (1–9) and i is the row (1–7), and each new panel is named prefix
                // + j + i; for example, j = 2, i = 3 gives the prefix followed by "23".
                for (System.Int32 j = 1; j < 10; j++)
                        for (System.Int32 i = 1; i < 8; i++) {
                                System.Windows.Forms.Panel p = new System.Windows.Forms.Panel();
                                p.Name = StringTable.Get(1213432775) + j + i;
                                p.Size = new System.Drawing.Size(13, 13);
                                // The panel for column j − 1 in the same row must already be a
                                // direct child. For j = 1 it must be one placed by
                                // InitializeComponent; for later columns it is the panel added by
                                // the previous outer pass, which is why the loop fills column by
                                // column. If nothing matches, indexing the empty result throws
                                // IndexOutOfRangeException.
                                System.Drawing.Point pnt = this.Controls.Find(StringTable.Get(1213432775) + (j - 1) + i, false)[0].Location;
                                // Each column sits 17 px (a 13 px swatch plus a 4 px gap) to the
                                // right of the previous one, at the same y. From an anchor at x =
                                // 4, column 1 lands at 21 and column 9 at 157, ending at 170
                                // inside the 174 px wide control.
                                p.Location = new System.Drawing.Point(pnt.X + 4 + 13, pnt.Y);
                                // Transparent so the background image shows through; the panel
                                // acts as a click target.
                                p.BackColor = System.Drawing.Color.Transparent;
                                // The generated Name must also be a key in swatchColors, or the
                                // click throws.
                                p.MouseClick += this.OnSwatchClick;
                                p.Cursor = System.Windows.Forms.Cursors.Hand;
                                this.Controls.Add(p);
                        }
                this.ResumeLayout(false);
                this.PerformLayout();
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, so changing its elements changes what the
        /// next ShowColorDialog receives.
        /// </summary>
        public System.Int32[] GetCustomColors() {
                System.Int32[] colors = this.customColors;
                return colors;
        }

        /// <summary>
        /// Stores the caller's array reference without copying it.
        /// </summary>
        public void SetCustomColors(System.Int32[] colors) {
                this.customColors = colors;
        }

        /// <summary>
        /// Adding the same handler twice makes it run twice per selection.
        /// </summary>
        public void AddColorSelectedHandler(ColorChangedHandler handler) {
                this.colorSelected += handler;
        }

        /// <summary>
        /// Removes the last matching registration; removing a handler that was never added leaves
        /// the list unchanged.
        /// </summary>
        public void RemoveColorSelectedHandler(ColorChangedHandler handler) {
                this.colorSelected -= handler;
        }

        /// <summary>
        /// Any handler registered here stops OnMoreColorsClick from opening the built-in
        /// ColorDialog.
        /// </summary>
        public void AddMoreColorsHandler(MoreColorsHandler handler) {
                this.moreColorsRequested += handler;
        }

        public void RemoveMoreColorsHandler(MoreColorsHandler handler) {
                this.moreColorsRequested -= handler;
        }

        public Color GetSelectedColor() {
                Color color = this.selectedColor;
                return color;
        }

        /// <summary>
        /// Stores the color first and then raises colorSelected synchronously, so handlers that
        /// call GetSelectedColor see the new value. It fires on every call, even when the color is
        /// unchanged.
        /// </summary>
        public void SetSelectedColor(Color color) {
                this.selectedColor = color;
                if (this.colorSelected != null) {
                        ColorHexEventArgs e = new ColorHexEventArgs(this.selectedColor);
                        this.colorSelected(this, e);
                }
        }

        private void OnSwatchClick(object sender, MouseEventArgs e) {
                // sender is the clicked panel and its Name is the lookup key, so table keys and
                // panel names must agree.
                this.SetSelectedColor(this.swatchColors[((Control)sender).Name]);
        }

        private void OnMoreColorsClick(object sender, MouseEventArgs e) {
                // Subscribers replace the built-in dialog entirely; the palette opens
                // ShowColorDialog itself only when none are registered.
                if (this.moreColorsRequested != null) {
                        this.moreColorsRequested(this);
                } else {
                        this.ShowColorDialog();
                }
        }

        public void ShowColorDialog() {
                ColorDialog dialog = new ColorDialog();
                dialog.AllowFullOpen = true;
                dialog.FullOpen = true;
                // The dialog opens in full mode, preloaded with the current selection and the
                // stored custom colors.
                dialog.Color = this.selectedColor;
                dialog.CustomColors = this.customColors;
                // On OK the selection is set first, which raises colorSelected, and the edited
                // custom colors are kept afterwards; on Cancel neither changes.
                if (dialog.ShowDialog() == DialogResult.OK) {
                        this.SetSelectedColor(dialog.Color);
                        this.customColors = dialog.CustomColors;
                }
        }

        // Reduces flickering when repainting
        protected override CreateParams CreateParams {
                get {
                        // Starts from the base parameters and ORs in the flag, so the other
                        // extended styles stay set.
                        CreateParams createParams = base.CreateParams;
                        createParams.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                        return createParams;
                }
        }

        protected override void Dispose(bool disposing) {
                if (disposing && (this.components != null)) {
                        this.components.Dispose();
                }
                // The swatch panels need no disposal here: they are members of Controls and are
                // disposed with the control by base.Dispose.
                base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>Required method for Designer support - do not modify
        /// the contents of this method with the code editor.</summary>
        private void InitializeComponent() {
                this.moreColorsPanel = new System.Windows.Forms.Panel();
                this.darkRedSwatch = new System.Windows.Forms.Panel();
                this.graySwatch5 = new System.Windows.Forms.Panel();
                this.graySwatch4 = new System.Windows.Forms.Panel();
                this.graySwatch3 = new System.Windows.Forms.Panel();
                this.graySwatch2 = new System.Windows.Forms.Panel();
                this.graySwatch1 = new System.Windows.Forms.Panel();
                this.whiteSwatch = new System.Windows.Forms.Panel();
                this.SuspendLayout();
                this.moreColorsPanel.BackColor = System.Drawing.Color.Transparent;
                this.moreColorsPanel.Cursor = System.Windows.Forms.Cursors.Hand;
                this.moreColorsPanel.Location = new System.Drawing.Point(4, 142);
                this.moreColorsPanel.Name = StringTable.Get(1213432783);
                this.moreColorsPanel.Size = new System.Drawing.Size(167, 21);
                this.moreColorsPanel.TabIndex = 16;
                this.moreColorsPanel.MouseClick += this.OnMoreColorsClick;
                this.darkRedSwatch.BackColor = System.Drawing.Color.Transparent;
                this.darkRedSwatch.Cursor = System.Windows.Forms.Cursors.Hand;
                this.darkRedSwatch.Location = new System.Drawing.Point(4, 126);
                this.darkRedSwatch.Margin = new System.Windows.Forms.Padding(0);
                this.darkRedSwatch.Name = StringTable.Get(1213434979);
                this.darkRedSwatch.Size = new System.Drawing.Size(13, 13);
                this.darkRedSwatch.TabIndex = 15;
                this.darkRedSwatch.MouseClick += this.OnSwatchClick;
                this.graySwatch5.BackColor = System.Drawing.Color.Transparent;
                this.graySwatch5.Cursor = System.Windows.Forms.Cursors.Hand;
                this.graySwatch5.Location = new System.Drawing.Point(4, 89);
                this.graySwatch5.Margin = new System.Windows.Forms.Padding(0);
                this.graySwatch5.Name = StringTable.Get(1213435485);
                this.graySwatch5.Size = new System.Drawing.Size(13, 13);
                this.graySwatch5.TabIndex = 14;
                this.graySwatch5.MouseClick += this.OnSwatchClick;
                this.graySwatch4.BackColor = System.Drawing.Color.Transparent;
                this.graySwatch4.Cursor = System.Windows.Forms.Cursors.Hand;
                this.graySwatch4.Location = new System.Drawing.Point(4, 77);
                this.graySwatch4.Margin = new System.Windows.Forms.Padding(0);
                this.graySwatch4.Name = StringTable.Get(1213435475);
                this.graySwatch4.Size = new System.Drawing.Size(13, 13);
                this.graySwatch4.TabIndex = 13;
                this.graySwatch4.MouseClick += this.OnSwatchClick;
                this.graySwatch3.BackColor = System.Drawing.Color.Transparent;
                this.graySwatch3.Cursor = System.Windows.Forms.Cursors.Hand;
                this.graySwatch3.Location = new System.Drawing.Point(4, 65);
                this.graySwatch3.Margin = new System.Windows.Forms.Padding(0);
                this.graySwatch3.Name = StringTable.Get(1213435561);
                this.graySwatch3.Size = new System.Drawing.Size(13, 13);
                this.graySwatch3.TabIndex = 12;
                this.graySwatch3.MouseClick += this.OnSwatchClick;
                this.graySwatch2.BackColor = System.Drawing.Color.Transparent;
                this.graySwatch2.Cursor = System.Windows.Forms.Cursors.Hand;
                this.graySwatch2.Location = new System.Drawing.Point(4, 52);
                this.graySwatch2.Margin = new System.Windows.Forms.Padding(0);
                this.graySwatch2.Name = StringTable.Get(1213435583);
                this.graySwatch2.Size = new System.Drawing.Size(13, 13);
                this.graySwatch2.TabIndex = 11;
                this.graySwatch2.MouseClick += this.OnSwatchClick;
                this.graySwatch1.BackColor = System.Drawing.Color.Transparent;
                this.graySwatch1.Cursor = System.Windows.Forms.Cursors.Hand;
                this.graySwatch1.Location = new System.Drawing.Point(4, 39);
                this.graySwatch1.Margin = new System.Windows.Forms.Padding(0);
                this.graySwatch1.Name = StringTable.Get(1213435573);
                this.graySwatch1.Size = new System.Drawing.Size(13, 13);
                this.graySwatch1.TabIndex = 10;
                this.graySwatch1.MouseClick += this.OnSwatchClick;
                this.whiteSwatch.BackColor = System.Drawing.Color.White;
                this.whiteSwatch.Cursor = System.Windows.Forms.Cursors.Hand;
                this.whiteSwatch.Location = new System.Drawing.Point(4, 20);
                this.whiteSwatch.Margin = new System.Windows.Forms.Padding(0);
                this.whiteSwatch.Name = StringTable.Get(1213435531);
                this.whiteSwatch.Size = new System.Drawing.Size(13, 13);
                this.whiteSwatch.TabIndex = 9;
                this.whiteSwatch.MouseClick += this.OnSwatchClick;
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.BackgroundImage = ImageResources.LoadBitmap65();
                this.Controls.Add(this.moreColorsPanel);
                this.Controls.Add(this.darkRedSwatch);
                this.Controls.Add(this.graySwatch5);
                this.Controls.Add(this.graySwatch4);
                this.Controls.Add(this.graySwatch3);
                this.Controls.Add(this.graySwatch2);
                this.Controls.Add(this.graySwatch1);
                this.Controls.Add(this.whiteSwatch);
                this.Name = StringTable.Get(1213432801);
                this.Size = new System.Drawing.Size(174, 166);
                this.ResumeLayout(false);
        }
        #endregion
}
