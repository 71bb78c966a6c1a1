/*
 * Draws a small rounded status tile with a coloured dot, a caption and two short text lines, and
 * flips a checked flag on each mouse press. A press goes through ApplyChecked, which stores the
 * flag, repaints at once and then raises the stateChanged event. SetChecked and the other setters
 * only store a field, so their change shows at the next paint. Painting depends first on isActive
 * and then on rangeMode, which chooses between showing the two levels and showing the two values.
 * Handlers join and leave the shared delegate field through compare-and-swap loops.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
public sealed class ToggleIndicator
 : UserControl
    {
        /// <summary>
        /// Picks the dot colour in the active look, LawnGreen when true and Pink when false; the
        /// inactive look ignores it.
        /// </summary>
        bool isChecked;
        /// <summary>
        /// Null until a handler is added; AddStateChanged and RemoveStateChanged replace it
        /// atomically, and OnStateChanged invokes it.
        /// </summary>
        EventHandler stateChanged;
        /// <summary>
        /// True shows the two levels and false shows the two values, in both the active and the
        /// inactive look; the constructor starts it as true.
        /// </summary>
        bool rangeMode;
        /// <summary>
        /// firstValue and secondValue are drawn only when rangeMode is false, and a negative one
        /// prints a fixed StringTable text instead of a number.
        /// </summary>
        private double firstValue;
        private double secondValue;
        /// <summary>
        /// firstLevel and secondLevel are drawn only when rangeMode is true; a negative one prints
        /// a fixed text, and 0.1 is the point where the number format changes.
        /// </summary>
        private double firstLevel;
        private double secondLevel;
        /// <summary>
        /// Drawn as the tile's large text; the constructor fills it from StringTable.
        /// </summary>
        string caption;
        /// <summary>
        /// Starts false, so a new control paints in the grey inactive look until SetIsActive(true)
        /// is called and the control repaints.
        /// </summary>
        bool isActive;
        private  System.ComponentModel.IContainer components = null;public ToggleIndicator()
            {
                // InitializeComponent runs first and sets the 150 by 80 size, double buffering,
                // the transparent background and the Paint and MouseDown handlers; the defaults
                // after it only store fields.
                InitializeComponent();
                SetCaption(StringTable.Get(1213435689));
                SetRangeMode(true);
                // Both default levels are at least 0.1, so 100 and 67.89 each take the last branch
                // of the range-mode paint code.
                SetFirstLevel(100);
                SetSecondLevel(67.89);
            }public  bool RangeMode()
            {
                bool a = rangeMode;return a;
            }public  void SetRangeMode(bool a)
            {
                rangeMode = a;
            }public  double GetFirstValue()
            {
                double a = firstValue;return a;
            }public  void SetFirstValue(double a)
            {
                firstValue = a;
            }public  double GetSecondValue()
            {
                double a = secondValue;return a;
            }public  void SetSecondValue(double a)
            {
                secondValue = a;
            }public  double GetFirstLevel()
            {
                double a = firstLevel;return a;
            }public  void SetFirstLevel(double a)
            {
                firstLevel = a;
            }public  double GetSecondLevel()
            {
                double a = secondLevel;return a;
            }public  void SetSecondLevel(double a)
            {
                secondLevel = a;
            }public  string GetCaption()
            {
                string a = caption;return a;
            }public  void SetCaption(string a)
            {
                caption = a;
            }public  bool GetIsActive()
            {
                bool a = isActive;return a;
            }public  void SetIsActive(bool a)
            {
                isActive = a;
            }public  void SetChecked(bool a)
            {
                isChecked = a;
            }public  bool GetChecked()
            {
                bool a = isChecked;return a;
            }public  void ApplyChecked(bool a)
            {
                // The field is set before Refresh so that the immediate repaint shows the new
                // state, and before the event so that handlers reading GetChecked see it.
                isChecked = a;
                this.Refresh();
                OnStateChanged();
            }public  void AddStateChanged(EventHandler a)
            {
                // Lock-free add: take a snapshot of the field, combine the handler into a new
                // delegate, and store it only if the field still equals the snapshot; otherwise
                // CompareExchange returns the newer delegate and the loop retries with it. Adding
                // the same handler twice makes it run twice per event.
                EventHandler b = stateChanged;
                EventHandler d, e;
                bool f;
                do
                    {
                        d = b;
                        e = (EventHandler)System.Delegate.Combine(d, a);
                        b = System.Threading.Interlocked.CompareExchange<EventHandler>(ref stateChanged, e, d);
                        f = (b == d);
                    } while (!f) ;
            }public  void RemoveStateChanged(EventHandler a)
            {
                EventHandler b = stateChanged;
                EventHandler d, e;
                bool f;
                do
                    {
                        d = b;
                        // Delegate.Remove drops the last matching entry, and a handler that was
                        // never added leaves the list as it is; the same retry loop as in
                        // AddStateChanged covers concurrent changes.
                        e = (EventHandler)System.Delegate.Remove(d, a);
                        b = System.Threading.Interlocked.CompareExchange<EventHandler>(ref stateChanged, e, d);
                        f = (b == d);
                    } while (!f) ;
            }protected void OnStateChanged()
            {
                // With no handlers nothing is raised; otherwise each handler gets this control as
                // sender and a new empty EventArgs.
                bool a = (stateChanged == null);
                if (!a)
                    {
                        stateChanged(this, new System.EventArgs());
                    }
            }private void OnIndicatorPaint(object sender, PaintEventArgs e)
            {
                // Active look: a light blue tile with a gray outline, a dot that reflects
                // isChecked, a dark green caption and two numeric text lines.
                if (GetIsActive())
                    {
                        RoundedShapeExtensions.FillRoundedRect(e.Graphics, new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(195, 225, 255)), 0, 0, this.Width - 1, this.Height - 1, 3);
                        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new System.Drawing.Pen(System.Drawing.Brushes.Gray, 1), 0, 0, this.Width - 1, this.Height - 1, 3);
                        // The dot is 12 by 12 pixels at (4, 4), filled first and then outlined in
                        // gray.
                        if (!isChecked)
                            {
                                e.Graphics.FillEllipse(System.Drawing.Brushes.Pink, 4, 4, 12, 12);
                            }
                        else
                            {
                                e.Graphics.FillEllipse(System.Drawing.Brushes.LawnGreen, 4, 4, 12, 12);
                            }
                        e.Graphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Brushes.Gray, 1), 4, 4, 12, 12);
                        // The caption uses a 12.25-point font at (5, 17); the two small lines use
                        // 8.25 points at x 40, on y 4 and y 20.
                        e.Graphics.DrawString(GetCaption(), new System.Drawing.Font(StringTable.Get(1213461101), 12.25f), System.Drawing.Brushes.DarkGreen, 5, 17);
                        if (RangeMode())
                            {
                                // Each level has three cases: below zero prints a fixed text, from
                                // 0 up to but not including 0.1 uses one ToString format, and 0.1
                                // or more uses another; for example, 0.05 takes the middle branch
                                // and 67.89 the last.
                                if (GetFirstLevel() < 0)
                                    {
                                        e.Graphics.DrawString(StringTable.Get(1213464547), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.Black, 40, 4);
                                    }
                                else if (GetFirstLevel() < 0.1)
                                    {
                                        e.Graphics.DrawString(StringTable.Get(1213435601) + GetFirstLevel().ToString(StringTable.Get(1213434723)), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.Black, 40, 4);
                                    }
                                else
                                    {
                                        e.Graphics.DrawString(StringTable.Get(1213435601) + GetFirstLevel().ToString(StringTable.Get(1213435668)), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.Black, 40, 4);
                                    }
                                // The second level goes through the same three-way choice, drawn
                                // on the lower line.
                                if (GetSecondLevel() < 0)
                                    {
                                        e.Graphics.DrawString(StringTable.Get(1213464547), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.Black, 40, 20);
                                    }
                                else if (GetSecondLevel() < 0.1)
                                    {
                                        e.Graphics.DrawString(StringTable.Get(1213435611) + GetSecondLevel().ToString(StringTable.Get(1213434723)), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.Black, 40, 20);
                                    }
                                else
                                    {
                                        e.Graphics.DrawString(StringTable.Get(1213435611) + GetSecondLevel().ToString(StringTable.Get(1213435668)), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.Black, 40, 20);
                                    }
                            }
                        else
                            {
                                // Values have only two cases: a negative one prints the fixed
                                // text, and anything else, zero included, goes through
                                // string.Format with a StringTable format after the line's prefix.
                                if (GetFirstValue() < 0)
                                    {
                                        e.Graphics.DrawString(StringTable.Get(1213464547), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.Black, 40, 4);
                                    }
                                else
                                    {
                                        e.Graphics.DrawString(StringTable.Get(1213435601) + string.Format(StringTable.Get(1213461752), GetFirstValue()), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.Black, 40, 4);
                                    }
                                if (GetSecondValue() < 0)
                                    {
                                        e.Graphics.DrawString(StringTable.Get(1213464547), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.Black, 40, 20);
                                    }
                                else
                                    {
                                        e.Graphics.DrawString(StringTable.Get(1213435611) + string.Format(StringTable.Get(1213461752), GetSecondValue()), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.Black, 40, 20);
                                    }
                            }
                    }
                else
                    {
                        // Inactive look: everything is drawn in whites and grays, the dot is left
                        // empty whatever isChecked holds, and the text lines are replaced by fixed
                        // StringTable labels, so no levels or values appear.
                        RoundedShapeExtensions.FillRoundedRect(e.Graphics, System.Drawing.Brushes.WhiteSmoke, 0, 0, this.Width - 1, this.Height - 1, 3);
                        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new System.Drawing.Pen(System.Drawing.Brushes.LightGray, 1), 0, 0, this.Width - 1, this.Height - 1, 3);
                        e.Graphics.FillEllipse(System.Drawing.Brushes.WhiteSmoke, 4, 4, 12, 12);
                        e.Graphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Brushes.LightGray, 1), 4, 4, 12, 12);
                        e.Graphics.DrawString(GetCaption(), new System.Drawing.Font(StringTable.Get(1213461101), 12.25f), System.Drawing.Brushes.Gray, 5, 17);
                        // The label pair still follows rangeMode, so switching modes changes the
                        // grey labels as well.
                        if (RangeMode())
                            {
                                e.Graphics.DrawString(StringTable.Get(1213435589), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.DimGray, 40, 4);
                                e.Graphics.DrawString(StringTable.Get(1213435634), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.DimGray, 40, 20);
                            }
                        else
                            {
                                e.Graphics.DrawString(StringTable.Get(1213435619), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.DimGray, 40, 4);
                                e.Graphics.DrawString(StringTable.Get(1213435628), new System.Drawing.Font(StringTable.Get(1213461101), 8.25f), System.Drawing.Brushes.DimGray, 40, 20);
                            }
                    }
            }private void OnIndicatorMouseDown(object sender, MouseEventArgs e)
            {
                // Any mouse button toggles the flag, because e.Button is not checked, and each
                // press raises stateChanged.
                ApplyChecked(!GetChecked());
            }protected override CreateParams CreateParams
            {
                get
                    {
                        // Starts from the base parameters and ORs one extended window style flag
                        // into ExStyle, keeping the styles the base already set; this value is
                        // read when the window handle is created.
                        CreateParams a = base.CreateParams;
                        a.ExStyle |= 0x02000000;
                        CreateParams b = a;
                        return b;
                    }
            }protected override void Dispose(bool disposing)
            {
                // base.Dispose runs in every case, while components is disposed only during an
                // explicit dispose and only when it is not null.
                bool b = !disposing || components == null;
                if (!b)
                    {
                        components.Dispose();
                    }
                base.Dispose(disposing);
            }private  void InitializeComponent()
            {
                this.SuspendLayout();
                this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Transparent;
                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.DoubleBuffered = true;
                this.Name = StringTable.Get(1213435545);
                this.Size = new System.Drawing.Size(150, 80);
                this.Paint += new PaintEventHandler(OnIndicatorPaint);
                this.MouseDown += new MouseEventHandler(OnIndicatorMouseDown);
                this.ResumeLayout(false);
            }

        // The names the range window's files call the same members by.
        public bool IsPressed() { return GetChecked(); }
        /// <summary>
        /// IsPressed and IsChecked both return the same flag as GetChecked.
        /// </summary>
        public bool IsChecked() { return GetChecked(); }
        /// <summary>
        /// Maps to SetChecked, so unlike a mouse press it neither repaints nor raises stateChanged.
        /// </summary>
        public void SetPressed(bool a) { SetChecked(a); }
    }
