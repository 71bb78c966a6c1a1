/*
 * A borderless popup lets the user pick a weight for an ItemFilterForm owner. The value can come
 * from a track bar, a text box or three buttons, and stays within a minimum–maximum range. The
 * text box and track bar keep each other and currentValue in step. Each button sends its value to
 * the owner's SetWeightLow or SetWeightHigh, as the two flags choose, then closes. Every close
 * makes the owner reset its picker state, update its preview and refresh. If
 * RenderSettings.ShowGrid() is false, every input except the close label is disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ValuePickerForm : Form
{
    private ItemFilterForm owner;
    /// <summary>
    /// The buttons check setLowWeight first, so if both flags are true only the low weight is set.
    /// If neither is true, a button just closes.
    /// </summary>
    private bool setLowWeight;
    private bool setHighWeight;
    private int minimum;
    private int maximum;
    private int increment;
    /// <summary>
    /// Only the text box and track bar handlers change this value, and it is what the current
    /// button sends.
    /// </summary>
    private double currentValue;
    private Pen borderPen;
    private Button incrementButton;
    private Button currentButton;
    private Button maximumButton;
    private TextBox valueTextBox;
    private Label closeLabel;
    private TrackBar valueTrackBar;
    private IContainer components = null;

    public ValuePickerForm(ItemFilterForm owner, bool resize, bool fixinc, int min, int max, bool incrementEnabled, int inc = 0)
    {
        InitializeComponent();
        DoubleBuffered = true;
        SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint, true);
        UpdateStyles();
        this.owner = owner;
        setLowWeight = resize;
        setHighWeight = fixinc;
        minimum = min;
        maximum = max;
        increment = inc;
        // An inverted range collapses to one value. For example, min 10 and max 5 give a range of
        // 5..5.
        if (minimum > maximum)
        {
            minimum = max;
        }
        valueTrackBar.Minimum = minimum;
        valueTrackBar.Maximum = maximum;
        valueTextBox.Text = minimum.ToString();
        currentButton.Text = StringTable.Get(1213422210) + minimum.ToString();
        // When inc is zero or less the caption shows no number, but a click still passes increment
        // (0) to the owner.
        if (inc > 0)
        {
            incrementButton.Text = StringTable.Get(1213422257) + increment.ToString();
        }
        else
        {
            incrementButton.Text = StringTable.Get(1213422257);
        }
        incrementButton.Enabled = incrementEnabled;
        if (!incrementEnabled)
        {
            incrementButton.BackColor = Color.LightGray;
        }
        BackColor = Color.Snow;
        // The background matches TransparencyKey, so the corners outside the rounded shape drawn
        // in OnFormPaint become see-through.
        TransparencyKey = Color.Snow;
        borderPen = new Pen(Color.DarkGray, 1f);
        // The close label stays enabled, so the popup can still be dismissed.
        if (!RenderSettings.ShowGrid())
        {
            maximumButton.Enabled = false;
            incrementButton.Enabled = false;
            currentButton.Enabled = false;
            valueTextBox.Enabled = false;
            valueTrackBar.Enabled = false;
        }
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            // WS_EX_COMPOSITED makes Windows paint the form and its child controls
            // double-buffered, which reduces flicker.
            cp.ExStyle |= 0x02000000;
            return cp;
        }
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // Places the popup at a fixed offset from the owner's top-left corner. An owner at
        // (100,50) puts it at (320,110).
        Location = new Point(owner.Location.X + 220, owner.Location.Y + 60);
    }

    private void OnFormPaint(object sender, PaintEventArgs e)
    {
        var graphics = e.Graphics;
        RoundedShapeExtensions.FillRoundedRect(graphics, Brushes.White, 0, 0, Width, Height, 3);
        // The outline uses Width-1 and Height-1 so the 1-pixel pen stays inside the client area.
        RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, 0, 0, Width - 1, Height - 1, 3);
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // Runs on every way of closing, including the buttons and the close label.
        owner.ResetPickerState();
        owner.UpdatePreview();
        owner.Refresh();
    }

    private void OnIncrementClick(object sender, EventArgs e)
    {
        if (setLowWeight)
        {
            owner.SetWeightLow(increment);
        }
        else if (setHighWeight)
        {
            owner.SetWeightHigh(increment);
        }
        Close();
    }

    private void OnCurrentClick(object sender, EventArgs e)
    {
        if (setLowWeight)
        {
            owner.SetWeightLow(currentValue);
        }
        else if (setHighWeight)
        {
            owner.SetWeightHigh(currentValue);
        }
        Close();
    }

    private void OnMaximumClick(object sender, EventArgs e)
    {
        if (setLowWeight)
        {
            owner.SetWeightLow(maximum);
        }
        else if (setHighWeight)
        {
            owner.SetWeightHigh(maximum);
        }
        Close();
    }

    private void OnValueTextChanged(object sender, EventArgs e)
    {
        string text = valueTextBox.Text;
        // Text that is not an integer, or that falls outside [minimum, maximum], only turns the
        // box MistyRose. The track bar and currentValue then keep their old values. With a range
        // of 40..500, "600" is rejected.
        if (GridHelper.IsInteger(text, null))
        {
            int num = Convert.ToInt32(text);
            if (num >= minimum && num <= maximum)
            {
                valueTextBox.BackColor = SystemColors.Window;
                currentValue = num;
                // Setting Value can raise OnTrackBarValueChanged, which writes the number back
                // into the text box. For example, "040" becomes "40".
                valueTrackBar.Value = num;
                currentButton.Text = StringTable.Get(1213422210) + valueTrackBar.Value.ToString();
            }
            else
            {
                valueTextBox.BackColor = Color.MistyRose;
            }
        }
        else
        {
            valueTextBox.BackColor = Color.MistyRose;
        }
    }

    private void OnTrackBarValueChanged(object sender, EventArgs e)
    {
        // The text handler checks this number again, and it always passes because the track bar
        // cannot leave its range.
        valueTextBox.Text = valueTrackBar.Value.ToString();
        currentButton.Text = StringTable.Get(1213422210) + valueTrackBar.Value.ToString();
        currentValue = valueTrackBar.Value;
    }

    private void OnCloseLabelMouseDown(object sender, MouseEventArgs e)
    {
        Close();
    }

    private void OnCloseLabelMouseEnter(object sender, EventArgs e)
    {
        Cursor = Cursors.Hand;
    }

    private void OnCloseLabelMouseLeave(object sender, EventArgs e)
    {
        Cursor = Cursors.Default;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The constructor then overwrites the track bar range and the button captions
    /// set here.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ValuePickerForm));
        incrementButton = new Button();
        currentButton = new Button();
        maximumButton = new Button();
        valueTextBox = new TextBox();
        closeLabel = new Label();
        valueTrackBar = new TrackBar();
        ((ISupportInitialize)valueTrackBar).BeginInit();
        SuspendLayout();
        incrementButton.BackColor = SystemColors.Window;
        incrementButton.FlatStyle = FlatStyle.Flat;
        incrementButton.Font = new Font(StringTable.Get(1213461101), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
        incrementButton.Location = new Point(9, 49);
        incrementButton.Name = StringTable.Get(1213422269);
        incrementButton.Size = new Size(75, 25);
        incrementButton.TabIndex = 0;
        incrementButton.Text = StringTable.Get(1213422252);
        incrementButton.UseVisualStyleBackColor = false;
        incrementButton.Click += OnIncrementClick;
        currentButton.BackColor = SystemColors.Window;
        currentButton.FlatStyle = FlatStyle.Flat;
        currentButton.Font = new Font(StringTable.Get(1213461101), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
        currentButton.Location = new Point(90, 49);
        currentButton.Name = StringTable.Get(1213422170);
        currentButton.Size = new Size(75, 25);
        currentButton.TabIndex = 1;
        currentButton.Text = StringTable.Get(1213422156);
        currentButton.UseVisualStyleBackColor = false;
        currentButton.Click += OnCurrentClick;
        maximumButton.BackColor = SystemColors.Window;
        maximumButton.FlatStyle = FlatStyle.Flat;
        maximumButton.Font = new Font(StringTable.Get(1213461101), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
        maximumButton.ForeColor = SystemColors.ControlText;
        maximumButton.Location = new Point(171, 49);
        maximumButton.Name = StringTable.Get(1213422205);
        maximumButton.Size = new Size(75, 25);
        maximumButton.TabIndex = 2;
        maximumButton.Text = StringTable.Get(1213422191);
        maximumButton.UseVisualStyleBackColor = false;
        maximumButton.Click += OnMaximumClick;
        valueTextBox.BackColor = SystemColors.Window;
        valueTextBox.Font = new Font(StringTable.Get(1213460755), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
        valueTextBox.Location = new Point(171, 10);
        valueTextBox.Name = StringTable.Get(1213422106);
        valueTextBox.Size = new Size(75, 23);
        valueTextBox.TabIndex = 3;
        valueTextBox.TextChanged += OnValueTextChanged;
        closeLabel.AutoSize = true;
        closeLabel.BackColor = Color.Transparent;
        closeLabel.Location = new Point(246, -2);
        closeLabel.Name = StringTable.Get(1213433492);
        closeLabel.Size = new Size(12, 13);
        closeLabel.TabIndex = 4;
        closeLabel.Text = StringTable.Get(1213422131);
        closeLabel.MouseDown += OnCloseLabelMouseDown;
        closeLabel.MouseEnter += OnCloseLabelMouseEnter;
        closeLabel.MouseLeave += OnCloseLabelMouseLeave;
        valueTrackBar.BackColor = SystemColors.Window;
        valueTrackBar.Location = new Point(4, 12);
        valueTrackBar.Maximum = 500;
        valueTrackBar.Minimum = 40;
        valueTrackBar.Name = StringTable.Get(1213422139);
        valueTrackBar.Size = new Size(161, 45);
        valueTrackBar.TabIndex = 5;
        valueTrackBar.TickStyle = TickStyle.None;
        valueTrackBar.Value = 40;
        valueTrackBar.ValueChanged += OnTrackBarValueChanged;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.Window;
        ClientSize = new Size(257, 83);
        Controls.Add(currentButton);
        Controls.Add(incrementButton);
        Controls.Add(valueTrackBar);
        Controls.Add(closeLabel);
        Controls.Add(valueTextBox);
        Controls.Add(maximumButton);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject(StringTable.Get(1213461085));
        Name = StringTable.Get(1213422035);
        ShowInTaskbar = false;
        FormClosing += OnFormClosing;
        Load += OnFormLoad;
        Paint += OnFormPaint;
        ((ISupportInitialize)valueTrackBar).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
