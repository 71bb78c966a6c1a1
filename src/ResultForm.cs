/*
 * Shows a borderless summary dialog of nine numbers read from a ParameterBlock.
 * InitializeComponent builds a fixed layout of labels. The constructor then fills captions from
 * two names and value labels from the numbers, choosing between two format strings by magnitude
 * and adding an optional prefix or suffix. OnFormPaint draws rounded boxes behind four label
 * groups, taking their bounds from label positions and coloring the result box by the sign of
 * value3. The form closes from the close button or from a small icon label whose image swaps on
 * hover.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class ResultForm : global::System.Windows.Forms.Form {
	/// <summary>
	/// Copied from the ParameterBlock slots in order; value3 is also read at paint time to pick the
	/// result box color.
	/// </summary>
	private double value1;
	private double value2;
	private double value3;
	private double value4;
	private double value5;
	private double value6;
	private double value7;
	private double value8;
	private double value9;
	private global::System.Windows.Forms.Label topValue1Label;
	private global::System.Windows.Forms.Label topCaption2Label;
	private global::System.Windows.Forms.Label topCaption1Label;
	private global::System.Windows.Forms.Label titleLabel;
	private global::System.Windows.Forms.Button closeButton;
	private global::System.Windows.Forms.Label bottomValueLabel;
	private global::System.Windows.Forms.Label bottomSignLabel;
	private global::System.Windows.Forms.Label bottomCaptionLabel;
	private global::System.Windows.Forms.Label row3ValueLabel;
	private global::System.Windows.Forms.Label row3SignLabel;
	private global::System.Windows.Forms.Label row3CaptionLabel;
	private global::System.Windows.Forms.Label row3PercentLabel;
	private global::System.Windows.Forms.Label row3PercentCaptionLabel;
	private global::System.Windows.Forms.Label row2ValueLabel;
	private global::System.Windows.Forms.Label row2SignLabel;
	private global::System.Windows.Forms.Label row2CaptionLabel;
	private global::System.Windows.Forms.Label row2PercentLabel;
	private global::System.Windows.Forms.Label row2PercentCaptionLabel;
	private global::System.Windows.Forms.Label row1ValueLabel;
	private global::System.Windows.Forms.Label row1SignLabel;
	private global::System.Windows.Forms.Label row1CaptionLabel;
	private global::System.Windows.Forms.Label row1PercentLabel;
	private global::System.Windows.Forms.Label row1PercentCaptionLabel;
	private global::System.Windows.Forms.Label summaryValueLabel;
	private global::System.Windows.Forms.Label summarySignLabel;
	private global::System.Windows.Forms.Label summaryCaptionLabel;
	private global::System.Windows.Forms.Label resultLabel;
	private global::System.Windows.Forms.Label topValue2Label;
	private global::System.Windows.Forms.Label closeIconLabel;
	/// <summary>
	/// Dispose disposes this container only when it is non-null.
	/// </summary>
	private global::System.ComponentModel.IContainer components = null;
	
	/// <summary>
	/// InitializeComponent must run first, because every label written below is created there and
	/// is null until then. usePrefix wins over useSuffix: with both true only the prefix is
	/// applied, and with both false the values get no decoration.
	/// </summary>
	public ResultForm(bool usePrefix, bool useSuffix, string title, ParameterBlock parameters, string firstName, string secondName) {
		InitializeComponent();
		value1 = parameters.Slot1();
		value2 = parameters.Slot2();
		value3 = parameters.Slot3();
		value4 = parameters.Slot4();
		value5 = parameters.Slot5();
		value6 = parameters.Slot6();
		value7 = parameters.Slot7();
		value8 = parameters.Slot8();
		value9 = parameters.Slot9();
		// These five captions join firstName and secondName with fixed fragments, replacing the
		// placeholder text set by InitializeComponent.
		summaryCaptionLabel.Text = firstName + StringTable.Get(1213423176) + secondName + StringTable.Get(1213423222);
		row1CaptionLabel.Text = secondName + StringTable.Get(1213423205);
		row2CaptionLabel.Text = secondName + StringTable.Get(1213423121) + firstName + StringTable.Get(1213423133);
		row3CaptionLabel.Text = firstName + StringTable.Get(1213423205);
		bottomCaptionLabel.Text = secondName + StringTable.Get(1213423110);
		string prefix = string.Empty;
		string suffix = string.Empty;
		// Every branch leaves factor at 1, so the products below equal the raw values.
		int factor = 1;
		bool flag = !usePrefix;
		if (!flag) {
			prefix = StringTable.Get(1213432585);
			suffix = string.Empty;
			factor = 1;
		} else {
			flag = !useSuffix;
			if (!flag) {
				prefix = string.Empty;
				suffix = StringTable.Get(1213423507);
				factor = 1;
			}
		}
		titleLabel.Text = title;
		// Values below 10, including all negatives, use the first format string, and 10 and above
		// use the second: 9.5 takes the first, 12.0 the second.
		flag = !(value1 < 10.0);
		if (!flag) {
			topValue1Label.Text = prefix + (value1 * ((double)factor)).ToString(StringTable.Get(1213460773)) + suffix;
		} else {
			topValue1Label.Text = prefix + (value1 * ((double)factor)).ToString(StringTable.Get(1213460782)) + suffix;
		}
		flag = !(value2 < 10.0);
		if (!flag) {
			topValue2Label.Text = prefix + (value2 * ((double)factor)).ToString(StringTable.Get(1213460773)) + suffix;
		} else {
			topValue2Label.Text = prefix + (value2 * ((double)factor)).ToString(StringTable.Get(1213460782)) + suffix;
		}
		// The sign picks one of two leading strings and Math.Abs shows the magnitude, so the
		// format depends on distance from zero: -12 fails value3 > -10 and takes the second
		// format, and 0 counts as non-negative. NaN fails both comparisons and lands in the
		// negative branch with the second format. Unlike the other values, value3 is not
		// multiplied by factor.
		flag = !(value3 >= 0.0);
		if (!flag) {
			flag = !(value3 < 10.0);
			if (!flag) {
				resultLabel.Text = StringTable.Get(1213463135) + prefix + value3.ToString(StringTable.Get(1213460773)) + suffix;
			} else {
				resultLabel.Text = StringTable.Get(1213463135) + prefix + value3.ToString(StringTable.Get(1213460782)) + suffix;
			}
		} else {
			flag = !(value3 > (-10.0));
			if (!flag) {
				resultLabel.Text = StringTable.Get(1213464547) + prefix + global::System.Math.Abs(value3).ToString(StringTable.Get(1213460773)) + suffix;
			} else {
				resultLabel.Text = StringTable.Get(1213464547) + prefix + global::System.Math.Abs(value3).ToString(StringTable.Get(1213460782)) + suffix;
			}
		}
		// The summary row repeats value1 under the same rule as topValue1Label, as the bottom row
		// below does with value2.
		flag = !(value1 < 10.0);
		if (!flag) {
			summaryValueLabel.Text = prefix + (value1 * ((double)factor)).ToString(StringTable.Get(1213460773)) + suffix;
		} else {
			summaryValueLabel.Text = prefix + (value1 * ((double)factor)).ToString(StringTable.Get(1213460782)) + suffix;
		}
		flag = !(value4 < 10.0);
		if (!flag) {
			row1ValueLabel.Text = prefix + (value4 * ((double)factor)).ToString(StringTable.Get(1213460773)) + suffix;
		} else {
			row1ValueLabel.Text = prefix + (value4 * ((double)factor)).ToString(StringTable.Get(1213460782)) + suffix;
		}
		// Fractions become percentages with the first format and no magnitude check: 0.125 becomes
		// 12.5 before formatting, and a fixed trailing string is appended.
		row1PercentLabel.Text = (value5 * 100.0).ToString(StringTable.Get(1213460773)) + StringTable.Get(1213463541);
		flag = !(value6 < 10.0);
		if (!flag) {
			row2ValueLabel.Text = prefix + (value6 * ((double)factor)).ToString(StringTable.Get(1213460773)) + suffix;
		} else {
			row2ValueLabel.Text = prefix + (value6 * ((double)factor)).ToString(StringTable.Get(1213460782)) + suffix;
		}
		row2PercentLabel.Text = (value7 * 100.0).ToString(StringTable.Get(1213460773)) + StringTable.Get(1213463541);
		flag = !(value8 < 10.0);
		if (!flag) {
			row3ValueLabel.Text = prefix + (value8 * ((double)factor)).ToString(StringTable.Get(1213460773)) + suffix;
		} else {
			row3ValueLabel.Text = prefix + (value8 * ((double)factor)).ToString(StringTable.Get(1213460782)) + suffix;
		}
		row3PercentLabel.Text = (value9 * 100.0).ToString(StringTable.Get(1213460773)) + StringTable.Get(1213463541);
		flag = !(value2 < 10.0);
		if (!flag) {
			bottomValueLabel.Text = prefix + (value2 * ((double)factor)).ToString(StringTable.Get(1213460773)) + suffix;
		} else {
			bottomValueLabel.Text = prefix + (value2 * ((double)factor)).ToString(StringTable.Get(1213460782)) + suffix;
		}
		closeButton.BackColor = Color.FromArgb(180, 225, 255);
		base.Text = StringTable.Get(1213423154) + title;
	}
	
	/// <summary>
	/// Each box starts 3 pixels above and left of its first label, and its width and height add 6
	/// to the span, leaving a 3 pixel margin on every side. The bounds come from current label
	/// positions, so moving labels in InitializeComponent moves the boxes too. Summary box: x = 17
	/// - 3 = 14, width = 246 + 60 - 17 + 6 = 295, height = 15 + 6 = 21.
	/// </summary>
	private void OnFormPaint(object sender, global::System.Windows.Forms.PaintEventArgs e) {
		global::System.Drawing.Graphics graphics = e.Graphics;
		global::System.Drawing.Color boxColor = Color.FromArgb(190, 230, 105);
		global::System.Drawing.Color rowsColor = Color.FromArgb(190, 230, 105);
		global::System.Drawing.Color positiveColor = Color.FromArgb(160, 220, 60);
		global::System.Drawing.Color negativeColor = Color.FromArgb(255, 200, 200);
		int x = summaryCaptionLabel.Location.X - 3;
		int y = summaryCaptionLabel.Location.Y - 3;
		int width = summaryValueLabel.Location.X + summaryValueLabel.Size.Width - summaryCaptionLabel.Location.X + 6;
		int height = summaryValueLabel.Location.Y + summaryValueLabel.Size.Height - summaryCaptionLabel.Location.Y + 6;
		RoundedShapeExtensions.FillRoundedRect(graphics, (global::System.Drawing.Brush)new global::System.Drawing.SolidBrush(boxColor), x, y, width, height, 3);
		RoundedShapeExtensions.DrawRoundedRect(graphics, new global::System.Drawing.Pen(Color.Gray, 1f), x, y, width, height, 3);
		// The rows box spans from row1CaptionLabel to the bottom-right of row3PercentLabel: width
		// 435 + 47 - 57 + 6 = 431, height 177 + 15 - 141 + 6 = 57.
		x = row1CaptionLabel.Location.X - 3;
		y = row1CaptionLabel.Location.Y - 3;
		width = row3PercentLabel.Location.X + row3PercentLabel.Size.Width - row1CaptionLabel.Location.X + 6;
		height = row3PercentLabel.Location.Y + row3PercentLabel.Size.Height - row1CaptionLabel.Location.Y + 6;
		RoundedShapeExtensions.FillRoundedRect(graphics, (global::System.Drawing.Brush)new global::System.Drawing.SolidBrush(rowsColor), x, y, width, height, 3);
		RoundedShapeExtensions.DrawRoundedRect(graphics, new global::System.Drawing.Pen(Color.Gray, 1f), x, y, width, height, 3);
		x = bottomCaptionLabel.Location.X - 3;
		y = bottomCaptionLabel.Location.Y - 3;
		width = bottomValueLabel.Location.X + bottomValueLabel.Size.Width - bottomCaptionLabel.Location.X + 6;
		height = bottomValueLabel.Location.Y + bottomValueLabel.Size.Height - bottomCaptionLabel.Location.Y + 6;
		RoundedShapeExtensions.FillRoundedRect(graphics, (global::System.Drawing.Brush)new global::System.Drawing.SolidBrush(boxColor), x, y, width, height, 3);
		RoundedShapeExtensions.DrawRoundedRect(graphics, new global::System.Drawing.Pen(Color.Gray, 1f), x, y, width, height, 3);
		// The headline box reaches from titleLabel to the bottom-right of resultLabel. titleLabel
		// is AutoSize, but only its top-left is used here.
		x = titleLabel.Location.X - 3;
		y = titleLabel.Location.Y - 3;
		width = resultLabel.Location.X + resultLabel.Size.Width - titleLabel.Location.X + 6;
		height = resultLabel.Location.Y + resultLabel.Size.Height - titleLabel.Location.Y + 6;
		// Uses the same value3 >= 0 test as the constructor, so the fill agrees with the leading
		// string chosen there, NaN included.
		bool negative = !(value3 >= 0.0);
		if (!negative) {
			RoundedShapeExtensions.FillRoundedRect(graphics, (global::System.Drawing.Brush)new global::System.Drawing.SolidBrush(positiveColor), x, y, width, height, 3);
		} else {
			RoundedShapeExtensions.FillRoundedRect(graphics, (global::System.Drawing.Brush)new global::System.Drawing.SolidBrush(negativeColor), x, y, width, height, 3);
		}
		RoundedShapeExtensions.DrawRoundedRect(graphics, new global::System.Drawing.Pen(Color.Gray, 1f), x, y, width, height, 3);
		// Outlines the whole form; subtracting 1 keeps the right and bottom lines inside the
		// drawable area, which matters because the form has no window border.
		graphics.DrawRectangle(new global::System.Drawing.Pen(Color.Gray, 1f), 0, 0, this.Width - 1, base.Height - 1);
	}
	
	private void OnCloseButtonClick(object sender, global::System.EventArgs e) {
		base.Close();
	}
	
	/// <summary>
	/// Closes on the mouse press over the icon rather than on release.
	/// </summary>
	private void OnCloseIconMouseDown(object sender, global::System.Windows.Forms.MouseEventArgs e) {
		base.Close();
	}
	
	/// <summary>
	/// On hover the icon shows a different bitmap; OnCloseIconMouseLeave restores the bitmap that
	/// InitializeComponent assigned.
	/// </summary>
	private void OnCloseIconMouseEnter(object sender, global::System.EventArgs e) {
		closeIconLabel.Image = (global::System.Drawing.Image)ImageResources.LoadBitmap35();
	}
	
	private void OnCloseIconMouseLeave(object sender, global::System.EventArgs e) {
		closeIconLabel.Image = (global::System.Drawing.Image)ImageResources.LoadBitmap37();
	}
	
	/// <summary>
	/// Runs after the form is first displayed and asks titleLabel for focus.
	/// </summary>
	private void OnFormShown(object sender, global::System.EventArgs e) {
		titleLabel.Focus();
	}
	
	/// <summary>
	/// ORs one extended window style bit into the base parameters and keeps the bits already set.
	/// </summary>
	protected override global::System.Windows.Forms.CreateParams CreateParams {
		[global::System.Diagnostics.DebuggerNonUserCode]
		get {
			global::System.Windows.Forms.CreateParams cp = base.CreateParams;
			cp.ExStyle |= 33554432;
			global::System.Windows.Forms.CreateParams result = cp;
			return result;
		}
	}
	
	/// <summary>
	/// Disposes components only when disposing is true and the container exists; the base call runs
	/// in every case.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	protected override void Dispose(bool disposing) {
		bool skip = !disposing || components == null;
		if (!skip) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	/// <summary>
	/// Creates every control at a fixed position in a 503 by 280 client area, with the three detail
	/// rows 18 pixels apart at Y 141, 159 and 177. The constructor overwrites the placeholder texts
	/// for captions, title and values. The sign labels, top captions and percent captions keep the
	/// texts set here. Layout stays suspended until all controls are added.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	private void InitializeComponent() {
		global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ResultForm));
		this.topValue1Label = new global::System.Windows.Forms.Label();
		this.topCaption2Label = new global::System.Windows.Forms.Label();
		this.topCaption1Label = new global::System.Windows.Forms.Label();
		this.titleLabel = new global::System.Windows.Forms.Label();
		this.closeButton = new global::System.Windows.Forms.Button();
		this.bottomValueLabel = new global::System.Windows.Forms.Label();
		this.bottomSignLabel = new global::System.Windows.Forms.Label();
		this.bottomCaptionLabel = new global::System.Windows.Forms.Label();
		this.row3ValueLabel = new global::System.Windows.Forms.Label();
		this.row3SignLabel = new global::System.Windows.Forms.Label();
		this.row3CaptionLabel = new global::System.Windows.Forms.Label();
		this.row3PercentLabel = new global::System.Windows.Forms.Label();
		this.row3PercentCaptionLabel = new global::System.Windows.Forms.Label();
		this.row2ValueLabel = new global::System.Windows.Forms.Label();
		this.row2SignLabel = new global::System.Windows.Forms.Label();
		this.row2CaptionLabel = new global::System.Windows.Forms.Label();
		this.row2PercentLabel = new global::System.Windows.Forms.Label();
		this.row2PercentCaptionLabel = new global::System.Windows.Forms.Label();
		this.row1ValueLabel = new global::System.Windows.Forms.Label();
		this.row1SignLabel = new global::System.Windows.Forms.Label();
		this.row1CaptionLabel = new global::System.Windows.Forms.Label();
		this.row1PercentLabel = new global::System.Windows.Forms.Label();
		this.row1PercentCaptionLabel = new global::System.Windows.Forms.Label();
		this.summaryValueLabel = new global::System.Windows.Forms.Label();
		this.summarySignLabel = new global::System.Windows.Forms.Label();
		this.summaryCaptionLabel = new global::System.Windows.Forms.Label();
		this.resultLabel = new global::System.Windows.Forms.Label();
		this.topValue2Label = new global::System.Windows.Forms.Label();
		this.closeIconLabel = new global::System.Windows.Forms.Label();
		base.SuspendLayout();
		this.topValue1Label.BackColor = Color.Transparent;
		this.topValue1Label.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.topValue1Label.Location = new global::System.Drawing.Point(216, 27);
		this.topValue1Label.Name = StringTable.Get(1213423069);
		this.topValue1Label.Size = new global::System.Drawing.Size(60, 15);
		this.topValue1Label.TabIndex = 84;
		this.topValue1Label.Text = StringTable.Get(1213423055);
		this.topValue1Label.TextAlign = ContentAlignment.MiddleRight;
		this.topCaption2Label.AutoSize = true;
		this.topCaption2Label.BackColor = Color.Transparent;
		this.topCaption2Label.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.topCaption2Label.Location = new global::System.Drawing.Point(162, 45);
		this.topCaption2Label.Name = StringTable.Get(1213434581);
		this.topCaption2Label.Size = new global::System.Drawing.Size(46, 15);
		this.topCaption2Label.TabIndex = 83;
		this.topCaption2Label.Text = StringTable.Get(1213423100);
		this.topCaption1Label.AutoSize = true;
		this.topCaption1Label.BackColor = Color.Transparent;
		this.topCaption1Label.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.topCaption1Label.Location = new global::System.Drawing.Point(162, 27);
		this.topCaption1Label.Name = StringTable.Get(1213434489);
		this.topCaption1Label.Size = new global::System.Drawing.Size(44, 15);
		this.topCaption1Label.TabIndex = 82;
		this.topCaption1Label.Text = StringTable.Get(1213423082);
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = Color.Transparent;
		this.titleLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213423000), 36f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.titleLabel.Location = new global::System.Drawing.Point(17, 18);
		this.titleLabel.Name = StringTable.Get(1213423025);
		this.titleLabel.Size = new global::System.Drawing.Size(119, 64);
		this.titleLabel.TabIndex = 81;
		this.titleLabel.Text = StringTable.Get(1213450142);
		this.closeButton.FlatStyle = FlatStyle.Flat;
		this.closeButton.Location = new global::System.Drawing.Point(207, 246);
		this.closeButton.Name = StringTable.Get(1213416097);
		this.closeButton.Size = new global::System.Drawing.Size(90, 25);
		this.closeButton.TabIndex = 80;
		this.closeButton.Text = StringTable.Get(1213463778);
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += new global::System.EventHandler(this.OnCloseButtonClick);
		this.bottomValueLabel.BackColor = Color.Transparent;
		this.bottomValueLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.bottomValueLabel.Location = new global::System.Drawing.Point(246, 205);
		this.bottomValueLabel.Name = StringTable.Get(1213423010);
		this.bottomValueLabel.Size = new global::System.Drawing.Size(60, 15);
		this.bottomValueLabel.TabIndex = 79;
		this.bottomValueLabel.Text = StringTable.Get(1213423055);
		this.bottomValueLabel.TextAlign = ContentAlignment.MiddleRight;
		this.bottomSignLabel.AutoSize = true;
		this.bottomSignLabel.BackColor = Color.Transparent;
		this.bottomSignLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.bottomSignLabel.Location = new global::System.Drawing.Point(221, 205);
		this.bottomSignLabel.Name = StringTable.Get(1213422939);
		this.bottomSignLabel.Size = new global::System.Drawing.Size(23, 15);
		this.bottomSignLabel.TabIndex = 78;
		this.bottomSignLabel.Text = StringTable.Get(1213422922);
		this.bottomCaptionLabel.AutoSize = true;
		this.bottomCaptionLabel.BackColor = Color.Transparent;
		this.bottomCaptionLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.bottomCaptionLabel.Location = new global::System.Drawing.Point(17, 205);
		this.bottomCaptionLabel.Name = StringTable.Get(1213422964);
		this.bottomCaptionLabel.Size = new global::System.Drawing.Size(48, 15);
		this.bottomCaptionLabel.TabIndex = 77;
		this.bottomCaptionLabel.Text = StringTable.Get(1213422951);
		this.row3ValueLabel.BackColor = Color.Transparent;
		this.row3ValueLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row3ValueLabel.Location = new global::System.Drawing.Point(276, 177);
		this.row3ValueLabel.Name = StringTable.Get(1213422869);
		this.row3ValueLabel.Size = new global::System.Drawing.Size(60, 15);
		this.row3ValueLabel.TabIndex = 69;
		this.row3ValueLabel.Text = StringTable.Get(1213423055);
		this.row3ValueLabel.TextAlign = ContentAlignment.MiddleRight;
		this.row3SignLabel.AutoSize = true;
		this.row3SignLabel.BackColor = Color.Transparent;
		this.row3SignLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row3SignLabel.Location = new global::System.Drawing.Point(251, 177);
		this.row3SignLabel.Name = StringTable.Get(1213422857);
		this.row3SignLabel.Size = new global::System.Drawing.Size(23, 15);
		this.row3SignLabel.TabIndex = 68;
		this.row3SignLabel.Text = StringTable.Get(1213422922);
		this.row3CaptionLabel.AutoSize = true;
		this.row3CaptionLabel.BackColor = Color.Transparent;
		this.row3CaptionLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row3CaptionLabel.Location = new global::System.Drawing.Point(57, 177);
		this.row3CaptionLabel.Name = StringTable.Get(1213422904);
		this.row3CaptionLabel.Size = new global::System.Drawing.Size(49, 15);
		this.row3CaptionLabel.TabIndex = 67;
		this.row3CaptionLabel.Text = StringTable.Get(1213422891);
		this.row3PercentLabel.BackColor = Color.Transparent;
		this.row3PercentLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row3PercentLabel.Location = new global::System.Drawing.Point(435, 177);
		this.row3PercentLabel.Name = StringTable.Get(1213422809);
		this.row3PercentLabel.Size = new global::System.Drawing.Size(47, 15);
		this.row3PercentLabel.TabIndex = 66;
		this.row3PercentLabel.Text = StringTable.Get(1213422799);
		this.row3PercentLabel.TextAlign = ContentAlignment.MiddleRight;
		this.row3PercentCaptionLabel.AutoSize = true;
		this.row3PercentCaptionLabel.BackColor = Color.Transparent;
		this.row3PercentCaptionLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row3PercentCaptionLabel.Location = new global::System.Drawing.Point(361, 177);
		this.row3PercentCaptionLabel.Name = StringTable.Get(1213422842);
		this.row3PercentCaptionLabel.Size = new global::System.Drawing.Size(72, 15);
		this.row3PercentCaptionLabel.TabIndex = 65;
		this.row3PercentCaptionLabel.Text = StringTable.Get(1213422829);
		this.row2ValueLabel.BackColor = Color.Transparent;
		this.row2ValueLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row2ValueLabel.Location = new global::System.Drawing.Point(276, 159);
		this.row2ValueLabel.Name = StringTable.Get(1213422750);
		this.row2ValueLabel.Size = new global::System.Drawing.Size(60, 15);
		this.row2ValueLabel.TabIndex = 64;
		this.row2ValueLabel.Text = StringTable.Get(1213423055);
		this.row2ValueLabel.TextAlign = ContentAlignment.MiddleRight;
		this.row2SignLabel.AutoSize = true;
		this.row2SignLabel.BackColor = Color.Transparent;
		this.row2SignLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row2SignLabel.Location = new global::System.Drawing.Point(251, 159);
		this.row2SignLabel.Name = StringTable.Get(1213435792);
		this.row2SignLabel.Size = new global::System.Drawing.Size(23, 15);
		this.row2SignLabel.TabIndex = 63;
		this.row2SignLabel.Text = StringTable.Get(1213422922);
		this.row2CaptionLabel.AutoSize = true;
		this.row2CaptionLabel.BackColor = Color.Transparent;
		this.row2CaptionLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row2CaptionLabel.Location = new global::System.Drawing.Point(57, 159);
		this.row2CaptionLabel.Name = StringTable.Get(1213433976);
		this.row2CaptionLabel.Size = new global::System.Drawing.Size(77, 15);
		this.row2CaptionLabel.TabIndex = 62;
		this.row2CaptionLabel.Text = StringTable.Get(1213422775);
		this.row2PercentLabel.BackColor = Color.Transparent;
		this.row2PercentLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row2PercentLabel.Location = new global::System.Drawing.Point(435, 159);
		this.row2PercentLabel.Name = StringTable.Get(1213422763);
		this.row2PercentLabel.Size = new global::System.Drawing.Size(47, 15);
		this.row2PercentLabel.TabIndex = 61;
		this.row2PercentLabel.Text = StringTable.Get(1213422799);
		this.row2PercentLabel.TextAlign = ContentAlignment.MiddleRight;
		this.row2PercentCaptionLabel.AutoSize = true;
		this.row2PercentCaptionLabel.BackColor = Color.Transparent;
		this.row2PercentCaptionLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row2PercentCaptionLabel.Location = new global::System.Drawing.Point(361, 159);
		this.row2PercentCaptionLabel.Name = StringTable.Get(1213422658);
		this.row2PercentCaptionLabel.Size = new global::System.Drawing.Size(72, 15);
		this.row2PercentCaptionLabel.TabIndex = 60;
		this.row2PercentCaptionLabel.Text = StringTable.Get(1213422829);
		this.row1ValueLabel.BackColor = Color.Transparent;
		this.row1ValueLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row1ValueLabel.Location = new global::System.Drawing.Point(276, 141);
		this.row1ValueLabel.Name = StringTable.Get(1213422709);
		this.row1ValueLabel.Size = new global::System.Drawing.Size(60, 15);
		this.row1ValueLabel.TabIndex = 59;
		this.row1ValueLabel.Text = StringTable.Get(1213423055);
		this.row1ValueLabel.TextAlign = ContentAlignment.MiddleRight;
		this.row1SignLabel.AutoSize = true;
		this.row1SignLabel.BackColor = Color.Transparent;
		this.row1SignLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row1SignLabel.Location = new global::System.Drawing.Point(251, 141);
		this.row1SignLabel.Name = StringTable.Get(1213434116);
		this.row1SignLabel.Size = new global::System.Drawing.Size(23, 15);
		this.row1SignLabel.TabIndex = 58;
		this.row1SignLabel.Text = StringTable.Get(1213422922);
		this.row1CaptionLabel.AutoSize = true;
		this.row1CaptionLabel.BackColor = Color.Transparent;
		this.row1CaptionLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row1CaptionLabel.Location = new global::System.Drawing.Point(57, 141);
		this.row1CaptionLabel.Name = StringTable.Get(1213434208);
		this.row1CaptionLabel.Size = new global::System.Drawing.Size(50, 15);
		this.row1CaptionLabel.TabIndex = 54;
		this.row1CaptionLabel.Text = StringTable.Get(1213422701);
		this.row1PercentLabel.BackColor = Color.Transparent;
		this.row1PercentLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row1PercentLabel.Location = new global::System.Drawing.Point(435, 141);
		this.row1PercentLabel.Name = StringTable.Get(1213422619);
		this.row1PercentLabel.Size = new global::System.Drawing.Size(47, 15);
		this.row1PercentLabel.TabIndex = 53;
		this.row1PercentLabel.Text = StringTable.Get(1213422799);
		this.row1PercentLabel.TextAlign = ContentAlignment.MiddleRight;
		this.row1PercentCaptionLabel.AutoSize = true;
		this.row1PercentCaptionLabel.BackColor = Color.Transparent;
		this.row1PercentCaptionLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.row1PercentCaptionLabel.Location = new global::System.Drawing.Point(361, 141);
		this.row1PercentCaptionLabel.Name = StringTable.Get(1213434152);
		this.row1PercentCaptionLabel.Size = new global::System.Drawing.Size(72, 15);
		this.row1PercentCaptionLabel.TabIndex = 52;
		this.row1PercentCaptionLabel.Text = StringTable.Get(1213422829);
		this.summaryValueLabel.BackColor = Color.Transparent;
		this.summaryValueLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.summaryValueLabel.Location = new global::System.Drawing.Point(246, 113);
		this.summaryValueLabel.Name = StringTable.Get(1213422645);
		this.summaryValueLabel.Size = new global::System.Drawing.Size(60, 15);
		this.summaryValueLabel.TabIndex = 51;
		this.summaryValueLabel.Text = StringTable.Get(1213423055);
		this.summaryValueLabel.TextAlign = ContentAlignment.MiddleRight;
		this.summarySignLabel.AutoSize = true;
		this.summarySignLabel.BackColor = Color.Transparent;
		this.summarySignLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.summarySignLabel.Location = new global::System.Drawing.Point(221, 113);
		this.summarySignLabel.Name = StringTable.Get(1213434602);
		this.summarySignLabel.Size = new global::System.Drawing.Size(23, 15);
		this.summarySignLabel.TabIndex = 50;
		this.summarySignLabel.Text = StringTable.Get(1213422922);
		this.summaryCaptionLabel.AutoSize = true;
		this.summaryCaptionLabel.BackColor = Color.Transparent;
		this.summaryCaptionLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.summaryCaptionLabel.Location = new global::System.Drawing.Point(17, 113);
		this.summaryCaptionLabel.Name = StringTable.Get(1213434574);
		this.summaryCaptionLabel.Size = new global::System.Drawing.Size(109, 15);
		this.summaryCaptionLabel.TabIndex = 49;
		this.summaryCaptionLabel.Text = StringTable.Get(1213422634);
		this.resultLabel.BackColor = Color.Transparent;
		this.resultLabel.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.resultLabel.Location = new global::System.Drawing.Point(175, 66);
		this.resultLabel.Name = StringTable.Get(1213446436);
		this.resultLabel.Size = new global::System.Drawing.Size(106, 26);
		this.resultLabel.TabIndex = 86;
		this.resultLabel.Text = StringTable.Get(1213420482);
		this.resultLabel.TextAlign = ContentAlignment.MiddleRight;
		this.topValue2Label.BackColor = Color.Transparent;
		this.topValue2Label.Font = new global::System.Drawing.Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.topValue2Label.Location = new global::System.Drawing.Point(216, 45);
		this.topValue2Label.Name = StringTable.Get(1213420530);
		this.topValue2Label.Size = new global::System.Drawing.Size(60, 15);
		this.topValue2Label.TabIndex = 87;
		this.topValue2Label.Text = StringTable.Get(1213423055);
		this.topValue2Label.TextAlign = ContentAlignment.MiddleRight;
		this.closeIconLabel.Image = (Image)ImageResources.LoadBitmap37();
		this.closeIconLabel.Location = new global::System.Drawing.Point(490, 2);
		this.closeIconLabel.Name = StringTable.Get(1213433492);
		this.closeIconLabel.Size = new global::System.Drawing.Size(10, 10);
		this.closeIconLabel.TabIndex = 88;
		this.closeIconLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnCloseIconMouseDown);
		this.closeIconLabel.MouseEnter += new global::System.EventHandler(this.OnCloseIconMouseEnter);
		this.closeIconLabel.MouseLeave += new global::System.EventHandler(this.OnCloseIconMouseLeave);
		this.AutoScaleDimensions = new global::System.Drawing.SizeF(96f, 96f);
		this.AutoScaleMode = AutoScaleMode.Dpi;
		this.BackColor = SystemColors.Window;
		ClientSize = new global::System.Drawing.Size(503, 280);
		base.Controls.Add(this.closeIconLabel);
		base.Controls.Add(this.topValue2Label);
		base.Controls.Add(this.topValue1Label);
		base.Controls.Add(this.topCaption2Label);
		base.Controls.Add(this.topCaption1Label);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.bottomValueLabel);
		base.Controls.Add(this.bottomSignLabel);
		base.Controls.Add(this.bottomCaptionLabel);
		base.Controls.Add(this.row3ValueLabel);
		base.Controls.Add(this.row3SignLabel);
		base.Controls.Add(this.row3CaptionLabel);
		base.Controls.Add(this.row3PercentLabel);
		base.Controls.Add(this.row3PercentCaptionLabel);
		base.Controls.Add(this.row2ValueLabel);
		base.Controls.Add(this.row2SignLabel);
		base.Controls.Add(this.row2CaptionLabel);
		base.Controls.Add(this.row2PercentLabel);
		base.Controls.Add(this.row2PercentCaptionLabel);
		base.Controls.Add(this.row1ValueLabel);
		base.Controls.Add(this.row1SignLabel);
		base.Controls.Add(this.row1CaptionLabel);
		base.Controls.Add(this.row1PercentLabel);
		base.Controls.Add(this.row1PercentCaptionLabel);
		base.Controls.Add(this.summaryValueLabel);
		base.Controls.Add(this.summarySignLabel);
		base.Controls.Add(this.summaryCaptionLabel);
		base.Controls.Add(this.resultLabel);
		base.FormBorderStyle = FormBorderStyle.None;
		base.Icon = (Icon)resources.GetObject(StringTable.Get(1213461085));
		base.Name = StringTable.Get(1213420516);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.Shown += new global::System.EventHandler(this.OnFormShown);
		base.Paint += new global::System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
