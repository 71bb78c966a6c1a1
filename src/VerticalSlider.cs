/*
 * A hand-painted vertical slider whose value runs from 100 at the top toward 0 at the bottom in
 * stepCount equal steps. Load derives stepHeight from the control height and stepCount, so
 * SetStepCount must be called before Load; SetValue converts a value to a pixel offset using that
 * stepHeight. A mouse press on the thumb starts a drag, and a press elsewhere jumps to the clicked
 * step. During a drag, thumbTop follows the cursor while snappedTop, the painted position, trails
 * it in whole steps; mouse-up brings thumbTop back to snappedTop. Each value change from the mouse
 * or from SetValueAndNotify raises the valueChanged handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

public sealed class VerticalSlider : UserControl {

        /// <summary>
        /// Nominally 0–100, but nothing clamps it, so a value outside that range places the thumb
        /// outside the track.
        /// </summary>
        private int value;
        private EventHandler valueChanged = null;
        /// <summary>
        /// Number of steps; zero makes OnSliderLoad and the mouse value formulas divide by zero.
        /// </summary>
        private int stepCount;
        /// <summary>
        /// Raw thumb top in pixels, used for hit-testing and dragging; during a drag it can sit
        /// between steps.
        /// </summary>
        private int thumbTop = 0;
        /// <summary>
        /// Step under the painted thumb, computed as snappedTop / stepHeight.
        /// </summary>
        private int stepIndex;
        /// <summary>
        /// Thumb top rounded to a whole step; this is the position that gets painted.
        /// </summary>
        private int snappedTop = 0;
        /// <summary>
        /// Pixels per step; zero until OnSliderLoad sets it.
        /// </summary>
        private int stepHeight;
        private SolidBrush fillBrush = new SolidBrush(System.Drawing.Color.LightSkyBlue);
        private SolidBrush trackBrush = new SolidBrush(Color.White);
        private Pen borderPen = new Pen(Color.SteelBlue, 1f);
        private StringFormat stringFormat;
        private Font labelFont;
        private Boolean dragging = false;
        /// <summary>
        /// thumbTop minus the cursor y at the moment of grabbing, so the thumb keeps its grab point
        /// while it moves.
        /// </summary>
        private int dragOffset;
        private int trackLeft;
        private int trackWidth;
        private int thumbLeft;
        private int thumbHeight;
        private int thumbWidth;
        private System.ComponentModel.IContainer components = null;

        public VerticalSlider() {
                this.InitializeComponent();
                DoubleBuffered = true;
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                UpdateStyles();

                // The track is 9 px wide at x = 4 (x 4–13). The thumb is a 15 × 15 square at x = 1
                // (x 1–16), overhanging the track by 3 px on each side.
                this.trackWidth = 9;
                this.trackLeft = 4;
                this.thumbHeight = this.trackWidth + 6;
                this.thumbWidth = this.thumbHeight;
                this.thumbLeft = this.trackLeft - 3;
                this.borderPen.Color = Color.SteelBlue;
                this.fillBrush.Color = Color.LightSkyBlue;
                this.trackBrush.Color = Color.White;
                this.labelFont = new Font(StringTable.Get(1213461101), 7f, FontStyle.Regular);
                this.stringFormat = new StringFormat();
                this.stringFormat.FormatFlags = StringFormatFlags.FitBlackBox;
        }

        public void SetValue(int newValue) {
                this.value = newValue;
                // With stepCount 10 and stepHeight 28 the travel is 280 px, so value 70 gives (30
                // × 280) / 100 = 84, the top of step 3. Before Load, stepHeight is 0 and the
                // result is 0. This path does not raise valueChanged.
                this.snappedTop = (100 - this.value) * (this.stepCount * this.stepHeight) / 100;
                // thumbTop is reset too, so the hit-test in OnSliderMouseDown matches the drawn
                // thumb.
                this.thumbTop = this.snappedTop;
                this.Refresh();
        }

        public int GetValue() {
                return this.value;
        }

        public void SetValueAndNotify(int newValue) {
                this.value = newValue;
                this.snappedTop = (100 - this.value) * (this.stepCount * this.stepHeight) / 100;
                this.thumbTop = this.snappedTop;
                this.Refresh();
                // Same update as SetValue, then valueChanged is raised after the repaint.
                this.OnValueChanged();
        }

        public void AddValueChangedHandler(EventHandler handler) {
                // Delegate.Combine with a null list returns the handler itself, so the first
                // registration needs no special case.
                this.valueChanged = (EventHandler)System.Delegate.Combine(this.valueChanged, handler);
        }

        public void RemoveValueChangedHandler(EventHandler handler) {
                this.valueChanged = (EventHandler)System.Delegate.Remove(this.valueChanged, handler);
        }

        protected void OnValueChanged() {
                if (this.valueChanged != null) {
                        this.valueChanged(this, System.EventArgs.Empty);
                }
        }

        public int GetStepCount() {
                return this.stepCount;
        }

        public void SetStepCount(int count) {
                // stepHeight is derived from this only in OnSliderLoad. A change made after Load
                // keeps the old stepHeight, while SetValue and the tick loop use the new count.
                this.stepCount = count;
        }

        public void SetBorderColor(Color color) {
                // Recolors the existing pen in place; no repaint is requested, so the change shows
                // at the next paint.
                this.borderPen.Color = color;
        }

        public Color GetBorderColor() {
                return this.borderPen.Color;
        }

        public void SetFillColor(Color color) {
                // Replaces the brush rather than recoloring it; like the other color setters, it
                // waits for the next paint.
                this.fillBrush = new SolidBrush(color);
        }

        public Color GetFillColor() {
                return this.fillBrush.Color;
        }

        public void SetTrackColor(Color color) {
                this.trackBrush = new SolidBrush(color);
        }

        public Color GetTrackColor() {
                return this.trackBrush.Color;
        }

        private void OnSliderPaint(object sender, PaintEventArgs e) {
                Boolean longTick = true;
                // Draws stepCount + 1 ticks, alternating long (x 15–20) and short (x 15–17) and
                // starting with a long tick at 0. With stepHeight 28, tick 0 sits at y = 0 + 14 +
                // 1 = 15 and tick 1 at 43.
                for (System.Int32 tick = 0; tick <= this.stepCount; tick = tick + 1) {
                        if (longTick == true) {
                                e.Graphics.DrawLine(new Pen(Color.DimGray, 1f), new Point(15, tick * this.stepHeight + this.stepHeight / 2 + 1), new Point(20, tick * this.stepHeight + this.stepHeight / 2 + 1));
                                longTick = false;
                        } else {
                                e.Graphics.DrawLine(new Pen(Color.DimGray, 1f), new Point(15, tick * this.stepHeight + this.stepHeight / 2 + 1), new Point(17, tick * this.stepHeight + this.stepHeight / 2 + 1));
                                longTick = true;
                        }
                }

                // The thumb is drawn at snappedTop, not thumbTop, so during a drag it moves in
                // whole steps. The track is Height − 2 tall, for example 298 px at the default
                // height of 300.
                if (Enabled) {
                        RoundedShapeExtensions.FillRoundedRect(e.Graphics, this.trackBrush, this.trackLeft, 0, this.trackWidth, this.Height - 2, 5);
                        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, this.borderPen, this.trackLeft, 0, this.trackWidth, this.Height - 2, 5);
                        RoundedShapeExtensions.FillRoundedRect(e.Graphics, this.fillBrush, this.thumbLeft, this.snappedTop, this.thumbWidth, this.thumbHeight, 3);
                        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, this.borderPen, this.thumbLeft, this.snappedTop, this.thumbWidth, this.thumbHeight, 3);
                } else {
                        // When disabled, the track is outline-only and the thumb is light gray;
                        // the configurable colors are ignored.
                        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Color.DimGray, 1f), this.trackLeft, 0, this.trackWidth, this.Height - 2, 5);
                        RoundedShapeExtensions.FillRoundedRect(e.Graphics, new SolidBrush(Color.LightGray), this.thumbLeft, this.snappedTop, this.thumbWidth, this.thumbHeight, 3);
                        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Color.DimGray, 1f), this.thumbLeft, this.snappedTop, this.thumbWidth, this.thumbHeight, 3);
                }

        }

        private void OnSliderMouseDown(object sender, MouseEventArgs e) {
                // Only the y coordinate is tested, against thumbTop, so a press at any x within
                // the thumb's vertical band starts a drag.
                if (this.PointToClient(MousePosition).Y >= this.thumbTop && this.PointToClient(MousePosition).Y <= this.thumbTop + this.thumbHeight) {
                        Cursor = Cursors.Hand;
                        this.dragging = true;
                        // Negative or zero; OnSliderMouseMove adds it back to the cursor y.
                        this.dragOffset = this.thumbTop - this.PointToClient(MousePosition).Y;
                } else {
                        // Integer division picks the step containing the press; for example, y 100
                        // with stepHeight 28 gives step 3. Presses below the last step are clamped
                        // to stepCount.
                        this.stepIndex = this.PointToClient(MousePosition).Y / this.stepHeight;
                        if (this.stepIndex > this.stepCount)
                                this.stepIndex = this.stepCount;

                        this.snappedTop = this.stepIndex * this.stepHeight;
                        this.thumbTop = this.snappedTop;
                        // 100 / stepCount is computed first, so step 3 of 10 gives 70. With
                        // stepCount 3, the bottom step gives 100 − 33 × 3 = 1.
                        this.value = 100 - 100 / this.stepCount * this.stepIndex;
                        this.Refresh();
                        this.OnValueChanged();
                }
        }

        private void OnSliderMouseUp(object sender, MouseEventArgs e) {
                Cursor = Cursors.Default;
                this.dragging = false;
                // Drops any partial step left from dragging, so thumbTop again equals the drawn
                // position.
                this.thumbTop = this.snappedTop;
        }

        private void OnSliderMouseMove(object sender, MouseEventArgs e) {
                if (this.dragging == true) {
                        // Clamps the raw thumb to the range 0 to Height − thumbHeight − 2, which
                        // is 0–283 at the default height.
                        if (this.PointToClient(MousePosition).Y + this.dragOffset <= 0)
                                this.thumbTop = 0;
                        else
                        if (this.PointToClient(MousePosition).Y + this.dragOffset >= this.Height - this.thumbHeight - 2)
                                this.thumbTop = this.Height - this.thumbHeight - 2;
                        else
                                this.thumbTop = this.PointToClient(MousePosition).Y + this.dragOffset;

                        // snappedTop moves one step per mouse-move event once the raw thumb is a
                        // full step away, so a fast drag catches up over several events. For
                        // example, snappedTop 84, thumbTop 112 and stepHeight 28 move it to 112:
                        // step 4, value 60.
                        if (System.Math.Abs(this.snappedTop - this.thumbTop) >= this.stepHeight) {
                                if (this.thumbTop > this.snappedTop) {
                                        this.snappedTop = this.snappedTop + this.stepHeight;
                                } else {
                                        this.snappedTop = this.snappedTop - this.stepHeight;
                                }
                                this.stepIndex = this.snappedTop / this.stepHeight;
                                this.value = 100 - 100 / this.stepCount * this.stepIndex;
                                this.Refresh();
                                this.OnValueChanged();
                        }
                }
        }

        private void OnSliderLoad(object sender, System.EventArgs e) {
                this.thumbTop = 0;
                // The travel is the height minus the thumb and a 2 px margin, divided evenly: 300
                // px with 10 steps gives (300 − 15 − 2) / 10 = 28, leaving 3 px unused. stepCount
                // 0 throws DivideByZeroException, and a later resize does not recompute this
                // value.
                this.stepHeight = (this.Height - this.thumbHeight - 2) / this.stepCount;
        }

        /// <summary>
        ///         Required method for Designer support - do not modify
        ///         the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
                this.SuspendLayout();
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.SystemColors.Window;
                this.Name = StringTable.Get(1213432717);
                this.Size = new System.Drawing.Size(30, 300);
                this.Load += this.OnSliderLoad;
                this.Paint += this.OnSliderPaint;
                this.MouseDown += this.OnSliderMouseDown;
                this.MouseMove += this.OnSliderMouseMove;
                this.MouseUp += this.OnSliderMouseUp;
                this.ResumeLayout(false);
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
                base.Dispose(disposing);
        }


        // The names the range window's files call the same members by.
        public void Value(int newValue) { SetValue(newValue); }
        public void SetProgress(int newValue) { SetValue(newValue); }
        /// <summary>
        /// Getter overload that pairs with the Value(int) setter.
        /// </summary>
        public int Value() { return GetValue(); }
        /// <summary>
        /// Unlike the Value(int) and SetProgress aliases, this one also raises valueChanged.
        /// </summary>
        public void AdjustValue(int newValue) { SetValueAndNotify(newValue); }
}
