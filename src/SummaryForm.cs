/*
 * Shows a borderless summary popup for one set of numbers read from a RegisterBlock: start and end
 * amounts, a signed result, two parts with their shares, and three detail rows. The constructor
 * copies thirteen register values into fields, builds row titles from the two part names and table
 * strings, and formats each amount into its label. For each amount it picks one of two format
 * strings, depending on whether the value is below 10. The paint handler later reads the laid-out
 * label positions to draw rounded boxes behind groups of rows, and colours the header box by the
 * sign of the result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class SummaryForm : System.Windows.Forms.Form {
	/// <summary>
	/// Raw numbers copied from the register block during construction. After that, only resultValue
	/// is read again, by the paint handler, to choose the header fill colour.
	/// </summary>
	private double startValue;
	private double endValue;
	private double resultValue;
	private double firstPartValue;
	private double firstPartShare;
	private double secondPartValue;
	private double secondPartShare;
	/// <summary>
	/// Comes from the ratio argument, not from the registers. Both part share labels subtract from
	/// it to get the second number they show.
	/// </summary>
	private double shareRatio;
	private double detailValue1;
	private double detailShare1;
	private double detailValue2;
	private double detailShare2;
	private double detailValue3;
	private double detailShare3;
	private System.Windows.Forms.Label startTitleLabel;
	private System.Windows.Forms.Label startSeparatorLabel;
	private System.Windows.Forms.Label startValueLabel;
	private System.Windows.Forms.Label detail1ShareCaptionLabel;
	private System.Windows.Forms.Label detail1ShareLabel;
	private System.Windows.Forms.Label detail1TitleLabel;
	private System.Windows.Forms.Label firstPartTitleLabel;
	private System.Windows.Forms.Label firstPartValueLabel;
	private System.Windows.Forms.Label firstPartSeparatorLabel;
	private System.Windows.Forms.Label detail1ValueLabel;
	private System.Windows.Forms.Label detail1SeparatorLabel;
	private System.Windows.Forms.Label detail2ValueLabel;
	private System.Windows.Forms.Label detail2SeparatorLabel;
	private System.Windows.Forms.Label detail2TitleLabel;
	private System.Windows.Forms.Label detail2ShareLabel;
	private System.Windows.Forms.Label detail2ShareCaptionLabel;
	private System.Windows.Forms.Label detail3ValueLabel;
	private System.Windows.Forms.Label detail3SeparatorLabel;
	private System.Windows.Forms.Label detail3TitleLabel;
	private System.Windows.Forms.Label detail3ShareLabel;
	private System.Windows.Forms.Label detail3ShareCaptionLabel;
	private System.Windows.Forms.Label firstPartShareLabel;
	private System.Windows.Forms.Label firstPartShareCaptionLabel;
	private System.Windows.Forms.Label secondPartShareLabel;
	private System.Windows.Forms.Label secondPartShareCaptionLabel;
	private System.Windows.Forms.Label secondPartValueLabel;
	private System.Windows.Forms.Label secondPartSeparatorLabel;
	private System.Windows.Forms.Label secondPartTitleLabel;
	private System.Windows.Forms.Label endValueLabel;
	private System.Windows.Forms.Label endSeparatorLabel;
	private System.Windows.Forms.Label endTitleLabel;
	private System.Windows.Forms.Button closeButton;
	private System.Windows.Forms.Label headerTitleLabel;
	private System.Windows.Forms.Label headerStartCaptionLabel;
	private System.Windows.Forms.Label headerEndCaptionLabel;
	private System.Windows.Forms.Label headerStartValueLabel;
	private System.Windows.Forms.Label headerEndValueLabel;
	private System.Windows.Forms.Label resultLabel;
	private System.Windows.Forms.Label closeIconLabel;
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// If both showPrefix and showSuffix are true, only the prefix is used. alternateEnd replaces
	/// the header end caption and the end row title. The registers argument is read once here and
	/// not kept.
	/// </summary>
	public SummaryForm(bool showPrefix, bool showSuffix, string title, RegisterBlock registers, string firstPartName, string secondPartName, double ratio, bool alternateEnd = false) {
		// Must run first: every label written below is null until this creates it.
		InitializeComponent();
		startValue = registers.Register1();
		endValue = registers.Register2();
		resultValue = registers.Register3();
		firstPartValue = registers.Register4();
		firstPartShare = registers.Register5();
		secondPartValue = registers.Register6();
		secondPartShare = registers.Register7();
		shareRatio = ratio;
		detailValue1 = registers.Register8();
		detailShare1 = registers.Register9();
		detailValue2 = registers.Register10();
		detailShare2 = registers.Register11();
		detailValue3 = registers.Register12();
		detailShare3 = registers.Register13();
		// These titles overwrite the design-time text with the part names joined to table strings.
		// The same table string is used after firstPartName here and after secondPartName for the
		// third detail row.
		startTitleLabel.Text = firstPartName + StringTable.Get(1213421150);
		firstPartTitleLabel.Text = firstPartName + StringTable.Get(1213423176) + secondPartName + StringTable.Get(1213423222);
		detail1TitleLabel.Text = firstPartName + StringTable.Get(1213423205);
		detail2TitleLabel.Text = firstPartName + StringTable.Get(1213423121) + secondPartName + StringTable.Get(1213423133);
		detail3TitleLabel.Text = secondPartName + StringTable.Get(1213423205);
		secondPartTitleLabel.Text = firstPartName + StringTable.Get(1213423176) + secondPartName + StringTable.Get(1213421133);
		endTitleLabel.Text = firstPartName + StringTable.Get(1213421176);
		// Runs after the default end title is set, so it replaces that text. Moving it above the
		// default assignment would let the default win.
		if (alternateEnd) {
			headerEndCaptionLabel.Text = StringTable.Get(1213421156);
			endTitleLabel.Text = firstPartName + StringTable.Get(1213421077);
		}
		var prefix = string.Empty;
		var suffix = string.Empty;
		// Stays 1 when neither flag is set. Every amount except the result is multiplied by it
		// before formatting.
		var multiplier = 1;
		// showPrefix is tested first, so a prefix and a suffix are never both applied.
		if (showPrefix) {
			prefix = StringTable.Get(1213432585);
			suffix = string.Empty;
			multiplier = 1;
		}
		else if (showSuffix) {
			prefix = string.Empty;
			suffix = StringTable.Get(1213423507);
			multiplier = 1;
		}
		headerTitleLabel.Text = title;
		// Only the upper bound is checked, so negative amounts also take the first format. For
		// example, 9.99 and -50 use the first format, while 10 uses the second.
		if (startValue < 10d) {
			headerStartValueLabel.Text = prefix + (startValue * multiplier).ToString(StringTable.Get(1213460773)) + suffix;
		}
		else {
			headerStartValueLabel.Text = prefix + (startValue * multiplier).ToString(StringTable.Get(1213460782)) + suffix;
		}
		if (endValue < 10d) {
			headerEndValueLabel.Text = prefix + (endValue * multiplier).ToString(StringTable.Get(1213460773)) + suffix;
		}
		else {
			headerEndValueLabel.Text = prefix + (endValue * multiplier).ToString(StringTable.Get(1213460782)) + suffix;
		}
		// The sign selects one of two leading strings, and Math.Abs strips the minus sign from the
		// number itself. For example, -12.3 fails both the >= 0 and > -10 tests, so it gets the
		// second leading string and 12.3 in the second format. Zero counts as non-negative, which
		// matches the paint colour choice.
		if (resultValue >= 0d) {
			if (resultValue < 10d) {
				resultLabel.Text = StringTable.Get(1213463135) + prefix + resultValue.ToString(StringTable.Get(1213460773)) + suffix;
			}
			else {
				resultLabel.Text = StringTable.Get(1213463135) + prefix + resultValue.ToString(StringTable.Get(1213460782)) + suffix;
			}
		}
		else if (resultValue > -10d){
			resultLabel.Text = StringTable.Get(1213464547) + prefix + System.Math.Abs(resultValue).ToString(StringTable.Get(1213460773)) + suffix;
		}
		else {
			resultLabel.Text = StringTable.Get(1213464547) + prefix + System.Math.Abs(resultValue).ToString(StringTable.Get(1213460782)) + suffix;
		}
		if (startValue < 10d) {
			startValueLabel.Text = prefix + (startValue * multiplier).ToString(StringTable.Get(1213460773)) + suffix;
		}
		else {
			startValueLabel.Text = prefix + (startValue * multiplier).ToString(StringTable.Get(1213460782)) + suffix;
		}
		if (firstPartValue < 10d) {
			firstPartValueLabel.Text = prefix + (firstPartValue * multiplier).ToString(StringTable.Get(1213460773)) + suffix;
		}
		else {
			firstPartValueLabel.Text = prefix + (firstPartValue * multiplier).ToString(StringTable.Get(1213460782)) + suffix;
		}
		// Shows two numbers: this part's share as a percentage, then the remainder 1 - shareRatio
		// - secondPartShare as a percentage in its own format. For example, with shareRatio 0.6
		// and secondPartShare 0.25, the second number is (1 - 0.6 - 0.25) * 100 = 15.
		firstPartShareLabel.Text = (firstPartShare * 100d).ToString(StringTable.Get(1213460773)) + StringTable.Get(1213421056) + ((1d - shareRatio - secondPartShare) * 100d).ToString(StringTable.Get(1213421066)) + StringTable.Get(1213463255);
		if (detailValue1 < 10d) {
			detail1ValueLabel.Text = prefix + (detailValue1 * multiplier).ToString(StringTable.Get(1213460773)) + suffix;
		}
		else {
			detail1ValueLabel.Text = prefix + (detailValue1 * multiplier).ToString(StringTable.Get(1213460782)) + suffix;
		}
		// Detail shares are scaled to percent and always use the first format. No threshold test
		// is applied to them.
		detail1ShareLabel.Text = (detailShare1 * 100d).ToString(StringTable.Get(1213460773)) + StringTable.Get(1213463541);
		if (detailValue2 < 10d) {
			detail2ValueLabel.Text = prefix + (detailValue2 * multiplier).ToString(StringTable.Get(1213460773)) + suffix;
		}
		else {
			detail2ValueLabel.Text = prefix + (detailValue2 * multiplier).ToString(StringTable.Get(1213460782)) + suffix;
		}
		detail2ShareLabel.Text = (detailShare2 * 100d).ToString(StringTable.Get(1213460773)) + StringTable.Get(1213463541);
		if (detailValue3 < 10d) {
			detail3ValueLabel.Text = prefix + (detailValue3 * multiplier).ToString(StringTable.Get(1213460773)) + suffix;
		}
		else {
			detail3ValueLabel.Text = prefix + (detailValue3 * multiplier).ToString(StringTable.Get(1213460782)) + suffix;
		}
		detail3ShareLabel.Text = (detailShare3 * 100d).ToString(StringTable.Get(1213460773)) + StringTable.Get(1213463541);
		if (secondPartValue < 10d) {
			secondPartValueLabel.Text = prefix + (secondPartValue * multiplier).ToString(StringTable.Get(1213460773)) + suffix;
		}
		else {
			secondPartValueLabel.Text = prefix + (secondPartValue * multiplier).ToString(StringTable.Get(1213460782)) + suffix;
		}
		// The second number here is (shareRatio - firstPartShare) * 100. For example, with
		// shareRatio 0.6 and firstPartShare 0.4, it is 20. This mirrors the remainder calculation
		// in the first part share label.
		secondPartShareLabel.Text = (secondPartShare * 100d).ToString(StringTable.Get(1213460773)) + StringTable.Get(1213421056) + ((shareRatio - firstPartShare) * 100d).ToString(StringTable.Get(1213421066)) + StringTable.Get(1213463255);
		if (endValue < 10d) {
			endValueLabel.Text = prefix + (endValue * multiplier).ToString(StringTable.Get(1213460773)) + suffix;
		}
		else {
			endValueLabel.Text = prefix + (endValue * multiplier).ToString(StringTable.Get(1213460782)) + suffix;
		}
		closeButton.BackColor = Color.FromArgb(180, 225, 255);
		// The window text is a table string followed by the same title shown in the large header
		// label.
		Text = StringTable.Get(1213423154) + title;
	}
	/// <summary>
	/// Each box runs from a title label's top-left corner to a value or share label's bottom-right
	/// corner, padded 3 pixels on every side. For example, with the start title at (17,113) and the
	/// start value at (246,113) sized 60x15, the box is x=14, y=110, width 246+60-17+6=295, height
	/// 15+6=21. Positions are read at paint time, so they follow any DPI scaling or auto-sizing.
	/// </summary>
	private void OnFormPaint(object sender, PaintEventArgs args) {
		var graphics = args.Graphics;
		var boxColor = Color.FromArgb(190, 230, 105);
		var gainColor = Color.FromArgb(160, 220, 60);
		var lossColor = Color.FromArgb(255, 200, 200);
		var x = startTitleLabel.Location.X - 3;
		var y = startTitleLabel.Location.Y - 3;
		var width = startValueLabel.Location.X + startValueLabel.Size.Width - startTitleLabel.Location.X + 6;
		var height = startValueLabel.Location.Y + startValueLabel.Size.Height - startTitleLabel.Location.Y + 6;
		RoundedShapeExtensions.FillRoundedRect(graphics, new SolidBrush(boxColor), x, y, width, height, 3);
		RoundedShapeExtensions.DrawRoundedRect(graphics, new Pen(Color.Gray, 1), x, y, width, height, 3);
		x = firstPartTitleLabel.Location.X - 3;
		y = firstPartTitleLabel.Location.Y - 3;
		width = firstPartShareLabel.Location.X + firstPartShareLabel.Size.Width - firstPartTitleLabel.Location.X + 6;
		height = firstPartShareLabel.Location.Y + firstPartShareLabel.Size.Height - firstPartTitleLabel.Location.Y + 6;
		RoundedShapeExtensions.FillRoundedRect(graphics, new SolidBrush(boxColor), x, y, width, height, 3);
		RoundedShapeExtensions.DrawRoundedRect(graphics, new Pen(Color.Gray, 1), x, y, width, height, 3);
		// One box covers all three detail rows, from the first detail title to the third detail
		// share.
		x = detail1TitleLabel.Location.X - 3;
		y = detail1TitleLabel.Location.Y - 3;
		width = detail3ShareLabel.Location.X + detail3ShareLabel.Size.Width - detail1TitleLabel.Location.X + 6;
		height = detail3ShareLabel.Location.Y + detail3ShareLabel.Size.Height - detail1TitleLabel.Location.Y + 6;
		RoundedShapeExtensions.FillRoundedRect(graphics, new SolidBrush(boxColor), x, y, width, height, 3);
		RoundedShapeExtensions.DrawRoundedRect(graphics, new Pen(Color.Gray, 1), x, y, width, height, 3);
		x = secondPartTitleLabel.Location.X - 3;
		y = secondPartTitleLabel.Location.Y - 3;
		width = secondPartShareLabel.Location.X + secondPartShareLabel.Size.Width - secondPartTitleLabel.Location.X + 6;
		height = secondPartShareLabel.Location.Y + secondPartShareLabel.Size.Height - secondPartTitleLabel.Location.Y + 6;
		RoundedShapeExtensions.FillRoundedRect(graphics, new SolidBrush(boxColor), x, y, width, height, 3);
		RoundedShapeExtensions.DrawRoundedRect(graphics, new Pen(Color.Gray, 1), x, y, width, height, 3);
		x = endTitleLabel.Location.X - 3;
		y = endTitleLabel.Location.Y - 3;
		width = endValueLabel.Location.X + endValueLabel.Size.Width - endTitleLabel.Location.X + 6;
		height = endValueLabel.Location.Y + endValueLabel.Size.Height - endTitleLabel.Location.Y + 6;
		RoundedShapeExtensions.FillRoundedRect(graphics, new SolidBrush(boxColor), x, y, width, height, 3);
		RoundedShapeExtensions.DrawRoundedRect(graphics, new Pen(Color.Gray, 1), x, y, width, height, 3);
		// The header box reaches from the large title to the result label. Its fill is the gain
		// colour when resultValue is zero or positive, otherwise the loss colour.
		x = headerTitleLabel.Location.X - 3;
		y = headerTitleLabel.Location.Y - 3;
		width = resultLabel.Location.X + resultLabel.Size.Width - headerTitleLabel.Location.X + 6;
		height = resultLabel.Location.Y + resultLabel.Size.Height - headerTitleLabel.Location.Y + 6;
		if (resultValue >= 0d) {
			RoundedShapeExtensions.FillRoundedRect(graphics, new SolidBrush(gainColor), x, y, width, height, 3);
		}
		else {
			RoundedShapeExtensions.FillRoundedRect(graphics, new SolidBrush(lossColor), x, y, width, height, 3);
		}
		RoundedShapeExtensions.DrawRoundedRect(graphics, new Pen(Color.Gray, 1), x, y, width, height, 3);
		// Draws a one-pixel frame around the whole form. It is inset by one pixel on the right and
		// bottom so those lines fall inside the drawable area.
		graphics.DrawRectangle(new Pen(Color.Gray, 1), 0, 0, Width - 1, Height - 1);
	}
	private void CloseButtonClick(object sender, System.EventArgs args) {
		Close();
	}
	private void OnFormShown(object sender, System.EventArgs args) {
		headerTitleLabel.Focus();
	}
	/// <summary>
	/// Closes on mouse down over the small icon label, without waiting for a full click.
	/// </summary>
	private void CloseIconMouseDown(object sender, MouseEventArgs args) {
		Close();
	}
	/// <summary>
	/// Hovering swaps the icon image. Leaving restores the bitmap that InitializeComponent assigns
	/// at start-up.
	/// </summary>
	private void CloseIconMouseEnter(object sender, System.EventArgs args) {
		closeIconLabel.Image = ImageResources.LoadBitmap35();
	}
	private void CloseIconMouseLeave(object sender, System.EventArgs args) {
		closeIconLabel.Image = ImageResources.LoadBitmap37();
	}
	/// <summary>
	/// Adds one extended window style bit to the base parameters. These parameters are read when
	/// the window handle is created.
	/// </summary>
	protected override CreateParams CreateParams {
		get {
			var cp = base.CreateParams;
			cp.ExStyle |= 33554432;
			return cp;
		}
	}
	/// <summary>
	/// Disposes the component container only when it exists and disposal was requested explicitly,
	/// then lets the base form release the controls.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Creates every label and the close button and sets their fonts, positions and placeholder
	/// text, with layout suspended throughout. The constructor overwrites most of the placeholder
	/// text. The client size is 534x345 with DPI auto-scaling. The Shown and Paint handlers are
	/// attached at the end.
	/// </summary>
	private void InitializeComponent() {
		var resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryForm));
		startTitleLabel = new Label();
		startSeparatorLabel = new Label();
		startValueLabel = new Label();
		detail1ShareCaptionLabel = new Label();
		detail1ShareLabel = new Label();
		detail1TitleLabel = new Label();
		firstPartTitleLabel = new Label();
		firstPartValueLabel = new Label();
		firstPartSeparatorLabel = new Label();
		detail1ValueLabel = new Label();
		detail1SeparatorLabel = new Label();
		detail2ValueLabel = new Label();
		detail2SeparatorLabel = new Label();
		detail2TitleLabel = new Label();
		detail2ShareLabel = new Label();
		detail2ShareCaptionLabel = new Label();
		detail3ValueLabel = new Label();
		detail3SeparatorLabel = new Label();
		detail3TitleLabel = new Label();
		detail3ShareLabel = new Label();
		detail3ShareCaptionLabel = new Label();
		firstPartShareLabel = new Label();
		firstPartShareCaptionLabel = new Label();
		secondPartShareLabel = new Label();
		secondPartShareCaptionLabel = new Label();
		secondPartValueLabel = new Label();
		secondPartSeparatorLabel = new Label();
		secondPartTitleLabel = new Label();
		endValueLabel = new Label();
		endSeparatorLabel = new Label();
		endTitleLabel = new Label();
		closeButton = new Button();
		headerTitleLabel = new Label();
		headerStartCaptionLabel = new Label();
		headerEndCaptionLabel = new Label();
		headerStartValueLabel = new Label();
		headerEndValueLabel = new Label();
		resultLabel = new Label();
		closeIconLabel = new Label();
		SuspendLayout();
		startTitleLabel.AutoSize = true;
		startTitleLabel.BackColor = Color.Transparent;
		startTitleLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		startTitleLabel.Location = new Point(17, 113);
		startTitleLabel.Name = StringTable.Get(1213434574);
		startTitleLabel.Size = new Size(98, 15);
		startTitleLabel.TabIndex = 1;
		startTitleLabel.Text = StringTable.Get(1213421088);
		startSeparatorLabel.AutoSize = true;
		startSeparatorLabel.BackColor = Color.Transparent;
		startSeparatorLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		startSeparatorLabel.Location = new Point(221, 113);
		startSeparatorLabel.Name = StringTable.Get(1213434602);
		startSeparatorLabel.Size = new Size(23, 15);
		startSeparatorLabel.TabIndex = 2;
		startSeparatorLabel.Text = StringTable.Get(1213422922);
		startValueLabel.BackColor = Color.Transparent;
		startValueLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		startValueLabel.Location = new Point(246, 113);
		startValueLabel.Name = StringTable.Get(1213421015);
		startValueLabel.Size = new Size(60, 15);
		startValueLabel.TabIndex = 3;
		startValueLabel.Text = StringTable.Get(1213423055);
		startValueLabel.TextAlign = ContentAlignment.MiddleRight;
		detail1ShareCaptionLabel.AutoSize = true;
		detail1ShareCaptionLabel.BackColor = Color.Transparent;
		detail1ShareCaptionLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail1ShareCaptionLabel.Location = new Point(361, 173);
		detail1ShareCaptionLabel.Name = StringTable.Get(1213434152);
		detail1ShareCaptionLabel.Size = new Size(72, 15);
		detail1ShareCaptionLabel.TabIndex = 4;
		detail1ShareCaptionLabel.Text = StringTable.Get(1213422829);
		detail1ShareLabel.BackColor = Color.Transparent;
		detail1ShareLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail1ShareLabel.Location = new Point(435, 173);
		detail1ShareLabel.Name = StringTable.Get(1213422619);
		detail1ShareLabel.Size = new Size(47, 15);
		detail1ShareLabel.TabIndex = 5;
		detail1ShareLabel.Text = StringTable.Get(1213422799);
		detail1ShareLabel.TextAlign = ContentAlignment.MiddleRight;
		detail1TitleLabel.AutoSize = true;
		detail1TitleLabel.BackColor = Color.Transparent;
		detail1TitleLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail1TitleLabel.Location = new Point(57, 173);
		detail1TitleLabel.Name = StringTable.Get(1213434208);
		detail1TitleLabel.Size = new Size(88, 15);
		detail1TitleLabel.TabIndex = 6;
		detail1TitleLabel.Text = StringTable.Get(1213421004);
		firstPartTitleLabel.AutoSize = true;
		firstPartTitleLabel.BackColor = Color.Transparent;
		firstPartTitleLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		firstPartTitleLabel.Location = new Point(37, 143);
		firstPartTitleLabel.Name = StringTable.Get(1213434503);
		firstPartTitleLabel.Size = new Size(147, 15);
		firstPartTitleLabel.TabIndex = 16;
		firstPartTitleLabel.Text = StringTable.Get(1213421024);
		firstPartValueLabel.BackColor = Color.Transparent;
		firstPartValueLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		firstPartValueLabel.Location = new Point(261, 143);
		firstPartValueLabel.Name = StringTable.Get(1213420958);
		firstPartValueLabel.Size = new Size(60, 15);
		firstPartValueLabel.TabIndex = 18;
		firstPartValueLabel.Text = StringTable.Get(1213423055);
		firstPartValueLabel.TextAlign = ContentAlignment.MiddleRight;
		firstPartSeparatorLabel.AutoSize = true;
		firstPartSeparatorLabel.BackColor = Color.Transparent;
		firstPartSeparatorLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		firstPartSeparatorLabel.Location = new Point(236, 143);
		firstPartSeparatorLabel.Name = StringTable.Get(1213434528);
		firstPartSeparatorLabel.Size = new Size(23, 15);
		firstPartSeparatorLabel.TabIndex = 17;
		firstPartSeparatorLabel.Text = StringTable.Get(1213422922);
		detail1ValueLabel.BackColor = Color.Transparent;
		detail1ValueLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail1ValueLabel.Location = new Point(276, 173);
		detail1ValueLabel.Name = StringTable.Get(1213422709);
		detail1ValueLabel.Size = new Size(60, 15);
		detail1ValueLabel.TabIndex = 20;
		detail1ValueLabel.Text = StringTable.Get(1213423055);
		detail1ValueLabel.TextAlign = ContentAlignment.MiddleRight;
		detail1SeparatorLabel.AutoSize = true;
		detail1SeparatorLabel.BackColor = Color.Transparent;
		detail1SeparatorLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail1SeparatorLabel.Location = new Point(251, 173);
		detail1SeparatorLabel.Name = StringTable.Get(1213434116);
		detail1SeparatorLabel.Size = new Size(23, 15);
		detail1SeparatorLabel.TabIndex = 19;
		detail1SeparatorLabel.Text = StringTable.Get(1213422922);
		detail2ValueLabel.BackColor = Color.Transparent;
		detail2ValueLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail2ValueLabel.Location = new Point(276, 191);
		detail2ValueLabel.Name = StringTable.Get(1213422750);
		detail2ValueLabel.Size = new Size(60, 15);
		detail2ValueLabel.TabIndex = 25;
		detail2ValueLabel.Text = StringTable.Get(1213423055);
		detail2ValueLabel.TextAlign = ContentAlignment.MiddleRight;
		detail2SeparatorLabel.AutoSize = true;
		detail2SeparatorLabel.BackColor = Color.Transparent;
		detail2SeparatorLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail2SeparatorLabel.Location = new Point(251, 191);
		detail2SeparatorLabel.Name = StringTable.Get(1213435792);
		detail2SeparatorLabel.Size = new Size(23, 15);
		detail2SeparatorLabel.TabIndex = 24;
		detail2SeparatorLabel.Text = StringTable.Get(1213422922);
		detail2TitleLabel.AutoSize = true;
		detail2TitleLabel.BackColor = Color.Transparent;
		detail2TitleLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail2TitleLabel.Location = new Point(57, 191);
		detail2TitleLabel.Name = StringTable.Get(1213433976);
		detail2TitleLabel.Size = new Size(115, 15);
		detail2TitleLabel.TabIndex = 23;
		detail2TitleLabel.Text = StringTable.Get(1213420988);
		detail2ShareLabel.BackColor = Color.Transparent;
		detail2ShareLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail2ShareLabel.Location = new Point(435, 191);
		detail2ShareLabel.Name = StringTable.Get(1213422763);
		detail2ShareLabel.Size = new Size(47, 15);
		detail2ShareLabel.TabIndex = 22;
		detail2ShareLabel.Text = StringTable.Get(1213422799);
		detail2ShareLabel.TextAlign = ContentAlignment.MiddleRight;
		detail2ShareCaptionLabel.AutoSize = true;
		detail2ShareCaptionLabel.BackColor = Color.Transparent;
		detail2ShareCaptionLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail2ShareCaptionLabel.Location = new Point(361, 191);
		detail2ShareCaptionLabel.Name = StringTable.Get(1213422658);
		detail2ShareCaptionLabel.Size = new Size(72, 15);
		detail2ShareCaptionLabel.TabIndex = 21;
		detail2ShareCaptionLabel.Text = StringTable.Get(1213422829);
		detail3ValueLabel.BackColor = Color.Transparent;
		detail3ValueLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail3ValueLabel.Location = new Point(276, 209);
		detail3ValueLabel.Name = StringTable.Get(1213422869);
		detail3ValueLabel.Size = new Size(60, 15);
		detail3ValueLabel.TabIndex = 30;
		detail3ValueLabel.Text = StringTable.Get(1213423055);
		detail3ValueLabel.TextAlign = ContentAlignment.MiddleRight;
		detail3SeparatorLabel.AutoSize = true;
		detail3SeparatorLabel.BackColor = Color.Transparent;
		detail3SeparatorLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail3SeparatorLabel.Location = new Point(251, 209);
		detail3SeparatorLabel.Name = StringTable.Get(1213422857);
		detail3SeparatorLabel.Size = new Size(23, 15);
		detail3SeparatorLabel.TabIndex = 29;
		detail3SeparatorLabel.Text = StringTable.Get(1213422922);
		detail3TitleLabel.AutoSize = true;
		detail3TitleLabel.BackColor = Color.Transparent;
		detail3TitleLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail3TitleLabel.Location = new Point(57, 209);
		detail3TitleLabel.Name = StringTable.Get(1213422904);
		detail3TitleLabel.Size = new Size(49, 15);
		detail3TitleLabel.TabIndex = 28;
		detail3TitleLabel.Text = StringTable.Get(1213422891);
		detail3ShareLabel.BackColor = Color.Transparent;
		detail3ShareLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail3ShareLabel.Location = new Point(435, 209);
		detail3ShareLabel.Name = StringTable.Get(1213422809);
		detail3ShareLabel.Size = new Size(47, 15);
		detail3ShareLabel.TabIndex = 27;
		detail3ShareLabel.Text = StringTable.Get(1213422799);
		detail3ShareLabel.TextAlign = ContentAlignment.MiddleRight;
		detail3ShareCaptionLabel.AutoSize = true;
		detail3ShareCaptionLabel.BackColor = Color.Transparent;
		detail3ShareCaptionLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		detail3ShareCaptionLabel.Location = new Point(361, 209);
		detail3ShareCaptionLabel.Name = StringTable.Get(1213422842);
		detail3ShareCaptionLabel.Size = new Size(72, 15);
		detail3ShareCaptionLabel.TabIndex = 26;
		detail3ShareCaptionLabel.Text = StringTable.Get(1213422829);
		firstPartShareLabel.AutoSize = true;
		firstPartShareLabel.BackColor = Color.Transparent;
		firstPartShareLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		firstPartShareLabel.Location = new Point(420, 143);
		firstPartShareLabel.Name = StringTable.Get(1213420886);
		firstPartShareLabel.Size = new Size(95, 15);
		firstPartShareLabel.TabIndex = 32;
		firstPartShareLabel.Text = StringTable.Get(1213420918);
		firstPartShareLabel.TextAlign = ContentAlignment.MiddleRight;
		firstPartShareCaptionLabel.AutoSize = true;
		firstPartShareCaptionLabel.BackColor = Color.Transparent;
		firstPartShareCaptionLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		firstPartShareCaptionLabel.Location = new Point(346, 143);
		firstPartShareCaptionLabel.Name = StringTable.Get(1213434460);
		firstPartShareCaptionLabel.Size = new Size(72, 15);
		firstPartShareCaptionLabel.TabIndex = 31;
		firstPartShareCaptionLabel.Text = StringTable.Get(1213422829);
		secondPartShareLabel.AutoSize = true;
		secondPartShareLabel.BackColor = Color.Transparent;
		secondPartShareLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		secondPartShareLabel.Location = new Point(420, 239);
		secondPartShareLabel.Name = StringTable.Get(1213420909);
		secondPartShareLabel.Size = new Size(95, 15);
		secondPartShareLabel.TabIndex = 37;
		secondPartShareLabel.Text = StringTable.Get(1213420918);
		secondPartShareLabel.TextAlign = ContentAlignment.MiddleRight;
		secondPartShareCaptionLabel.AutoSize = true;
		secondPartShareCaptionLabel.BackColor = Color.Transparent;
		secondPartShareCaptionLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		secondPartShareCaptionLabel.Location = new Point(346, 239);
		secondPartShareCaptionLabel.Name = StringTable.Get(1213420119);
		secondPartShareCaptionLabel.Size = new Size(72, 15);
		secondPartShareCaptionLabel.TabIndex = 36;
		secondPartShareCaptionLabel.Text = StringTable.Get(1213422829);
		secondPartValueLabel.BackColor = Color.Transparent;
		secondPartValueLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		secondPartValueLabel.Location = new Point(261, 239);
		secondPartValueLabel.Name = StringTable.Get(1213420813);
		secondPartValueLabel.Size = new Size(60, 15);
		secondPartValueLabel.TabIndex = 35;
		secondPartValueLabel.Text = StringTable.Get(1213423055);
		secondPartValueLabel.TextAlign = ContentAlignment.MiddleRight;
		secondPartSeparatorLabel.AutoSize = true;
		secondPartSeparatorLabel.BackColor = Color.Transparent;
		secondPartSeparatorLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		secondPartSeparatorLabel.Location = new Point(236, 239);
		secondPartSeparatorLabel.Name = StringTable.Get(1213420133);
		secondPartSeparatorLabel.Size = new Size(23, 15);
		secondPartSeparatorLabel.TabIndex = 34;
		secondPartSeparatorLabel.Text = StringTable.Get(1213422922);
		secondPartTitleLabel.AutoSize = true;
		secondPartTitleLabel.BackColor = Color.Transparent;
		secondPartTitleLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		secondPartTitleLabel.Location = new Point(37, 239);
		secondPartTitleLabel.Name = StringTable.Get(1213420052);
		secondPartTitleLabel.Size = new Size(151, 15);
		secondPartTitleLabel.TabIndex = 33;
		secondPartTitleLabel.Text = StringTable.Get(1213420843);
		endValueLabel.BackColor = Color.Transparent;
		endValueLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		endValueLabel.Location = new Point(246, 269);
		endValueLabel.Name = StringTable.Get(1213423010);
		endValueLabel.Size = new Size(60, 15);
		endValueLabel.TabIndex = 40;
		endValueLabel.Text = StringTable.Get(1213423055);
		endValueLabel.TextAlign = ContentAlignment.MiddleRight;
		endSeparatorLabel.AutoSize = true;
		endSeparatorLabel.BackColor = Color.Transparent;
		endSeparatorLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		endSeparatorLabel.Location = new Point(221, 269);
		endSeparatorLabel.Name = StringTable.Get(1213422939);
		endSeparatorLabel.Size = new Size(23, 15);
		endSeparatorLabel.TabIndex = 39;
		endSeparatorLabel.Text = StringTable.Get(1213422922);
		endTitleLabel.AutoSize = true;
		endTitleLabel.BackColor = Color.Transparent;
		endTitleLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		endTitleLabel.Location = new Point(17, 269);
		endTitleLabel.Name = StringTable.Get(1213422964);
		endTitleLabel.Size = new Size(86, 15);
		endTitleLabel.TabIndex = 38;
		endTitleLabel.Text = StringTable.Get(1213419992);
		closeButton.FlatStyle = FlatStyle.Flat;
		closeButton.Location = new Point(226, 311);
		closeButton.Name = StringTable.Get(1213416097);
		closeButton.Size = new Size(90, 25);
		closeButton.TabIndex = 41;
		closeButton.Text = StringTable.Get(1213463778);
		closeButton.UseVisualStyleBackColor = true;
		closeButton.Click += CloseButtonClick;
		headerTitleLabel.AutoSize = true;
		headerTitleLabel.BackColor = Color.Transparent;
		headerTitleLabel.Font = new Font(StringTable.Get(1213423000), 36f, FontStyle.Bold, GraphicsUnit.Point, 204);
		headerTitleLabel.Location = new Point(17, 18);
		headerTitleLabel.Name = StringTable.Get(1213423025);
		headerTitleLabel.Size = new Size(119, 64);
		headerTitleLabel.TabIndex = 42;
		headerTitleLabel.Text = StringTable.Get(1213450142);
		headerStartCaptionLabel.AutoSize = true;
		headerStartCaptionLabel.BackColor = Color.Transparent;
		headerStartCaptionLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		headerStartCaptionLabel.Location = new Point(162, 27);
		headerStartCaptionLabel.Name = StringTable.Get(1213434489);
		headerStartCaptionLabel.Size = new Size(54, 15);
		headerStartCaptionLabel.TabIndex = 43;
		headerStartCaptionLabel.Text = StringTable.Get(1213420745);
		headerEndCaptionLabel.AutoSize = true;
		headerEndCaptionLabel.BackColor = Color.Transparent;
		headerEndCaptionLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		headerEndCaptionLabel.Location = new Point(162, 45);
		headerEndCaptionLabel.Name = StringTable.Get(1213434581);
		headerEndCaptionLabel.Size = new Size(46, 15);
		headerEndCaptionLabel.TabIndex = 44;
		headerEndCaptionLabel.Text = StringTable.Get(1213423100);
		headerStartValueLabel.BackColor = Color.Transparent;
		headerStartValueLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		headerStartValueLabel.Location = new Point(216, 27);
		headerStartValueLabel.Name = StringTable.Get(1213420790);
		headerStartValueLabel.Size = new Size(60, 15);
		headerStartValueLabel.TabIndex = 45;
		headerStartValueLabel.Text = StringTable.Get(1213423055);
		headerStartValueLabel.TextAlign = ContentAlignment.MiddleRight;
		headerEndValueLabel.BackColor = Color.Transparent;
		headerEndValueLabel.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		headerEndValueLabel.Location = new Point(216, 45);
		headerEndValueLabel.Name = StringTable.Get(1213420530);
		headerEndValueLabel.Size = new Size(60, 15);
		headerEndValueLabel.TabIndex = 46;
		headerEndValueLabel.Text = StringTable.Get(1213423055);
		headerEndValueLabel.TextAlign = ContentAlignment.MiddleRight;
		resultLabel.BackColor = Color.Transparent;
		resultLabel.Font = new Font(StringTable.Get(1213460755), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
		resultLabel.Location = new Point(175, 66);
		resultLabel.Name = StringTable.Get(1213446436);
		resultLabel.Size = new Size(106, 26);
		resultLabel.TabIndex = 48;
		resultLabel.Text = StringTable.Get(1213420482);
		resultLabel.TextAlign = ContentAlignment.MiddleRight;
		closeIconLabel.Image = ImageResources.LoadBitmap37();
		closeIconLabel.Location = new Point(529, 3);
		closeIconLabel.Name = StringTable.Get(1213433492);
		closeIconLabel.Size = new Size(10, 10);
		closeIconLabel.TabIndex = 49;
		closeIconLabel.MouseDown += CloseIconMouseDown;
		closeIconLabel.MouseEnter += CloseIconMouseEnter;
		closeIconLabel.MouseLeave += CloseIconMouseLeave;
		AutoScaleDimensions = new SizeF(96f, 96f);
		AutoScaleMode = AutoScaleMode.Dpi;
		AutoSize = true;
		BackColor = SystemColors.Window;
		ClientSize = new Size(534, 345);
		Controls.Add(closeIconLabel);
		Controls.Add(headerEndValueLabel);
		Controls.Add(headerStartValueLabel);
		Controls.Add(headerEndCaptionLabel);
		Controls.Add(headerStartCaptionLabel);
		Controls.Add(headerTitleLabel);
		Controls.Add(closeButton);
		Controls.Add(endValueLabel);
		Controls.Add(endSeparatorLabel);
		Controls.Add(endTitleLabel);
		Controls.Add(secondPartShareLabel);
		Controls.Add(secondPartShareCaptionLabel);
		Controls.Add(secondPartValueLabel);
		Controls.Add(secondPartSeparatorLabel);
		Controls.Add(secondPartTitleLabel);
		Controls.Add(firstPartShareLabel);
		Controls.Add(firstPartShareCaptionLabel);
		Controls.Add(detail3ValueLabel);
		Controls.Add(detail3SeparatorLabel);
		Controls.Add(detail3TitleLabel);
		Controls.Add(detail3ShareLabel);
		Controls.Add(detail3ShareCaptionLabel);
		Controls.Add(detail2ValueLabel);
		Controls.Add(detail2SeparatorLabel);
		Controls.Add(detail2TitleLabel);
		Controls.Add(detail2ShareLabel);
		Controls.Add(detail2ShareCaptionLabel);
		Controls.Add(detail1ValueLabel);
		Controls.Add(detail1SeparatorLabel);
		Controls.Add(firstPartValueLabel);
		Controls.Add(firstPartSeparatorLabel);
		Controls.Add(firstPartTitleLabel);
		Controls.Add(detail1TitleLabel);
		Controls.Add(detail1ShareLabel);
		Controls.Add(detail1ShareCaptionLabel);
		Controls.Add(startValueLabel);
		Controls.Add(startSeparatorLabel);
		Controls.Add(startTitleLabel);
		Controls.Add(resultLabel);
		FormBorderStyle = FormBorderStyle.None;
		Icon = (Icon)resources.GetObject(StringTable.Get(1213461085));
		Name = StringTable.Get(1213420779);
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Shown += OnFormShown;
		Paint += OnFormPaint;
		ResumeLayout(false);
		PerformLayout();
	}
}
