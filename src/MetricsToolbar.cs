/*
 * Draws a single-row strip by hand in its Paint handler: an optional state icon, a title, seven
 * numeric values and two small toggle boxes, each at a pixel position set in the constructor.
 * Callers push data in through the plain setters. Most of these only store a field, so the owner
 * must invalidate the control after changing values. Mouse presses are hit-tested against the same
 * X positions used for drawing. Toggle clicks raise the open or save request events, clicks over
 * the middle columns set momentary flags that MouseUp clears, and other clicks cycle the alternate
 * icon between collapsed, expanded and compact.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using UI.DLLS;
using HLPLib = UI.DLLS.HLPLib;

public sealed class MetricsToolbar : UserControl
{
    private EventHandler openRequested;

    private EventHandler saveRequested;

    /// <summary>
    /// Momentary press flag: MouseDown sets it for a click over the value columns and MouseUp
    /// resets it; highlighted and active work the same way.
    /// </summary>
    private bool selected;

    private EventHandler selectedChanged;

    private bool highlighted;

    private EventHandler highlightChanged;

    private bool active;

    private EventHandler activeChanged;

    /// <summary>
    /// Together with compact this picks the alternate icon. Paint tests compact first, so compact
    /// can be true while expanded also stays true.
    /// </summary>
    private bool expanded;

    private EventHandler expandedChanged;

    private bool compact;

    /// <summary>
    /// These points are top-left origins for drawing and also the X boundaries of the MouseDown hit
    /// test, so moving one changes both where an item appears and which clicks reach it.
    /// </summary>
    private Point iconLocation;

    private Point titleLocation;

    private Point firstValueLocation;

    private Point secondValueLocation;

    private Point thirdValueLocation;

    private Point fourthValueLocation;

    private Point fifthValueLocation;

    private Point sixthValueLocation;

    private Point seventhValueLocation;

    /// <summary>
    /// Each toggle is a 16-pixel box. The second one starts at X 335 and ends at 351, inside the
    /// 358-pixel width set in InitializeComponent.
    /// </summary>
    private Point firstToggleLocation;

    private Point secondToggleLocation;

    private Brush textBrush;

    private Brush accentBrush;

    /// <summary>
    /// The first value gets its own brush; values two to four use accentBrush and five to seven use
    /// textBrush.
    /// </summary>
    private Brush firstValueBrush;

    /// <summary>
    /// Set by MouseEnter and cleared by MouseLeave; while true, Paint draws an underline.
    /// </summary>
    private bool isHovering;

    private ImageList imageList;

    private List<HLPLib.ComboResult>[,] comboResultsPrimary;

    private List<HLPLib.ComboResult>[,] comboResultsSecondary;

    private List<HLPLib.ComboResult>[,] comboResultsTertiary;

    /// <summary>
    /// Chooses which icon set Paint uses and enables the icon-cycling branch at the end of
    /// MouseDown.
    /// </summary>
    private bool useAlternateIcon;

    private bool showIcon;

    /// <summary>
    /// When true, Paint draws only grey text and MouseDown ignores every click.
    /// </summary>
    private bool showTextOnly;

    private string titleText;

    private double firstValue;

    private double secondValue;

    private double thirdValue;

    private double fourthValue;

    private double fifthValue;

    private double sixthValue;

    private double seventhValue;

    /// <summary>
    /// Both toggle flags start true in the constructor. An unchecked toggle is drawn greyed, and
    /// clicking it raises no event.
    /// </summary>
    private bool firstToggleChecked;

    private bool secondToggleChecked;

    private IContainer components = null;

    public MetricsToolbar()
    {
        this.InitializeComponent();
        base.DoubleBuffered = true;
        // User painting, painting only in WM_PAINT and optimized double buffering put all drawing
        // in OnToolbarPaint against an off-screen buffer; UpdateStyles applies the new styles to
        // the control.
        base.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
        base.UpdateStyles();
        // The columns are 36 to 40 pixels apart (56, 95, 131, 167, 207, 243, 279, then toggles at
        // 315 and 335), so each number has its own slot within the 358-pixel width.
        this.iconLocation = new Point(0, 3);
        this.titleLocation = new Point(15, 2);
        this.firstValueLocation = new Point(56, 2);
        this.secondValueLocation = new Point(95, 2);
        this.thirdValueLocation = new Point(131, 2);
        this.fourthValueLocation = new Point(167, 2);
        this.fifthValueLocation = new Point(207, 2);
        this.sixthValueLocation = new Point(243, 2);
        this.seventhValueLocation = new Point(279, 2);
        this.firstToggleLocation = new Point(315, 0);
        this.secondToggleLocation = new Point(335, 0);
        this.textBrush = Brushes.Black;
        this.accentBrush = new SolidBrush(Color.FromArgb(0, 113, 199));
        this.firstValueBrush = Brushes.Purple;
        // These setters only store the flags and trigger no repaint.
        this.SetFirstToggleChecked(value: true);
        this.SetSecondToggleChecked(value: true);
        this.isHovering = false;
    }

    public List<HLPLib.ComboResult>[,] GetComboResultsPrimary()
    {
        return this.comboResultsPrimary;
    }

    public void SetComboResultsPrimary(List<HLPLib.ComboResult>[,] value)
    {
        this.comboResultsPrimary = value;
    }

    public List<HLPLib.ComboResult>[,] GetComboResultsSecondary()
    {
        return this.comboResultsSecondary;
    }

    public void SetComboResultsSecondary(List<HLPLib.ComboResult>[,] value)
    {
        this.comboResultsSecondary = value;
    }

    public List<HLPLib.ComboResult>[,] GetComboResultsTertiary()
    {
        return this.comboResultsTertiary;
    }

    public void SetComboResultsTertiary(List<HLPLib.ComboResult>[,] value)
    {
        this.comboResultsTertiary = value;
    }

    public bool IsUsingAlternateIcon()
    {
        return this.useAlternateIcon;
    }

    public void SetUseAlternateIcon(bool value)
    {
        this.useAlternateIcon = value;
    }

    /// <summary>
    /// Adds a handler without a lock. It combines the handler into a snapshot of the current list
    /// and publishes the result with Interlocked.CompareExchange. If another thread replaced the
    /// field in between, it retries, so no concurrent add or remove is lost.
    /// </summary>
    public void AddOpenRequested(EventHandler value)
    {
        EventHandler eventHandler = this.openRequested;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.openRequested, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    /// <summary>
    /// Same loop as the add, using Delegate.Remove. Removing a handler that is not in the list
    /// leaves it unchanged, and removing the last one leaves the field null.
    /// </summary>
    public void RemoveOpenRequested(EventHandler value)
    {
        EventHandler eventHandler = this.openRequested;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.openRequested, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    /// <summary>
    /// Raised by MouseDown only while the first toggle is checked; the sender is this control and
    /// the args are empty.
    /// </summary>
    protected void OnOpenRequested()
    {
        if (this.openRequested != null)
        {
            this.openRequested(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Same compare-exchange loop as AddOpenRequested, applied to the save event.
    /// </summary>
    public void AddSaveRequested(EventHandler value)
    {
        EventHandler eventHandler = this.saveRequested;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.saveRequested, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    public void RemoveSaveRequested(EventHandler value)
    {
        EventHandler eventHandler = this.saveRequested;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.saveRequested, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    /// <summary>
    /// Raised by MouseDown for a click right of X 335 while the second toggle is checked.
    /// </summary>
    protected void OnSaveRequested()
    {
        if (this.saveRequested != null)
        {
            this.saveRequested(this, EventArgs.Empty);
        }
    }

    public bool IsSelected()
    {
        return this.selected;
    }

    /// <summary>
    /// Raises selectedChanged on every call, even if the value did not change. MouseDown and
    /// MouseUp check the flag first, so one press and release yield one true and one false
    /// notification.
    /// </summary>
    public void SetSelected(bool value)
    {
        this.selected = value;
        this.OnSelectedChanged();
    }

    public void AddSelectedChanged(EventHandler value)
    {
        EventHandler eventHandler = this.selectedChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.selectedChanged, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    public void RemoveSelectedChanged(EventHandler value)
    {
        EventHandler eventHandler = this.selectedChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.selectedChanged, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    protected void OnSelectedChanged()
    {
        if (this.selectedChanged != null)
        {
            this.selectedChanged(this, EventArgs.Empty);
        }
    }

    public bool IsHighlighted()
    {
        return this.highlighted;
    }

    /// <summary>
    /// Like SetSelected, this raises its event unconditionally; callers guard against repeats.
    /// </summary>
    public void SetHighlighted(bool value)
    {
        this.highlighted = value;
        this.OnHighlightChanged();
    }

    public void AddHighlightChanged(EventHandler value)
    {
        EventHandler eventHandler = this.highlightChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.highlightChanged, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    public void RemoveHighlightChanged(EventHandler value)
    {
        EventHandler eventHandler = this.highlightChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.highlightChanged, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    protected void OnHighlightChanged()
    {
        if (this.highlightChanged != null)
        {
            this.highlightChanged(this, EventArgs.Empty);
        }
    }

    public bool IsActive()
    {
        return this.active;
    }

    /// <summary>
    /// Like SetSelected, this raises its event unconditionally; MouseDown sets it and MouseUp
    /// clears it.
    /// </summary>
    public void SetActive(bool value)
    {
        this.active = value;
        this.OnActiveChanged();
    }

    public void AddActiveChanged(EventHandler value)
    {
        EventHandler eventHandler = this.activeChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.activeChanged, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    public void RemoveActiveChanged(EventHandler value)
    {
        EventHandler eventHandler = this.activeChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.activeChanged, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    protected void OnActiveChanged()
    {
        if (this.activeChanged != null)
        {
            this.activeChanged(this, EventArgs.Empty);
        }
    }

    public bool IsExpanded()
    {
        return this.expanded;
    }

    /// <summary>
    /// Refresh paints synchronously before listeners run, so the icon already matches the new state
    /// when handlers execute.
    /// </summary>
    public void SetExpanded(bool value)
    {
        this.expanded = value;
        base.Refresh();
        this.OnExpandedChanged();
    }

    public void AddExpandedChanged(EventHandler value)
    {
        EventHandler eventHandler = this.expandedChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.expandedChanged, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    public void RemoveExpandedChanged(EventHandler value)
    {
        EventHandler eventHandler = this.expandedChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange(ref this.expandedChanged, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    protected void OnExpandedChanged()
    {
        if (this.expandedChanged != null)
        {
            this.expandedChanged(this, EventArgs.Empty);
        }
    }

    public bool IsCompact()
    {
        return this.compact;
    }

    /// <summary>
    /// Repaints first, like SetExpanded, but raises expandedChanged. Subscribers to that event
    /// therefore hear compact changes too; there is no separate compact event.
    /// </summary>
    public void SetCompact(bool value)
    {
        this.compact = value;
        base.Refresh();
        this.OnExpandedChanged();
    }

    public bool IsShowIcon()
    {
        return this.showIcon;
    }

    /// <summary>
    /// Stores the flag without repainting; a change shows only after the next paint.
    /// </summary>
    public void SetShowIcon(bool value)
    {
        this.showIcon = value;
    }

    public bool IsShowTextOnly()
    {
        return this.showTextOnly;
    }

    public void SetShowTextOnly(bool value)
    {
        this.showTextOnly = value;
    }

    public string GetTitleText()
    {
        return this.titleText;
    }

    /// <summary>
    /// Stores the text without repainting; Paint reads it on every pass, in both normal and
    /// text-only mode.
    /// </summary>
    public void SetTitleText(string value)
    {
        this.titleText = value;
    }

    public double GetFirstValue()
    {
        return this.firstValue;
    }

    /// <summary>
    /// Value setters store the number without repainting. Formatting into one of three formats
    /// happens in Paint.
    /// </summary>
    public void SetFirstValue(double value)
    {
        this.firstValue = value;
    }

    public double GetSecondValue()
    {
        return this.secondValue;
    }

    public void SetSecondValue(double value)
    {
        this.secondValue = value;
    }

    public double GetThirdValue()
    {
        return this.thirdValue;
    }

    public void SetThirdValue(double value)
    {
        this.thirdValue = value;
    }

    public double GetFourthValue()
    {
        return this.fourthValue;
    }

    public void SetFourthValue(double value)
    {
        this.fourthValue = value;
    }

    public double GetFifthValue()
    {
        return this.fifthValue;
    }

    public void SetFifthValue(double value)
    {
        this.fifthValue = value;
    }

    public double GetSixthValue()
    {
        return this.sixthValue;
    }

    public void SetSixthValue(double value)
    {
        this.sixthValue = value;
    }

    public double GetSeventhValue()
    {
        return this.seventhValue;
    }

    public void SetSeventhValue(double value)
    {
        this.seventhValue = value;
    }

    public bool IsFirstToggleChecked()
    {
        return this.firstToggleChecked;
    }

    public void SetFirstToggleChecked(bool value)
    {
        this.firstToggleChecked = value;
    }

    public bool IsSecondToggleChecked()
    {
        return this.secondToggleChecked;
    }

    public void SetSecondToggleChecked(bool value)
    {
        this.secondToggleChecked = value;
    }

    /// <summary>
    /// Rebuilds the whole strip from current field values on every paint; nothing is cached between
    /// paints.
    /// </summary>
    private void OnToolbarPaint(object sender, PaintEventArgs e)
    {
        // Text-only mode draws the title and one fixed string at the second value's position, both
        // grey, and skips the icon, values, toggles and hover line.
        if (this.IsShowTextOnly())
        {
            e.Graphics.DrawString(this.GetTitleText(), new Font(StringTable.Get(1213461101), 8.25f), Brushes.Gray, this.titleLocation.X, this.titleLocation.Y);
            e.Graphics.DrawString(StringTable.Get(1213460786), new Font(StringTable.Get(1213461101), 8.25f), Brushes.Gray, this.secondValueLocation.X, this.secondValueLocation.Y);
        }
        else
        {
            // With the alternate set, compact wins over expanded. After the icon cycle, the
            // compact bitmap shows even though expanded is still true. When neither flag is set,
            // an outlined 11-pixel square with a diagonal line is drawn instead of a bitmap. The
            // standard set only distinguishes expanded from not expanded.
            if (this.IsShowIcon())
            {
                if (this.IsUsingAlternateIcon())
                {
                    if (this.IsCompact())
                    {
                        // Both alternate bitmaps are drawn into the rectangle sized from
                        // LoadBitmap06, placed one pixel below iconLocation.
                        e.Graphics.DrawImage(ImageResources.LoadBitmap04(), new Rectangle(this.iconLocation.X, this.iconLocation.Y + 1, ImageResources.LoadBitmap06().Width, ImageResources.LoadBitmap06().Height));
                    }
                    else if (this.IsExpanded())
                    {
                        e.Graphics.DrawImage(ImageResources.LoadBitmap06(), new Rectangle(this.iconLocation.X, this.iconLocation.Y + 1, ImageResources.LoadBitmap06().Width, ImageResources.LoadBitmap06().Height));
                    }
                    else
                    {
                        e.Graphics.DrawRectangle(new Pen(Brushes.SteelBlue), this.iconLocation.X, this.iconLocation.Y, 11, 11);
                        e.Graphics.DrawLine(new Pen(Brushes.SteelBlue), this.iconLocation.X + 3, this.iconLocation.Y + 3, this.iconLocation.X + 8, this.iconLocation.Y + 8);
                    }
                }
                else if (this.IsExpanded())
                {
                    e.Graphics.DrawImage(ImageResources.LoadBitmap61(), new Rectangle(this.iconLocation.X, this.iconLocation.Y, ImageResources.LoadBitmap61().Width, ImageResources.LoadBitmap61().Height));
                }
                else
                {
                    e.Graphics.DrawImage(ImageResources.LoadBitmap64(), new Rectangle(this.iconLocation.X, this.iconLocation.Y, ImageResources.LoadBitmap64().Width, ImageResources.LoadBitmap64().Height));
                }
            }
            // The title and every value use an 8.25-point font built from the same string table
            // entry.
            e.Graphics.DrawString(this.GetTitleText(), new Font(StringTable.Get(1213461101), 8.25f), this.textBrush, this.titleLocation.X, this.titleLocation.Y);
            // Each value picks one of three format strings by size: below 10, below 100, or
            // anything else. For example, 7.5 takes the first, 42 the second and 250 the third.
            // Negative numbers fall in the first band, and NaN fails both comparisons and takes
            // the third.
            if (this.GetFirstValue() < 10.0)
            {
                e.Graphics.DrawString(this.GetFirstValue().ToString(StringTable.Get(1213460773)), new Font(StringTable.Get(1213461101), 8.25f), this.firstValueBrush, this.firstValueLocation.X, this.firstValueLocation.Y);
            }
            else if (this.GetFirstValue() < 100.0)
            {
                e.Graphics.DrawString(this.GetFirstValue().ToString(StringTable.Get(1213460782)), new Font(StringTable.Get(1213461101), 8.25f), this.firstValueBrush, this.firstValueLocation.X, this.firstValueLocation.Y);
            }
            else
            {
                e.Graphics.DrawString(this.GetFirstValue().ToString(StringTable.Get(1213460696)), new Font(StringTable.Get(1213461101), 8.25f), this.firstValueBrush, this.firstValueLocation.X, this.firstValueLocation.Y);
            }
            // Values two to four repeat the same three-band formatting but use accentBrush.
            if (this.GetSecondValue() < 10.0)
            {
                e.Graphics.DrawString(this.GetSecondValue().ToString(StringTable.Get(1213460773)), new Font(StringTable.Get(1213461101), 8.25f), this.accentBrush, this.secondValueLocation.X, this.secondValueLocation.Y);
            }
            else if (this.GetSecondValue() < 100.0)
            {
                e.Graphics.DrawString(this.GetSecondValue().ToString(StringTable.Get(1213460782)), new Font(StringTable.Get(1213461101), 8.25f), this.accentBrush, this.secondValueLocation.X, this.secondValueLocation.Y);
            }
            else
            {
                e.Graphics.DrawString(this.GetSecondValue().ToString(StringTable.Get(1213460696)), new Font(StringTable.Get(1213461101), 8.25f), this.accentBrush, this.secondValueLocation.X, this.secondValueLocation.Y);
            }
            if (this.GetThirdValue() < 10.0)
            {
                e.Graphics.DrawString(this.GetThirdValue().ToString(StringTable.Get(1213460773)), new Font(StringTable.Get(1213461101), 8.25f), this.accentBrush, this.thirdValueLocation.X, this.thirdValueLocation.Y);
            }
            else if (this.GetThirdValue() < 100.0)
            {
                e.Graphics.DrawString(this.GetThirdValue().ToString(StringTable.Get(1213460782)), new Font(StringTable.Get(1213461101), 8.25f), this.accentBrush, this.thirdValueLocation.X, this.thirdValueLocation.Y);
            }
            else
            {
                e.Graphics.DrawString(this.GetThirdValue().ToString(StringTable.Get(1213460696)), new Font(StringTable.Get(1213461101), 8.25f), this.accentBrush, this.thirdValueLocation.X, this.thirdValueLocation.Y);
            }
            if (this.GetFourthValue() < 10.0)
            {
                e.Graphics.DrawString(this.GetFourthValue().ToString(StringTable.Get(1213460773)), new Font(StringTable.Get(1213461101), 8.25f), this.accentBrush, this.fourthValueLocation.X, this.fourthValueLocation.Y);
            }
            else if (this.GetFourthValue() < 100.0)
            {
                e.Graphics.DrawString(this.GetFourthValue().ToString(StringTable.Get(1213460782)), new Font(StringTable.Get(1213461101), 8.25f), this.accentBrush, this.fourthValueLocation.X, this.fourthValueLocation.Y);
            }
            else
            {
                e.Graphics.DrawString(this.GetFourthValue().ToString(StringTable.Get(1213460696)), new Font(StringTable.Get(1213461101), 8.25f), this.accentBrush, this.fourthValueLocation.X, this.fourthValueLocation.Y);
            }
            // Values five to seven use the plain text brush.
            if (this.GetFifthValue() < 10.0)
            {
                e.Graphics.DrawString(this.GetFifthValue().ToString(StringTable.Get(1213460773)), new Font(StringTable.Get(1213461101), 8.25f), this.textBrush, this.fifthValueLocation.X, this.fifthValueLocation.Y);
            }
            else if (this.GetFifthValue() < 100.0)
            {
                e.Graphics.DrawString(this.GetFifthValue().ToString(StringTable.Get(1213460782)), new Font(StringTable.Get(1213461101), 8.25f), this.textBrush, this.fifthValueLocation.X, this.fifthValueLocation.Y);
            }
            else
            {
                e.Graphics.DrawString(this.GetFifthValue().ToString(StringTable.Get(1213460696)), new Font(StringTable.Get(1213461101), 8.25f), this.textBrush, this.fifthValueLocation.X, this.fifthValueLocation.Y);
            }
            if (this.GetSixthValue() < 10.0)
            {
                e.Graphics.DrawString(this.GetSixthValue().ToString(StringTable.Get(1213460773)), new Font(StringTable.Get(1213461101), 8.25f), this.textBrush, this.sixthValueLocation.X, this.sixthValueLocation.Y);
            }
            else if (this.GetSixthValue() < 100.0)
            {
                e.Graphics.DrawString(this.GetSixthValue().ToString(StringTable.Get(1213460782)), new Font(StringTable.Get(1213461101), 8.25f), this.textBrush, this.sixthValueLocation.X, this.sixthValueLocation.Y);
            }
            else
            {
                e.Graphics.DrawString(this.GetSixthValue().ToString(StringTable.Get(1213460696)), new Font(StringTable.Get(1213461101), 8.25f), this.textBrush, this.sixthValueLocation.X, this.sixthValueLocation.Y);
            }
            if (this.GetSeventhValue() < 10.0)
            {
                e.Graphics.DrawString(this.GetSeventhValue().ToString(StringTable.Get(1213460773)), new Font(StringTable.Get(1213461101), 8.25f), this.textBrush, this.seventhValueLocation.X, this.seventhValueLocation.Y);
            }
            else if (this.GetSeventhValue() < 100.0)
            {
                e.Graphics.DrawString(this.GetSeventhValue().ToString(StringTable.Get(1213460782)), new Font(StringTable.Get(1213461101), 8.25f), this.textBrush, this.seventhValueLocation.X, this.seventhValueLocation.Y);
            }
            else
            {
                e.Graphics.DrawString(this.GetSeventhValue().ToString(StringTable.Get(1213460696)), new Font(StringTable.Get(1213461101), 8.25f), this.textBrush, this.seventhValueLocation.X, this.seventhValueLocation.Y);
            }
            // A checked toggle is a 16-pixel rounded box (corner 3) with light blue fill, grey
            // border and normal text. Unchecked, it has a white fill and a silver border and text.
            // The glyph sits 2 pixels right and 1 down inside the box.
            if (this.IsFirstToggleChecked())
            {
                RoundedShapeExtensions.FillRoundedRect(e.Graphics, new SolidBrush(Color.FromArgb(195, 225, 255)), this.firstToggleLocation.X, this.firstToggleLocation.Y, 16, 16, 3);
                RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Color.Gray), this.firstToggleLocation.X, this.firstToggleLocation.Y, 16, 16, 3);
                e.Graphics.DrawString(StringTable.Get(1213457224), new Font(StringTable.Get(1213461101), 9.25f), this.textBrush, this.firstToggleLocation.X + 2, this.firstToggleLocation.Y + 1);
            }
            else
            {
                RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.White, this.firstToggleLocation.X, this.firstToggleLocation.Y, 16, 16, 3);
                RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Color.Silver), this.firstToggleLocation.X, this.firstToggleLocation.Y, 16, 16, 3);
                e.Graphics.DrawString(StringTable.Get(1213457224), new Font(StringTable.Get(1213461101), 9.25f), Brushes.Silver, this.firstToggleLocation.X + 2, this.firstToggleLocation.Y + 1);
            }
            if (this.IsSecondToggleChecked())
            {
                RoundedShapeExtensions.FillRoundedRect(e.Graphics, new SolidBrush(Color.FromArgb(195, 225, 255)), this.secondToggleLocation.X, this.secondToggleLocation.Y, 16, 16, 3);
                RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Color.Gray), this.secondToggleLocation.X, this.secondToggleLocation.Y, 16, 16, 3);
                e.Graphics.DrawString(StringTable.Get(1213460672), new Font(StringTable.Get(1213461101), 9.25f), this.textBrush, this.secondToggleLocation.X + 2, this.secondToggleLocation.Y + 1);
            }
            else
            {
                RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.White, this.secondToggleLocation.X, this.secondToggleLocation.Y, 16, 16, 3);
                RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Color.Silver), this.secondToggleLocation.X, this.secondToggleLocation.Y, 16, 16, 3);
                e.Graphics.DrawString(StringTable.Get(1213460672), new Font(StringTable.Get(1213461101), 9.25f), Brushes.Silver, this.secondToggleLocation.X + 2, this.secondToggleLocation.Y + 1);
            }
            // The hover underline spans the full width, 7 pixels above the bottom edge; at the
            // default height of 25 that is y = 18.
            if (this.isHovering)
            {
                e.Graphics.DrawLine(new Pen(Brushes.SteelBlue), 0, this.Height - 7, this.Width, this.Height - 7);
            }
        }
    }

    /// <summary>
    /// Hit-tests only on e.X. Branch order matters because the column ranges overlap, and only the
    /// first matching branch runs.
    /// </summary>
    private void OnToolbarMouseDown(object sender, MouseEventArgs e)
    {
        if (!this.IsShowTextOnly())
        {
            // A click right of X 335 belongs to the second toggle, and right of 315 to the first.
            // A click on an unchecked toggle does nothing and does not reach the later branches.
            if (e.X > this.secondToggleLocation.X)
            {
                if (this.IsSecondToggleChecked())
                {
                    this.OnSaveRequested();
                }
            }
            else if (e.X > this.firstToggleLocation.X)
            {
                if (this.IsFirstToggleChecked())
                {
                    this.OnOpenRequested();
                }
            }
            else if (e.X > this.fourthValueLocation.X && e.X < this.fifthValueLocation.X && !this.IsActive())
            {
                // Ranges nest: X between 167 and 207 sets active, between 131 and 207 highlighted,
                // between 95 and 207 selected. An already-set flag fails its test, so the click
                // drops to the next wider range. If active were still set, a press at X 180 would
                // set highlighted instead.
                this.SetActive(value: true);
            }
            else if (e.X > this.thirdValueLocation.X && e.X < this.fifthValueLocation.X && !this.IsHighlighted())
            {
                this.SetHighlighted(value: true);
            }
            else if (e.X > this.secondValueLocation.X && e.X < this.fifthValueLocation.X && !this.IsSelected())
            {
                this.SetSelected(value: true);
            }
            else if (this.IsUsingAlternateIcon())
            {
                // A click not caught above, such as X from 207 up to 315 or at or left of 95,
                // cycles the alternate icon: collapsed to expanded, expanded to compact, compact
                // back to collapsed. Without the alternate icon, such clicks do nothing.
                if (this.IsCompact())
                {
                    // expanded is cleared through the field, not SetExpanded, so the whole step
                    // yields one repaint and one expandedChanged event from SetCompact.
                    this.expanded = false;
                    this.SetCompact(value: false);
                }
                else if (!this.IsExpanded())
                {
                    this.SetExpanded(value: true);
                }
                else
                {
                    // expanded stays true here. The compact test comes first both in the next
                    // click and in Paint.
                    this.SetCompact(value: true);
                }
            }
        }
    }

    /// <summary>
    /// Clears every momentary flag set by MouseDown. It raises each changed event only for flags
    /// that were actually set, giving listeners a true-then-false pair per press.
    /// </summary>
    private void OnToolbarMouseUp(object sender, MouseEventArgs e)
    {
        if (this.IsSelected())
        {
            this.SetSelected(value: false);
        }
        if (this.IsActive())
        {
            this.SetActive(value: false);
        }
        if (this.IsHighlighted())
        {
            this.SetHighlighted(value: false);
        }
    }

    /// <summary>
    /// Refresh repaints at once, so the hover underline appears without another invalidation.
    /// </summary>
    private void OnToolbarMouseEnter(object sender, EventArgs e)
    {
        this.isHovering = true;
        base.Refresh();
    }

    private void OnToolbarMouseLeave(object sender, EventArgs e)
    {
        // Clearing the flag and repainting removes the underline drawn while hovering.
        this.isHovering = false;
        base.Refresh();
    }

    /// <summary>
    /// ORs one more extended window style bit into the base parameters. CreateParams is read when
    /// the window handle is created, so the bit applies from creation on.
    /// </summary>
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            createParams.ExStyle |= 0x02000000;
            return createParams;
        }
    }

    /// <summary>
    /// The designer container owns imageList, so disposing it releases the image list along with
    /// the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the container and image list, loads the image stream from resources, then names each
    /// image by position from the table of string ids. It sets DPI auto-scaling, a 358 by 25 size,
    /// and wires the paint and mouse handlers. Layout is suspended while this runs.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MetricsToolbar));
        this.imageList = new ImageList(this.components);
        base.SuspendLayout();
        this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.Get(1213460680));
        this.imageList.TransparentColor = Color.Transparent;
        int[] keyNameIds = new int[]
        {
            1213460715, 1213460637, 1213460623, 1213460641, 1213460563, 1213460549, 1213460599, 1213460585,
            1213460507, 1213460493, 1213460543, 1213462481, 1213462467, 1213462517, 1213462504, 1213462431,
            1213462450, 1213462441, 1213462364, 1213462387, 1213462374, 1213462301, 1213462320, 1213462311,
            1213462234, 1213462257, 1213462244, 1213462166, 1213462152, 1213462202, 1213462188, 1213462110,
            1213462128, 1213462114, 1213462036, 1213462022, 1213462072, 1213462058, 1213461980, 1213461966,
            1213461987, 1213461908, 1213461897, 1213461946, 1213461935, 1213461824, 1213461877, 1213461862,
            1213461787, 1213461772, 1213461793, 1213461714
        };
        for (int index = 0; index < keyNameIds.Length; index++)
        {
            this.imageList.Images.SetKeyName(index, StringTable.Get(keyNameIds[index]));
        }
        base.AutoScaleDimensions = new SizeF(96f, 96f);
        base.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = SystemColors.Window;
        base.Name = StringTable.Get(1213461703);
        base.Size = new Size(358, 25);
        base.Paint += new PaintEventHandler(this.OnToolbarPaint);
        base.MouseDown += new MouseEventHandler(this.OnToolbarMouseDown);
        base.MouseEnter += new EventHandler(this.OnToolbarMouseEnter);
        base.MouseLeave += new EventHandler(this.OnToolbarMouseLeave);
        base.MouseUp += new MouseEventHandler(this.OnToolbarMouseUp);
        base.ResumeLayout(false);
    }
}
