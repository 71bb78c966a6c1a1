/*
 * Borderless dialog that names a colour picked from a palette and stores it as a RangeColorType in
 * the list handed in by the caller. The list is kept by reference, so entries added or renamed
 * here are visible to the caller after the form closes. Each save or rename writes the whole list
 * to RenderSettings.Label20() with BinaryFormatter, replacing the file. Save is enabled only while
 * the name is non-empty and matches no existing Code2.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UI.DLLS.HLPLib;

public sealed class RangeColorForm : Form {
    List<RangeColorType> colorTypes;
    Pen borderPen;

    private System.Windows.Forms.ColorDialog colorDialog;
    ColorPalette colorPalette;
    TextBox nameTextBox;
    Button saveButton;
    Label nameLabel;
    Label closeLabel;
    private System.Windows.Forms.Panel previewPanel;
    private System.Windows.Forms.Button renameButton;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// colorTypes must be assigned before the name is set, because setting Text raises
    /// OnNameTextChanged, which reads colorTypes.
    /// </summary>
    public RangeColorForm(List<RangeColorType> types, string name, Color color) {
        InitializeComponent();

        DoubleBuffered = true;

        SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        UpdateStyles();

        colorTypes = types;
        // Replaces the LightSkyBlue selection made in InitializeComponent with the colour passed
        // in.
        colorPalette.SetSelectedColor(color);
        borderPen = new Pen(Color.DarkGray, 1);

        previewPanel.BackColor = colorPalette.GetSelectedColor();
        nameTextBox.Text = name;

        // Runs after the name is set, so Save starts disabled even if the text-changed handler
        // enabled it.
        saveButton.Enabled = false;
    }

    /// <summary>
    /// Width - 1 and Height - 1 keep the one-pixel outline inside the borderless form.
    /// </summary>
    void OnFormPaint(object sender, PaintEventArgs e) {
        e.Graphics.DrawRectangle(borderPen, 0, 0, Width - 1, Height - 1);
    }

    void OnCloseMouseDown(object sender, MouseEventArgs e) {
        Close();
    }

    void OnColorSelected(object sender, ColorHexEventArgs e) {
        previewPanel.BackColor = e.SourceColor();
    }

    void OnNameTextChanged(object sender, EventArgs e) {
        // An empty name disables Save but leaves the text colour unchanged, so an earlier crimson
        // stays.
        if (nameTextBox.Text == string.Empty) {
            saveButton.Enabled = false;
        } else if (colorTypes.Where(HasSameCode).Count() > 0) {
            saveButton.Enabled = false;
            nameTextBox.ForeColor = Color.Crimson;

        } else {
            saveButton.Enabled = true;
            nameTextBox.ForeColor = Color.Black;
        }
    }

    /// <summary>
    /// Code2 and Title2 both take the typed name; the entry is appended and the whole list is
    /// written before closing.
    /// </summary>
    void OnSaveClick(object sender, EventArgs e) {
        RangeColorType objRange = new RangeColorType();
        objRange.Code2 = nameTextBox.Text;
        objRange.Title2 = nameTextBox.Text;
        objRange.Tint2 = colorPalette.GetSelectedColor();
        colorTypes.Add(objRange);
        SaveColorTypes(colorTypes, RenderSettings.Label20()); Close();
    }

    /// <summary>
    /// FileMode.Create truncates an existing file; the stream is disposed in finally even if
    /// Serialize throws.
    /// </summary>
    static void SaveColorTypes(List<RangeColorType> list, string path) {
        Stream stream = File.Open(path, FileMode.Create);

        try {
            var binForm = new BinaryFormatter();
            binForm.Serialize(stream, list.Cast<RangeColorType>().ToList());
        } finally {
            if (stream != null)
                stream.Dispose();
        }
    }

    /// <summary>
    /// WS_EX_COMPOSITED makes Windows paint the form and its children together, double-buffered.
    /// </summary>
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams CP = base.CreateParams;
            CP.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED

            return CP;
        }
    }

    void OnRenameClick(object sender, EventArgs e) {
        // Finds the entry by the colour shown in the preview, not by name; nothing is renamed when no
        // entry has that colour.
        RangeColorType colorType = colorTypes.Where(HasSameColor).FirstOrDefault();
        if (colorType == null)
            return;
        // Only Code2 changes; Title2 keeps the name given when the entry was saved.
        colorType.Code2 = nameTextBox.Text;
        SaveColorTypes(colorTypes, RenderSettings.Label20());
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }

    void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (RangeColorForm));
        colorDialog = new System.Windows.Forms.ColorDialog();
        nameTextBox = new System.Windows.Forms.TextBox();
        saveButton = new System.Windows.Forms.Button();
        nameLabel = new System.Windows.Forms.Label();
        closeLabel = new System.Windows.Forms.Label();
        previewPanel = new System.Windows.Forms.Panel();
        renameButton = new System.Windows.Forms.Button();
        colorPalette = new ColorPalette();
        SuspendLayout();
        nameTextBox.Font = new System.Drawing.Font(StringTable.Get(1213460755), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
        nameTextBox.Location = new System.Drawing.Point(14, 29);
        nameTextBox.Name = StringTable.Get(1213416001);
        nameTextBox.Size = new System.Drawing.Size(175, 23);
        nameTextBox.TabIndex = 2;
        nameTextBox.TextChanged += new System.EventHandler(this.OnNameTextChanged);
        saveButton.BackColor = System.Drawing.Color.White;
        saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        saveButton.Location = new System.Drawing.Point(53, 265);
        saveButton.Name = StringTable.Get(1213463797);
        saveButton.Size = new System.Drawing.Size(75, 23);
        saveButton.TabIndex = 3;
        saveButton.Text = StringTable.Get(1213463778);
        saveButton.UseVisualStyleBackColor = false;
        saveButton.Click += new System.EventHandler(this.OnSaveClick);
        nameLabel.AutoSize = true;
        nameLabel.BackColor = System.Drawing.Color.White;
        nameLabel.Location = new System.Drawing.Point(12, 8);
        nameLabel.Name = StringTable.Get(1213405072);
        nameLabel.Size = new System.Drawing.Size(71, 13);
        nameLabel.TabIndex = 4;
        nameLabel.Text = StringTable.Get(1213405060);
        closeLabel.AutoSize = true;
        closeLabel.BackColor = System.Drawing.Color.White;
        closeLabel.Location = new System.Drawing.Point(187, 2);
        closeLabel.Name = StringTable.Get(1213433492);
        closeLabel.Size = new System.Drawing.Size(12, 13);
        closeLabel.TabIndex = 5;
        closeLabel.Text = StringTable.Get(1213422131);
        closeLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnCloseMouseDown);
        previewPanel.Location = new System.Drawing.Point(15, 234);
        previewPanel.Name = StringTable.Get(1213405110);
        previewPanel.Size = new System.Drawing.Size(174, 22);
        previewPanel.TabIndex = 6;
        renameButton.Location = new System.Drawing.Point(134, 265);
        renameButton.Name = StringTable.Get(1213405097);
        renameButton.Size = new System.Drawing.Size(55, 23);
        renameButton.TabIndex = 7;
        renameButton.Text = StringTable.Get(1213405015);
        renameButton.UseVisualStyleBackColor = true;
        renameButton.Click += new System.EventHandler(this.OnRenameClick);
        colorPalette.BackgroundImage = ((System.Drawing.Image) (resources.GetObject(StringTable.Get(1213404994))));
        colorPalette.SetSelectedColor(System.Drawing.Color.LightSkyBlue);
        colorPalette.SetCustomColors(new int[] {
        });
        colorPalette.Location = new System.Drawing.Point(15, 61);
        colorPalette.Name = StringTable.Get(1213405035);
        colorPalette.Size = new System.Drawing.Size(174, 166);
        colorPalette.TabIndex = 1;
        colorPalette.AddColorSelectedHandler(new ColorPalette.ColorChangedHandler(this.OnColorSelected));
        AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.SystemColors.Window;
        ClientSize = new System.Drawing.Size(202, 297);
        Controls.Add(renameButton);
        Controls.Add(previewPanel);
        Controls.Add(closeLabel);
        Controls.Add(nameLabel);
        Controls.Add(saveButton);
        Controls.Add(nameTextBox);
        Controls.Add(colorPalette);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Icon = ((System.Drawing.Icon) (resources.GetObject(StringTable.Get(1213461085))));
        Name = StringTable.Get(1213404928);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = StringTable.Get(1213404983);
        Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
        ResumeLayout(false);
        PerformLayout();
    }

    bool HasSameCode(RangeColorType colorType) {
        return colorType.Code2 == nameTextBox.Text;
    }

    /// <summary>
    /// Color == compares the name and kind as well as the ARGB value, so a named colour does not
    /// match an equal unnamed one.
    /// </summary>
    bool HasSameColor(RangeColorType colorType) {
        return colorType.Tint2 == previewPanel.BackColor;
    }
}
