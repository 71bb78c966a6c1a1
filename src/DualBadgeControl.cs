/*
 * Draws a small panel with two badge labels, a headline and a line of detail text, and reports
 * clicks on a badge. Callers set LeftValue and RightValue directly or through SetValues or
 * SetText. They then call RefreshBadges or UpdateDisplay, which turns each value into a one-letter
 * label with an image and colour and repaints. The Paint handler draws rounded boxes behind both
 * labels and then the text. Clicking a non-empty badge copies its value into Title and fires the
 * handlers registered through AddChangedHandler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class DualBadgeControl : System.Windows.Forms.UserControl
{
	#region Events

	/// <summary>
	/// Combined delegate of every handler added through AddChangedHandler; it is null when none is
	/// registered, which RaiseChanged checks before invoking.
	/// </summary>
	private System.EventHandler _Changed;
	private int padLeft;
	private int padTop;
	private int Left;
	private int Top;

	#endregion

	private System.ComponentModel.IContainer components = null;

	#region Fields

	private System.Drawing.SolidBrush _SolidBrushFore;
	private System.Drawing.Brush _BrushBack;
	private System.Drawing.Brush _BrushBack2;
	System.Drawing.Brush brushBackLeft;
	System.Drawing.Brush brushBackRight;
	System.Drawing.Font _FontCompany;
	private System.Drawing.Font _FontStats;
	private System.Drawing.StringFormat _StringFormat;

	private System.Windows.Forms.Label labelLeft;
	private System.Windows.Forms.Label labelRight;
	private System.Windows.Forms.ImageList imageList1;
	private string _Title;
	private string _LeftValue;
	private string _RightValue;
	private string _Headline;
	private string _DetailOne;
	private string _DetailTwo;
	private string _DetailThree;
	private string _DetailFour;

	#endregion 'Fields

	#region Implementation

	public DualBadgeControl()
	{
		InitializeComponent();

		//set up some settings
		this.DoubleBuffered = true;
		// UserPaint with AllPaintingInWmPaint leaves all drawing to the Paint handler, and
		// OptimizedDoubleBuffer draws through a back buffer; UpdateStyles applies the new bits to
		// the window.
		this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		this.UpdateStyles();

		// Starting with empty rather than null values lets RefreshBadges and the MouseDown
		// handlers compare and read Length before any value is set.
		this.LeftValue = String.Empty;
		this.RightValue = String.Empty;

		this.labelLeft.Text = string.Empty;
		this.labelRight.Text = string.Empty;

		//setup our brushes, fonts and other goodies
		this._BrushBack = new System.Drawing.SolidBrush(Color.FromArgb(252,252,252));
		this._BrushBack2 = new System.Drawing.SolidBrush(Color.FromArgb(252,252,252));
		this.brushBackLeft = new System.Drawing.SolidBrush(Color.FromArgb(252,252,252));
		this.brushBackRight = new System.Drawing.SolidBrush(Color.FromArgb(252,252,252));

		this._FontCompany = new System.Drawing.Font("Calibri", 16, FontStyle.Bold);
		this._FontStats = new System.Drawing.Font("Calibri", 8.25F);
		this._StringFormat = new System.Drawing.StringFormat(StringFormatFlags.FitBlackBox);

		this._SolidBrushFore = new System.Drawing.SolidBrush(Color.Black);

		// With the designer layout the right label starts at 49 and is 40 wide, so the headline
		// starts at 49 + 40 + 5 = 94.
		this.padLeft = this.labelRight.Location.X + this.labelRight.Width + 5;
	}

	public string Title
	{
		get { return this._Title; }
		set { this._Title = value; }
	}
	/// <summary>
	/// Adds a handler without a lock: it combines onto a snapshot and swaps the result in with
	/// CompareExchange, retrying if another thread changed _Changed in between, so no registration
	/// is lost.
	/// </summary>
	public void AddChangedHandler(System.EventHandler value)
	{
		System.EventHandler changedEvent = this._Changed;
		System.EventHandler tmp;
		do {
			tmp = changedEvent;
			System.EventHandler x = (System.EventHandler)Delegate.Combine(tmp, value);
			changedEvent = System.Threading.Interlocked.CompareExchange(ref this._Changed, x, tmp);

		} while ((object)changedEvent != (object)tmp);
	}
	/// <summary>
	/// Same retry loop as AddChangedHandler; removing a handler that is not registered leaves the
	/// delegate as it was.
	/// </summary>
	public void RemoveChangedHandler(System.EventHandler value)
	{
		System.EventHandler changedEvent = this._Changed;
		System.EventHandler tmp;
		do {
			tmp = changedEvent;
			System.EventHandler x = (System.EventHandler)Delegate.Remove(tmp, value);
			changedEvent = System.Threading.Interlocked.CompareExchange(ref this._Changed, x, tmp);

		} while ((object)changedEvent != (object)tmp);
	}
	protected void RaiseChanged()
	{
		if (this._Changed != null) {
			this._Changed(this, EventArgs.Empty);
		}

	}
	public string LeftValue
	{
		get { return this._LeftValue; }
		set { this._LeftValue = value; }
	}
	public string RightValue
	{
		get { return this._RightValue; }
		set { this._RightValue = value; }
	}
	public string Headline
	{
		get { return this._Headline; }
		set { this._Headline = value; }
	}
	public string DetailOne
	{
		get { return this._DetailOne; }
		set { this._DetailOne = value; }
	}
	public string DetailTwo
	{
		get { return this._DetailTwo; }
		set { this._DetailTwo = value; }
	}
	public string DetailThree
	{
		get { return this._DetailThree; }
		set { this._DetailThree = value; }
	}
	public string DetailFour
	{
		get { return this._DetailFour; }
		set { this._DetailFour = value; }
	}
	/// <summary>
	/// Only the first two items are used, and a list with fewer than two throws
	/// ArgumentOutOfRangeException; the badges change on screen only after RefreshBadges.
	/// </summary>
	public void SetValues(System.Collections.Generic.List<string> titles)
	{
		this.LeftValue = titles[0];
		this.RightValue = titles[1];
	}
	public Color TextColor
	{
		get {
			Color tempReturn = this._SolidBrushFore.Color;
			return tempReturn;
		}
		// The new brush is used for Headline only, since details are drawn in black, and it shows
		// from the next paint.
		set { this._SolidBrushFore = new System.Drawing.SolidBrush(value); }
	}

	/// <summary>
	/// set the color and images for the left and right labels
	/// </summary>
	/// <remarks></remarks>
	public void RefreshBadges()
	{
		// A value must be non-null here: an empty one clears text and image, and anything else
		// goes to the branch that takes its first character.
		if (this.LeftValue == String.Empty) {
			this.labelLeft.Text = String.Empty;
			this.labelLeft.Image = null;
		} else {

			// Keywords are tested in the order High, Normal, Low, Chill, so the first match wins;
			// "Normal" gives text "N", the Normal image and dark blue, while a value with none of
			// them keeps the previous image and colour.
			this.labelLeft.Text = this.LeftValue.Substring(0, 1);
			if (this.LeftValue.Contains("High")) {
				//High
				this.labelLeft.Image = this.imageList1.Images["High"];
				this.labelLeft.ForeColor = Color.DarkRed;
			} else if (this.LeftValue.Contains("Normal")) {
				//Normal
				this.labelLeft.Image = this.imageList1.Images["Normal"];
				this.labelLeft.ForeColor = Color.DarkBlue;
			} else if (this.LeftValue.Contains("Low")) {
				//Low
				this.labelLeft.Image = this.imageList1.Images["Low"];
				this.labelLeft.ForeColor = Color.DarkGreen;
			} else if (this.LeftValue.Contains("Chill")) {
				//Chill
				this.labelLeft.Image = this.imageList1.Images["Chill"];
				this.labelLeft.ForeColor = Color.Black;
			}
		}
		if (this.RightValue == String.Empty) {
			this.labelRight.Text = String.Empty;
			this.labelRight.Image = null;
		} else {
			this.labelRight.Text = this.RightValue.Substring(0, 1);
			if (this.RightValue.Contains("High")) {
				//High
				this.labelRight.Image = this.imageList1.Images["High"];
				this.labelRight.ForeColor = Color.DarkRed;
			} else if (this.RightValue.Contains("Normal")) {
				//Normal
				this.labelRight.Image = this.imageList1.Images["Normal"];
				this.labelRight.ForeColor = Color.DarkBlue;
			} else if (this.RightValue.Contains("Low")) {
				//Low
				this.labelRight.Image = this.imageList1.Images["Low"];
				this.labelRight.ForeColor = Color.DarkGreen;
			} else if (this.RightValue.Contains("Chill")) {
				//Chill
				this.labelRight.Image = this.imageList1.Images["Chill"];
				this.labelRight.ForeColor = Color.Black;
			}
		}

		//make sure we are refreshed
		this.Refresh();
	}
	// The names the range window calls: the text goes into the left badge.
	public void SetText(string text) { LeftValue = text; }
	/// <summary>
	/// SetText only stores the value; the badge shows it once this call runs RefreshBadges, which
	/// also repaints.
	/// </summary>
	public void UpdateDisplay() { RefreshBadges(); }
	private void DualBadgeControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{


		// Each box starts one pixel left of its label and is two pixels shorter, with corner
		// radius 3, so the left label at (3,1) sized 40x27 gets a 40x25 box at (2,1); fills come
		// first so the grey outlines stay on top.
		RoundedShapeExtensions.FillRoundedRect(e.Graphics, this._BrushBack, this.labelLeft.Location.X - 1, this.labelLeft.Location.Y, this.labelLeft.Width, this.labelLeft.Height - 2, 3);
		RoundedShapeExtensions.FillRoundedRect(e.Graphics, this._BrushBack, this.labelRight.Location.X - 1, this.labelRight.Location.Y, this.labelRight.Width, this.labelRight.Height - 2, 3);
		RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new System.Drawing.Pen(Brushes.Gray), this.labelLeft.Location.X - 1, this.labelLeft.Location.Y, this.labelLeft.Width, this.labelLeft.Height - 2, 3);
		RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new System.Drawing.Pen(Brushes.Gray), this.labelRight.Location.X - 1, this.labelRight.Location.Y, this.labelRight.Width, this.labelRight.Height - 2, 3);

		// The four details are joined with no separator and drawn below the badges at (3, 30); a
		// null part adds nothing to the joined string.
		e.Graphics.DrawString(Headline, this._FontCompany, this._SolidBrushFore, this.padLeft, 0, this._StringFormat);
		e.Graphics.DrawString(DetailOne + DetailTwo + DetailThree + DetailFour, this._FontStats, Brushes.Black, 3, 30, this._StringFormat);
	}
	private void labelLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{

		// Only a non-empty badge sets Title and notifies handlers, so clicking a cleared badge
		// does nothing.
		if (this.LeftValue.Length > 0) {
			this.Title = this.LeftValue;
			this.RaiseChanged();
		}
	}
	private void labelRight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{

		if (this.RightValue.Length > 0) {
			this.Title = this.RightValue;
			this.RaiseChanged();
		}
	}
	protected override System.Windows.Forms.CreateParams CreateParams {
		get {
			// ORs one bit into the extended style from base.CreateParams, so bits already set stay
			// set.
			System.Windows.Forms.CreateParams cp = base.CreateParams;

			//dont paint old children
			cp.ExStyle |= 33554432;
			System.Windows.Forms.CreateParams result = cp;
			return result;
		}
	}
	#endregion

	#region " Component Designer generated code "

	/// <summary>
	/// Dispose
	/// </summary>
	/// <param name="disposing">disposing</param>
	protected override void Dispose(bool disposing)
	{
		// The container, and with it imageList1, is released only on an explicit Dispose, not
		// during finalization.
		if (disposing) {
			if ((this.components != null)) {
				this.components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DualBadgeControl));
		this.labelLeft = new System.Windows.Forms.Label();
		this.labelRight = new System.Windows.Forms.Label();
		this.imageList1 = new System.Windows.Forms.ImageList(this.components);
		this.SuspendLayout();
		//
		//labelLeft
		//
		this.labelLeft.BackColor = System.Drawing.Color.Transparent;
		this.labelLeft.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelLeft.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
		this.labelLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelLeft.Location = new System.Drawing.Point(3, 1);
		this.labelLeft.Name = "lorlezaLabelLeft2";
		this.labelLeft.Size = new System.Drawing.Size(40, 27);
		this.labelLeft.TabIndex = 163;
		this.labelLeft.Text = "0";
		this.labelLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelLeft_MouseDown);
		//
		//labelRight
		//
		this.labelRight.BackColor = System.Drawing.Color.Transparent;
		this.labelRight.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelRight.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
		this.labelRight.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelRight.Location = new System.Drawing.Point(49, 1);
		this.labelRight.Name = "lorlezaLabelRight2";
		this.labelRight.Size = new System.Drawing.Size(40, 27);
		this.labelRight.TabIndex = 164;
		this.labelRight.Text = "0";
		this.labelRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelRight_MouseDown);
		//
		//imageList1
		//
		this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
		this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList1.Images.SetKeyName(0, "Low");
		this.imageList1.Images.SetKeyName(1, "Normal");
		this.imageList1.Images.SetKeyName(2, "High");
		this.imageList1.Images.SetKeyName(3, "Chill");
		//
		//ControlLeftTopBottomRight
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.BackColor = System.Drawing.SystemColors.Window;
		this.Controls.Add(this.labelLeft);
		this.Controls.Add(this.labelRight);
		this.Name = "ControlLeftTopBottomRight";
		this.Size = new System.Drawing.Size(183, 38);
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.DualBadgeControl_Paint);
		this.ResumeLayout(false);

	}

	#endregion

}
