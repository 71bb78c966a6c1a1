/*
 * Asks the user to confirm removing a selected range color. The constructor keeps the full color
 * list and the selected entry, and puts the entry's Code2 into the message text. The replace
 * button removes every entry that matches the selection from the list, writes what is left to the
 * path from RenderSettings.Label20 with BinaryFormatter, and then closes the form. The cancel
 * button only closes the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UI.DLLS.HLPLib;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class RangeColorDialog : Form
{
	/// <summary>
	/// This is the caller's list, held by reference, so the RemoveAll in ReplaceColor also changes
	/// the list the caller passed in.
	/// </summary>
	private List<RangeColorType> colors;

	private RangeColorType selectedColor;

	private Button replaceButton;

	private Button cancelButton;

	private Label messageLabel;

	private Label symbolLabel;

	private IContainer components = null;

	public RangeColorDialog(List<RangeColorType> allColorsOfInstallationType, RangeColorType thisSelectedColor)
	{
		this.InitializeComponent();
		this.colors = allColorsOfInstallationType;
		this.selectedColor = thisSelectedColor;
		this.messageLabel.Text = StringTable.Get(1213429401) + this.selectedColor.Code2 + StringTable.Get(1213418605);
	}

	private void ReplaceColor()
	{
		this.colors.RemoveAll(this.IsSelectedColor);
		RangeColorDialog.SaveColors(this.colors, RenderSettings.Label20());
	}

	private void ReplaceButton_Click(object sender, EventArgs e)
	{
		this.ReplaceColor();
		this.Close();
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	private static void SaveColors(List<RangeColorType> colorList, string path)
	{
		IFormatter iformatter = new BinaryFormatter();
		// FileMode.Create truncates any existing file, so the file afterwards holds only the
		// remaining colors.
		using (Stream stream = System.IO.File.Open(path, System.IO.FileMode.Create))
		{
			iformatter.Serialize(stream, colorList.Cast<RangeColorType>().ToList<RangeColorType>());
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(RangeColorDialog));
		this.replaceButton = new Button();
		this.cancelButton = new Button();
		this.messageLabel = new Label();
		this.symbolLabel = new Label();
		base.SuspendLayout();
		this.replaceButton.BackColor = SystemColors.GradientInactiveCaption;
		this.replaceButton.FlatStyle = FlatStyle.Flat;
		this.replaceButton.Font = new Font(StringTable.Get(1213418516), 8.25f);
		this.replaceButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.replaceButton.Location = new Point(151, 68);
		this.replaceButton.Name = StringTable.Get(1213418545);
		this.replaceButton.Size = new Size(75, 23);
		this.replaceButton.TabIndex = 27;
		this.replaceButton.Text = StringTable.Get(1213418529);
		this.replaceButton.UseVisualStyleBackColor = false;
		this.replaceButton.Click += this.ReplaceButton_Click;
		this.cancelButton.BackColor = Color.MistyRose;
		this.cancelButton.FlatStyle = FlatStyle.Flat;
		this.cancelButton.Font = new Font(StringTable.Get(1213418516), 8.25f);
		this.cancelButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.cancelButton.Location = new Point(232, 68);
		this.cancelButton.Name = StringTable.Get(1213418539);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 28;
		this.cancelButton.Text = StringTable.Get(1213416408);
		this.cancelButton.UseVisualStyleBackColor = false;
		this.cancelButton.Click += this.CancelButton_Click;
		this.messageLabel.Location = new Point(75, 10);
		this.messageLabel.Name = StringTable.Get(1213416387);
		this.messageLabel.Size = new Size(243, 45);
		this.messageLabel.TabIndex = 26;
		this.messageLabel.Text = StringTable.Get(1213425329);
		this.messageLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.symbolLabel.Image = (Image)resources.GetObject(StringTable.Get(1213416352));
		this.symbolLabel.ImageAlign = ContentAlignment.TopLeft;
		this.symbolLabel.Location = new Point(8, 9);
		this.symbolLabel.Name = StringTable.Get(1213416281);
		this.symbolLabel.Size = new Size(76, 67);
		this.symbolLabel.TabIndex = 25;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = SystemColors.Window;
		base.ClientSize = new Size(327, 101);
		base.Controls.Add(this.replaceButton);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.messageLabel);
		base.Controls.Add(this.symbolLabel);
		base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		base.Icon = (Icon)resources.GetObject(StringTable.Get(1213461085));
		this.Name = StringTable.Get(1213429422);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.Get(1213429324);
		base.ResumeLayout(false);
	}

	private bool IsSelectedColor(RangeColorType m)
	{
		// An entry matches only when both Code2 and Tint2 are equal, so an entry with the same
		// Code2 but a different Tint2 is kept.
		return m.Code2 == this.selectedColor.Code2 && m.Tint2 == this.selectedColor.Tint2;
	}
}
