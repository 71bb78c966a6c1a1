/*
 * Borderless dialog that either stores the current mask and weights under a name or renames a
 * stored entry; isRenaming is set by the constructor used and picks the path. Both paths change
 * the caller's CustomRangeAdvanced list in place and then write the whole list to
 * RenderSettings.Label15() with BinaryFormatter. Clicking Save, pressing Return on Save and
 * pressing Return in the name box all run the same add-or-rename step and then close; Escape
 * closes without saving. While typing, a taken name shows a warning; in rename mode it also
 * disables Save, while in add mode saving overwrites that entry's data.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using UI.DLLS.HLPLib;

public sealed class RangeEditorForm : Form {
    private System.ComponentModel.IContainer components = null;
    List<ComboResult>[,] rangeMask;
    ComboWeight[,] rangeWeights;
    List<CustomRangeAdvanced> ranges;
    bool isRenaming;
    string originalName;
    Pen borderPen;

    Button saveButton;
    Button cancelButton;
    TextBox nameTextBox;
    Label nameLabel;
    Label titleLabel;
    Label warningLabel;
    Label closeLabel;

    /// <summary>
    /// A null list is replaced by a new empty one, so saving still works but the caller holds no
    /// reference to it.
    /// </summary>
    public RangeEditorForm(List<ComboResult>[,] mask, ComboWeight[,] weights, List<CustomRangeAdvanced> existingRanges, string name) {
        InitializeComponent();

        // The mask and weights are kept by reference and attached to the stored range unchanged.
        rangeMask = mask;
        rangeWeights = weights;
        isRenaming = false;

        if (existingRanges == null)
            ranges = new List<CustomRangeAdvanced>();

        else
            ranges = existingRanges;

        warningLabel.Visible = false;
        // Setting the name raises OnNameTextChanged, which may enable Save and show the warning,
        // so ranges must already be assigned.
        nameTextBox.Text = name;

        borderPen = new Pen(Color.FromArgb(25, 71, 138), 1.0f);
    }

    /// <summary>
    /// rangeMask and rangeWeights stay null here; only Title2 of an existing entry can change.
    /// </summary>
    public RangeEditorForm(string name, List<CustomRangeAdvanced> existingRanges) {
        InitializeComponent();

        isRenaming = true;
        originalName = name;

        if (existingRanges == null)
            ranges = new List<CustomRangeAdvanced>();

        else
            ranges = existingRanges;

        warningLabel.Visible = false;
        Text = StringTable.Get(1213416215) + name + StringTable.Get(1213463159);
        titleLabel.Text = StringTable.Get(1213416202);
        nameTextBox.Text = name;

        borderPen = new Pen(Color.FromArgb(25, 71, 138), 1.0f);
    }

    void OnCancelClick(object sender, EventArgs e) {
        Close();
    }

    /// <summary>
    /// Return on the Cancel button also closes without saving.
    /// </summary>
    void OnCancelKeyDown(object sender, KeyEventArgs e) {
        if (e.KeyData == Keys.Escape || e.KeyData == Keys.Return)
            Close();
    }

    void OnSaveClick(object sender, EventArgs e) {
        if (isRenaming)
            RenameRange(originalName, nameTextBox.Text);

        else
            AddOrUpdateRange(nameTextBox.Text);

        Close();
    }

    void OnSaveKeyDown(object sender, KeyEventArgs e) {
        if (e.KeyData == Keys.Return) {
            if (isRenaming)
                RenameRange(originalName, nameTextBox.Text);

            else
                AddOrUpdateRange(nameTextBox.Text);

            Close();
        } else if (e.KeyData == Keys.Escape) {
            Close();
        }
    }

    void OnNameTextChanged(object sender, EventArgs e) {
        string text = nameTextBox.Text;

        if (text.Length > 0)
            saveButton.Enabled = true;

        else
            saveButton.Enabled = false;

        // Example: in rename mode the unchanged original name is already in the list, so Save
        // stays disabled until the name is edited.
        if (ranges.Where(r => r.Title2 == text).Count() > 0) {
            if (isRenaming) {
                warningLabel.Text = StringTable.Get(1213416152);
                saveButton.Enabled = false;

            } else {
                warningLabel.Text = StringTable.Get(1213416162);
            }

            warningLabel.Visible = true;
        } else {
            warningLabel.Visible = false;

            // Re-enables Save once a non-empty name is free again, undoing the rename-mode block.
            if (!saveButton.Enabled && text.Length > 0)
                saveButton.Enabled = true;
        }
    }

    void OnNameKeyDown(object sender, KeyEventArgs e) {
        if (e.KeyData == Keys.Return) {
            if (isRenaming)
                RenameRange(originalName, nameTextBox.Text);

            else
                AddOrUpdateRange(nameTextBox.Text);

            Close();
        } else if (e.KeyData == Keys.Escape) {
            Close();
        }
    }

    /// <summary>
    /// An empty name saves nothing, but the caller still closes the form.
    /// </summary>
    void AddOrUpdateRange(string name) {
        if (name.Length > 0) {
            if (ranges.Where(r => r.Title2 == name).Count() == 0) {
                CustomRangeAdvanced range = new CustomRangeAdvanced();
                range.Title2 = nameTextBox.Text;
                range.Results2 = rangeMask;
                range.Weights2 = rangeWeights;
                // Size2 is the list length before adding: the first entry gets 0 and the third
                // gets 2.
                range.Size2 = ranges.Count;

                ranges.Add(range);
            } else {
                // For a name already in use, only the first match gets the new mask and weights;
                // its Title2 and Size2 stay.
                ranges.Where(r => r.Title2 == name).First().Results2 = rangeMask;
                ranges.Where(r => r.Title2 == name).First().Weights2 = rangeWeights;
            }

            SaveRanges(ranges, RenderSettings.Label15());
        }
    }

    /// <summary>
    /// Nothing is saved when the new name is empty, equals originalName or is already used; the
    /// form still closes.
    /// </summary>
    void RenameRange(string oldName, string newName) {
        if (newName.Length > 0) {
            if (newName != originalName) {
                if (ranges.Where(r => r.Title2 == newName).Count() == 0) {
                    // First throws InvalidOperationException if no entry is titled oldName.
                    ranges.Where(r => r.Title2 == oldName).First().Title2 = newName;
                    
                    SaveRanges(ranges, RenderSettings.Label15());
                }
            }
        }
    }

    /// <summary>
    /// FileMode.Create truncates an existing file; the stream is disposed in finally even if
    /// Serialize throws.
    /// </summary>
    static void SaveRanges(List<CustomRangeAdvanced> list, string path) {
        Stream stream = File.Open(path, FileMode.Create);

        try {
            var binForm = new BinaryFormatter();
            binForm.Serialize(stream, list.Cast<CustomRangeAdvanced>().ToList());
        } finally {
            if (stream != null)
                stream.Dispose();
        }
    }

    void OnFormPaint(object sender, PaintEventArgs e) {
        e.Graphics.DrawRectangle(borderPen, 0, 0, Width - 1, Height - 1);
    }

    void OnCloseMouseDown(object sender, MouseEventArgs e) {
        Close();
    }

    /// <summary>
    /// The close label swaps between two bitmaps as the pointer enters and leaves it.
    /// </summary>
    void OnCloseMouseEnter(object sender, EventArgs e) {
        closeLabel.Image = ImageResources.LoadBitmap35();
    }

    void OnCloseMouseLeave(object sender, EventArgs e) {
        closeLabel.Image = ImageResources.LoadBitmap37();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Save starts disabled, so it is enabled only by the text-changed handler once a name is
    /// present.
    /// </summary>
    void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (RangeEditorForm));
        saveButton = new System.Windows.Forms.Button();
        cancelButton = new System.Windows.Forms.Button();
        nameTextBox = new System.Windows.Forms.TextBox();
        nameLabel = new System.Windows.Forms.Label();
        titleLabel = new System.Windows.Forms.Label();
        warningLabel = new System.Windows.Forms.Label();
        closeLabel = new System.Windows.Forms.Label();
        SuspendLayout();
        saveButton.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        saveButton.Enabled = false;
        saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        saveButton.Font = new System.Drawing.Font(StringTable.Get(1213418516), 8.25F);
        saveButton.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
        saveButton.Location = new System.Drawing.Point(143, 76);
        saveButton.Name = StringTable.Get(1213463797);
        saveButton.Size = new System.Drawing.Size(75, 23);
        saveButton.TabIndex = 14;
        saveButton.Text = StringTable.Get(1213463778);
        saveButton.UseVisualStyleBackColor = false;
        saveButton.Click += new System.EventHandler(this.OnSaveClick);
        saveButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSaveKeyDown);
        cancelButton.BackColor = System.Drawing.Color.MistyRose;
        cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        cancelButton.Font = new System.Drawing.Font(StringTable.Get(1213418516), 8.25F);
        cancelButton.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
        cancelButton.Location = new System.Drawing.Point(224, 76);
        cancelButton.Name = StringTable.Get(1213416097);
        cancelButton.Size = new System.Drawing.Size(75, 23);
        cancelButton.TabIndex = 13;
        cancelButton.Text = StringTable.Get(1213416018);
        cancelButton.UseVisualStyleBackColor = false;
        cancelButton.Click += new System.EventHandler(this.OnCancelClick);
        cancelButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCancelKeyDown);
        nameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nameTextBox.Font = new System.Drawing.Font(StringTable.Get(1213425588), 8.25F);
        nameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
        nameTextBox.Location = new System.Drawing.Point(72, 39);
        nameTextBox.Name = StringTable.Get(1213416001);
        nameTextBox.Size = new System.Drawing.Size(227, 21);
        nameTextBox.TabIndex = 12;
        nameTextBox.TextChanged += new System.EventHandler(this.OnNameTextChanged);
        nameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnNameKeyDown);
        nameLabel.AutoSize = true;
        nameLabel.Font = new System.Drawing.Font(StringTable.Get(1213418516), 8.25F);
        nameLabel.Location = new System.Drawing.Point(22, 42);
        nameLabel.Name = StringTable.Get(1213416051);
        nameLabel.Size = new System.Drawing.Size(38, 13);
        nameLabel.TabIndex = 11;
        nameLabel.Text = StringTable.Get(1213416035);
        titleLabel.AutoSize = true;
        titleLabel.Font = new System.Drawing.Font(StringTable.Get(1213418516), 8.25F);
        titleLabel.Location = new System.Drawing.Point(22, 12);
        titleLabel.Name = StringTable.Get(1213416047);
        titleLabel.Size = new System.Drawing.Size(202, 13);
        titleLabel.TabIndex = 10;
        titleLabel.Text = StringTable.Get(1213415941);
        warningLabel.ForeColor = System.Drawing.Color.Firebrick;
        warningLabel.Location = new System.Drawing.Point(22, 69);
        warningLabel.Name = StringTable.Get(1213416073);
        warningLabel.Size = new System.Drawing.Size(99, 32);
        warningLabel.TabIndex = 15;
        warningLabel.Text = StringTable.Get(1213416162);
        closeLabel.BackColor = System.Drawing.Color.Transparent;
        closeLabel.Image = ImageResources.LoadBitmap37();
        closeLabel.Location = new System.Drawing.Point(303, -3);
        closeLabel.Name = StringTable.Get(1213433492);
        closeLabel.Size = new System.Drawing.Size(20, 20);
        closeLabel.TabIndex = 94;
        closeLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnCloseMouseDown);
        closeLabel.MouseEnter += new System.EventHandler(this.OnCloseMouseEnter);
        closeLabel.MouseLeave += new System.EventHandler(this.OnCloseMouseLeave);
        AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.SystemColors.Window;
        ClientSize = new System.Drawing.Size(320, 110);
        Controls.Add(closeLabel);
        Controls.Add(warningLabel);
        Controls.Add(saveButton);
        Controls.Add(cancelButton);
        Controls.Add(nameTextBox);
        Controls.Add(nameLabel);
        Controls.Add(titleLabel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Icon = ((System.Drawing.Icon) (resources.GetObject(StringTable.Get(1213461085))));
        Name = StringTable.Get(1213415893);
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
        ResumeLayout(false);
        PerformLayout();
    }
}
