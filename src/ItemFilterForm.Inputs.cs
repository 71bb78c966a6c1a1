/*
 * Draws the filter form's canvas and handles its input controls: the mode buttons, the scale radio
 * buttons, the offset text boxes with mouse-wheel stepping, the unit selector and a help popup.
 * The handlers share the form's state (offsetX, offsetY, firstThreshold, secondThreshold, unitSize
 * and the setup and scale flags), and PaintCanvas reads that state back on each repaint. Handlers
 * that change values call UpdateRanges, then Refresh, then NotifySettingsChanged, so values are
 * recomputed before the repaint reads them and listeners are told last. offsetX and offsetY are
 * held in the form's own unit and converted only for display: in second-value mode a text box
 * shows them divided by twice GetScaleFactor(). Before changing modes, units or typed values, the
 * handlers close any visible activePopup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;

public sealed partial class ItemFilterForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Repaints the whole canvas on each Paint event. Each setup flag is tested by its own if, so
    /// the blocks do not exclude one another. The blocks share the same label positions (top,
    /// lower, upper, bottom), so if more than one flag were set, a later block would paint over an
    /// earlier one. Within each block a label is a blue caption box plus a split box. Split boxes
    /// filled with activeBrush carry a value computed through GridHelper, and those filled with
    /// inactiveBrush carry a fixed table string.
    /// </summary>
    private void PaintCanvas(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        System.Drawing.Graphics graphics = e.Graphics;
        // Anti-aliasing is switched on before any drawing, so the rounded corners of every box
        // below come out smooth.
        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        // Both frames get their border on every repaint, whatever the setup.
        RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, leftFrameX, leftFrameY, leftFrameWidth, leftFrameHeight, 3);
        RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, rightFrameX, rightFrameY, rightFrameWidth, rightFrameHeight, 3);
        // skip holds what ShowGrid() returns, so the frames get a WhiteSmoke fill only when it
        // returns false; with the grid shown they keep just their borders.
        bool skip = RenderSettings.ShowGrid();
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, System.Drawing.Brushes.WhiteSmoke, leftFrameX, leftFrameY, leftFrameWidth, leftFrameHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, System.Drawing.Brushes.WhiteSmoke, rightFrameX, rightFrameY, rightFrameWidth, rightFrameHeight, 3);
        }
        // Setup one has a top label whose split shows a fixed string, and a lower label whose
        // split shows the value computed from rangeOne and setupOneWeightsB.
        skip = !isSetupOne;
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, topLabelSplitX, topLabelY, topLabelSplitWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelSplitX, topLabelY, topLabelSplitWidth, topLabelHeight, 3);
            // Text is set 3 pixels into a caption box and 4 pixels into a split box, here and in
            // every label below, so it clears the box's border and rounded corner.
            graphics.DrawString(StringTable.Get(1213426397), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelX + 3), (float)(topLabelY + 3), labelFormat);
            graphics.DrawString(StringTable.Get(1213426377), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelSplitX + 4), (float)(topLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426419), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelX + 3), (float)(lowerLabelY + 3), labelFormat);
            // The inner GridHelper.Compute is called on the weights alone, and its result goes
            // with the range into the outer Compute. The outer result is formatted with a table
            // format string, and a table suffix is appended. Every computed split below repeats
            // this pattern.
            graphics.DrawString(GridHelper.Compute(rangeOne, GridHelper.Compute(setupOneWeightsB)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelSplitX + 4), (float)(lowerLabelY + 3), labelFormat);
        }
        // Setup two: the top caption carries firstThreshold after its text, the lower split shows
        // the value from rangeTwo and setupTwoWeightsB, and the upper split shows a fixed string.
        skip = !isSetupTwo;
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            // The caption is the table string with firstThreshold's default ToString appended, so
            // the number shows with no fixed format, unlike the computed splits.
            graphics.DrawString(StringTable.Get(1213426406) + firstThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelX + 3), (float)(topLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426397), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelX + 3), (float)(lowerLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(rangeTwo, GridHelper.Compute(setupTwoWeightsB)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelSplitX + 4), (float)(lowerLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426419), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelX + 3), (float)(upperLabelY + 3), labelFormat);
            graphics.DrawString(StringTable.Get(1213426377), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelSplitX + 4), (float)(upperLabelY + 3), labelFormat);
        }
        // Setup three works like setup two with these differences: the lower caption also shows
        // secondThreshold, the lower split uses rangeThreeA with setupThreeWeightsA, and a bottom
        // label shows a value from range18A that takes both weight sets.
        skip = !isSetupThree;
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426406) + firstThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelX + 3), (float)(topLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            // Here secondThreshold is joined to the string by the + operator, which calls its
            // ToString just as the explicit call does in the other blocks.
            graphics.DrawString(StringTable.Get(1213422210) + secondThreshold, labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelX + 3), (float)(lowerLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(rangeThreeA, GridHelper.Compute(setupThreeWeightsA)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelSplitX + 4), (float)(lowerLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426397), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelX + 3), (float)(upperLabelY + 3), labelFormat);
            graphics.DrawString(StringTable.Get(1213426377), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelSplitX + 4), (float)(upperLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, bottomLabelX, bottomLabelY, bottomLabelWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, bottomLabelX, bottomLabelY, bottomLabelWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, bottomLabelSplitX, bottomLabelY, bottomLabelSplitWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, bottomLabelSplitX, bottomLabelY, bottomLabelSplitWidth, bottomLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426419), labelFont, System.Drawing.Brushes.DarkGreen, (float)(bottomLabelX + 3), (float)(bottomLabelY + 3), labelFormat);
            // This is the three-argument form of the outer Compute: the range plus the inner
            // results for both the A and B weight sets.
            graphics.DrawString(GridHelper.Compute(range18A, GridHelper.Compute(setupThreeWeightsA), GridHelper.Compute(setupThreeWeightsB)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(bottomLabelSplitX + 4), (float)(bottomLabelY + 3), labelFormat);
        }
        // Setup four draws the same four labels as setup three, with a different caption string on
        // top. Its lower split uses range58D with setupFourWeightsA, and its bottom split uses
        // rangeFourB with both of setup four's weight sets.
        skip = !isSetupFour;
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426323) + firstThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelX + 3), (float)(topLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213422210) + secondThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelX + 3), (float)(lowerLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(range58D, GridHelper.Compute(setupFourWeightsA)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelSplitX + 4), (float)(lowerLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426397), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelX + 3), (float)(upperLabelY + 3), labelFormat);
            graphics.DrawString(StringTable.Get(1213426377), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelSplitX + 4), (float)(upperLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, bottomLabelX, bottomLabelY, bottomLabelWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, bottomLabelX, bottomLabelY, bottomLabelWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, bottomLabelSplitX, bottomLabelY, bottomLabelSplitWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, bottomLabelSplitX, bottomLabelY, bottomLabelSplitWidth, bottomLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426419), labelFont, System.Drawing.Brushes.DarkGreen, (float)(bottomLabelX + 3), (float)(bottomLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(rangeFourB, GridHelper.Compute(setupFourWeightsA), GridHelper.Compute(setupFourWeightsB)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(bottomLabelSplitX + 4), (float)(bottomLabelY + 3), labelFormat);
        }
        // Setup five: the top caption carries firstThreshold, the lower split shows the value from
        // rangeFive and setupFiveWeightsB, and the upper split shows a fixed string. No bottom
        // label is drawn.
        skip = !isSetupFive;
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelX, topLabelY, topValueLabel.Width, topValueLabel.Height, 3);
            graphics.DrawString(StringTable.Get(1213426323) + firstThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelX + 3), (float)(topLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426397), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelX + 3), (float)(lowerLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(rangeFive, GridHelper.Compute(setupFiveWeightsB)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelSplitX + 4), (float)(lowerLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426419), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelX + 3), (float)(upperLabelY + 3), labelFormat);
            graphics.DrawString(StringTable.Get(1213426377), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelSplitX + 4), (float)(upperLabelY + 3), labelFormat);
        }
        // Setup six adds a header box as wide as headerPanel, drawn with a last argument of 7
        // instead of 3. Its top split shows the value from rangeSixA, its lower split a fixed
        // string, and its upper split a value from range18C using both weight sets.
        skip = !isSetupSix;
        if (!skip)
        {
            // The header width is read from headerPanel's current size on each repaint, so the box
            // follows that panel when it is resized.
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, headerLabelX, headerLabelY, headerPanel.Size.Width, headerLabelHeight, 7);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, headerLabelX, headerLabelY, headerPanel.Size.Width, headerLabelHeight, 7);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, topLabelSplitX, topLabelY, topLabelSplitWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelSplitX, topLabelY, topLabelSplitWidth, topLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426323) + firstThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelX + 3), (float)(topLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(rangeSixA, GridHelper.Compute(setupSixWeightsA)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelSplitX + 4), (float)(topLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426397), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelX + 3), (float)(lowerLabelY + 3), labelFormat);
            graphics.DrawString(StringTable.Get(1213426377), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelSplitX + 4), (float)(lowerLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426419), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelX + 3), (float)(upperLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(range18C, GridHelper.Compute(setupSixWeightsA), GridHelper.Compute(setupSixWeightsB)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelSplitX + 4), (float)(upperLabelY + 3), labelFormat);
        }
        // Setup seven: the top and lower captions carry firstThreshold and secondThreshold with no
        // split. The upper split shows the value from range8A and setupSevenWeightsB, and the
        // bottom split shows a fixed string.
        skip = !isSetupSeven;
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426323) + firstThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelX + 3), (float)(topLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213422210) + secondThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelX + 3), (float)(lowerLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426397), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelX + 3), (float)(upperLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(range8A, GridHelper.Compute(setupSevenWeightsB)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelSplitX + 4), (float)(upperLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, bottomLabelX, bottomLabelY, bottomLabelWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, bottomLabelX, bottomLabelY, bottomLabelWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, bottomLabelSplitX, bottomLabelY, bottomLabelSplitWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, bottomLabelSplitX, bottomLabelY, bottomLabelSplitWidth, bottomLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426419), labelFont, System.Drawing.Brushes.DarkGreen, (float)(bottomLabelX + 3), (float)(bottomLabelY + 3), labelFormat);
            graphics.DrawString(StringTable.Get(1213426377), labelFont, System.Drawing.Brushes.DarkGreen, (float)(bottomLabelSplitX + 4), (float)(bottomLabelY + 3), labelFormat);
        }
        // Setup eight has only two labels. The top split shows the value from range58F and
        // setupEightWeightsB, and the lower split shows a fixed string. Along with setup one, it
        // also gets the note box drawn further down.
        skip = !isSetupEight;
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, topLabelSplitX, topLabelY, topLabelSplitWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelSplitX, topLabelY, topLabelSplitWidth, topLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426397), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelX + 3), (float)(topLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(range58F, GridHelper.Compute(setupEightWeightsB)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelSplitX + 4), (float)(topLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426419), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelX + 3), (float)(lowerLabelY + 3), labelFormat);
            graphics.DrawString(StringTable.Get(1213426377), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelSplitX + 4), (float)(lowerLabelY + 3), labelFormat);
        }
        // Setup nine: the top caption carries firstThreshold and its split shows the value from
        // range58G and setupNineWeightsA. The lower split is fixed, and the upper split shows
        // range18D computed with both weight sets.
        skip = !isSetupNine;
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, topLabelSplitX, topLabelY, topLabelSplitWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelSplitX, topLabelY, topLabelSplitWidth, topLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426406) + firstThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelX + 3), (float)(topLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(range58G, GridHelper.Compute(setupNineWeightsA)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelSplitX + 4), (float)(topLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelSplitX, lowerLabelY, lowerLabelSplitWidth, lowerLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426397), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelX + 3), (float)(lowerLabelY + 3), labelFormat);
            graphics.DrawString(StringTable.Get(1213426377), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelSplitX + 4), (float)(lowerLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426419), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelX + 3), (float)(upperLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(range18D, GridHelper.Compute(setupNineWeightsA), GridHelper.Compute(setupNineWeightsB)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelSplitX + 4), (float)(upperLabelY + 3), labelFormat);
        }
        // Setup ten uses setup seven's layout, with a different top caption string and setup ten's
        // range and weights in the upper split.
        skip = !isSetupTen;
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, topLabelX, topLabelY, topLabelWidth, topLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426406) + firstThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(topLabelX + 3), (float)(topLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, lowerLabelX, lowerLabelY, lowerLabelWidth, lowerLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213422210) + secondThreshold.ToString(), labelFont, System.Drawing.Brushes.DarkGreen, (float)(lowerLabelX + 3), (float)(lowerLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelX, upperLabelY, upperLabelWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, upperLabelSplitX, upperLabelY, upperLabelSplitWidth, upperLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426397), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelX + 3), (float)(upperLabelY + 3), labelFormat);
            graphics.DrawString(GridHelper.Compute(rangeTen, GridHelper.Compute(setupTenWeightsB)).ToString(StringTable.Get(1213426428)) + StringTable.Get(1213463541), labelFont, System.Drawing.Brushes.DarkGreen, (float)(upperLabelSplitX + 4), (float)(upperLabelY + 3), labelFormat);
            RoundedShapeExtensions.FillRoundedRect(graphics, blueBrush, bottomLabelX, bottomLabelY, bottomLabelWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, bottomLabelX, bottomLabelY, bottomLabelWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, bottomLabelSplitX, bottomLabelY, bottomLabelSplitWidth, bottomLabelHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, bottomLabelSplitX, bottomLabelY, bottomLabelSplitWidth, bottomLabelHeight, 3);
            graphics.DrawString(StringTable.Get(1213426419), labelFont, System.Drawing.Brushes.DarkGreen, (float)(bottomLabelX + 3), (float)(bottomLabelY + 3), labelFormat);
            graphics.DrawString(StringTable.Get(1213426377), labelFont, System.Drawing.Brushes.DarkGreen, (float)(bottomLabelSplitX + 4), (float)(bottomLabelY + 3), labelFormat);
        }
        // skip is false when either isSetupOne or isSetupEight is set, so the note box appears
        // only for those two setups. They are the two whose captions carry no threshold value.
        skip = !isSetupOne && !isSetupEight;
        if (!skip)
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, System.Drawing.Brushes.WhiteSmoke, noteBoxX, noteBoxY, noteBoxWidth, noteBoxHeight, 3);
            RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, noteBoxX, noteBoxY, noteBoxWidth, noteBoxHeight, 3);
            graphics.DrawString(StringTable.Get(1213426335), labelFont, System.Drawing.Brushes.DarkGreen, (float)(noteBoxX + 7), (float)(noteBoxY + 3), labelFormat);
        }
        // The hint box is drawn for every setup, after all the flag-dependent boxes.
        RoundedShapeExtensions.FillRoundedRect(graphics, System.Drawing.Brushes.WhiteSmoke, hintBoxX, hintBoxY, hintBoxWidth, hintBoxHeight, 3);
        RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, hintBoxX, hintBoxY, hintBoxWidth, hintBoxHeight, 3);
        graphics.DrawString(StringTable.Get(1213426339), labelFont, System.Drawing.Brushes.DarkGreen, (float)(hintBoxX + 7), (float)(hintBoxY + 3), labelFormat);
        // cellValues is indexed row first, as [hoverCell.Y, hoverCell.X], so hoverCell must lie
        // inside the array's bounds. A value of 0 or more fills comboLabel's backdrop with
        // activeBrush. A negative value goes to inactiveBrush, and so does NaN, because every
        // comparison with NaN is false.
        skip = !(cellValues[hoverCell.Y, hoverCell.X] >= 0d);
        if (!skip)
        {
            // The rectangle starts 1 pixel below comboLabel's top and is 2 pixels shorter, so it
            // sits 1 pixel inside the label at both top and bottom.
            RoundedShapeExtensions.FillRoundedRect(graphics, activeBrush, comboLabel.Location.X, comboLabel.Location.Y + 1, comboLabel.Size.Width, comboLabel.Size.Height - 2, 3);
        }
        else
        {
            RoundedShapeExtensions.FillRoundedRect(graphics, inactiveBrush, comboLabel.Location.X, comboLabel.Location.Y + 1, comboLabel.Size.Width, comboLabel.Size.Height - 2, 3);
        }
        // The border is drawn after whichever fill was chosen, over the same inset rectangle.
        RoundedShapeExtensions.DrawRoundedRect(graphics, borderPen, comboLabel.Location.X, comboLabel.Location.Y + 1, comboLabel.Size.Width, comboLabel.Size.Height - 2, 3);
    }

    /// <summary>
    /// Hides the form as it closes. e.Cancel is left as it was, so the close itself is not stopped
    /// here.
    /// </summary>
    private void HideOnClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        this.Visible = false;
    }

    /// <summary>
    /// Acts only when firstModeButton has become checked, so an uncheck event does nothing. It then
    /// shows the second mode's button and label and hides its own, so only the control that
    /// switches the mode is offered.
    /// </summary>
    private void SelectFirstMode(object sender, System.EventArgs e)
    {
        bool skip = !firstModeButton.Checked;
        if (!skip)
        {
            secondModeButton.Visible = true;
            secondModeLabel.Visible = true;
            firstModeButton.Visible = false;
            firstModeLabel.Visible = false;
            // A visible popup is closed before the ranges are recomputed for the new mode.
            skip = activePopup == null || !activePopup.Visible;
            if (!skip)
            {
                activePopup.Close();
            }
            // UpdateRanges runs before Refresh so the repaint reads the new values, and
            // NotifySettingsChanged comes last, after the form has applied them.
            UpdateRanges();
            this.Refresh();
            NotifySettingsChanged();
        }
    }


    /// <summary>
    /// Works like SelectFirstMode in reverse: it acts only when secondModeButton is checked, shows
    /// the first mode's controls again and hides its own. It then closes any popup, updates the
    /// ranges, repaints and notifies, in that order.
    /// </summary>
    private void SelectSecondMode(object sender, System.EventArgs e)
    {
        bool skip = !secondModeButton.Checked;
        if (!skip)
        {
            firstModeButton.Visible = true;
            firstModeLabel.Visible = true;
            secondModeButton.Visible = false;
            secondModeLabel.Visible = false;
            skip = activePopup == null || !activePopup.Visible;
            if (!skip)
            {
                activePopup.Close();
            }
            UpdateRanges();
            this.Refresh();
            NotifySettingsChanged();
        }
    }

    /// <summary>
    /// Switches the offset boxes to ratio display. The two scale flags are set as a pair here and
    /// in SelectAbsoluteScale, so one is true and the other false after either handler. Each box
    /// then shows its offset divided by twice GetScaleFactor(). For example, with offsetX at 30 and
    /// a scale factor of 5, the box shows 30 / 10 = 3 in the table's format.
    /// </summary>
    private void SelectRatioScale(object sender, System.EventArgs e)
    {
        bool skip = !rangeRadio.Checked;
        if (!skip)
        {
            useAbsoluteScale = false;
            useRatioScale = true;
            isEditingText = false;
            // offsetX itself is left unchanged; only the text shown for it is converted.
            offsetXBox.Text = (offsetX / (GetScaleFactor() * 2d)).ToString(StringTable.Get(1213460782));
            isEditingText = false;
            offsetYBox.Text = (offsetY / (GetScaleFactor() * 2d)).ToString(StringTable.Get(1213460782));
            NotifySettingsChanged();
        }
    }

    /// <summary>
    /// Switches the offset boxes to absolute display. They show offsetX and offsetY as stored, with
    /// no division, in a second table format. Only the flags and the box text change; the stored
    /// offsets stay as they are.
    /// </summary>
    private void SelectAbsoluteScale(object sender, System.EventArgs e)
    {
        bool skip = !absoluteRadio.Checked;
        if (!skip)
        {
            useAbsoluteScale = true;
            useRatioScale = false;
            isEditingText = false;
            offsetXBox.Text = offsetX.ToString(StringTable.Get(1213460696));
            isEditingText = false;
            offsetYBox.Text = offsetY.ToString(StringTable.Get(1213460696));
            NotifySettingsChanged();
        }
    }

    /// <summary>
    /// Handles a change of the unit selection. It closes any popup, works out the new unitSize and
    /// rescales stored values where the mode calls for it. It then adjusts firstThreshold and
    /// secondThreshold against limits that are multiples of unitSize, with a different rule per
    /// setup. If neither IsUseSecondValue nor IsUseFirstValue is true, unitSize keeps its old
    /// value.
    /// </summary>
    private void RecalculateLayout(object sender, System.EventArgs e)
    {
        double previousUnit, factor;
        bool skip = activePopup == null || !activePopup.Visible;
        if (!skip)
        {
            activePopup.Close();
        }
        // In second-value mode, every value kept in units is rescaled by the ratio of new to old
        // unit size. Going from a unitSize of 2 to 4 gives a factor of 2, so an offsetX of 10
        // becomes 20 and keeps its size relative to the unit.
        skip = !IsUseSecondValue();
        if (!skip)
        {
            previousUnit = unitSize;
            // unitSize becomes the Count() of the first entry in unitItems that
            // MatchesSelectedIndex accepts. At least one entry must match, since First throws
            // InvalidOperationException otherwise.
            unitSize = System.Linq.Enumerable.First<TaggedItem>(System.Linq.Enumerable.Where<TaggedItem>(unitItems, MatchesSelectedIndex)).Count();
            // factor is taken before any of the four values is touched, so all of them are scaled
            // by the same ratio.
            factor = unitSize / previousUnit;
            offsetX *= factor;
            offsetY *= factor;
            firstThreshold *= factor;
            secondThreshold *= factor;
        }
        else
        {
            // In first-value mode unitSize changes but the offsets and thresholds are not scaled,
            // so they keep their plain values.
            skip = !IsUseFirstValue();
            if (!skip)
            {
                // The same lookup as above, using the MatchesSelectedIndexCopy predicate.
                unitSize = System.Linq.Enumerable.First<TaggedItem>(System.Linq.Enumerable.Where<TaggedItem>(unitItems, MatchesSelectedIndexCopy)).Count();
            }
        }
        // The unit labels are updated before the threshold rules below, which all read the new
        // unitSize.
        UpdateUnitLabels();
        // Setups two and nine: when firstThreshold is below four units (unitSize * 4), it is
        // replaced by offsetX if offsetX is at most that limit, otherwise by the limit itself.
        // With unitSize 5 the limit is 20. A firstThreshold of 12 with offsetX 15 becomes 15; with
        // offsetX 25 it becomes 20.
        skip = !isSetupTwo && !isSetupNine;
        if (!skip)
        {
            // A firstThreshold already at or above four units is left as it is.
            skip = !(firstThreshold < unitSize * 4d);
            if (!skip)
            {
                skip = !(offsetX <= unitSize * 4d);
                if (!skip)
                {
                    firstThreshold = offsetX;
                    UpdateRanges();
                }
                else
                {
                    firstThreshold = unitSize * 4d;
                }
            }
        }
        else
        {
            // Setups three and ten use the same rule for firstThreshold. When the offsets are
            // taken, secondThreshold moves to offsetY at the same time.
            skip = !isSetupThree && !isSetupTen;
            if (!skip)
            {
                skip = !(firstThreshold < unitSize * 4d);
                if (!skip)
                {
                    skip = !(offsetX <= unitSize * 4d);
                    if (!skip)
                    {
                        firstThreshold = offsetX;
                        secondThreshold = offsetY;
                        UpdateRanges();
                    }
                    else
                    {
                        // When firstThreshold is set to the four-unit limit, secondThreshold is
                        // checked against a limit two units beyond it. With unitSize 5,
                        // firstThreshold becomes 20 and the limit is 30. A secondThreshold below
                        // 30 becomes offsetY if offsetY is at most 30, otherwise 30.
                        firstThreshold = unitSize * 4d;
                        skip = !(secondThreshold < firstThreshold + unitSize * 2d);
                        if (!skip)
                        {
                            skip = !(offsetY <= firstThreshold + unitSize * 2d);
                            if (!skip)
                            {
                                secondThreshold = offsetY;
                                UpdateRanges();
                            }
                            else
                            {
                                secondThreshold = firstThreshold + unitSize * 2d;
                            }
                        }
                    }
                }
            }
            else
            {
                // Setups four and seven: firstThreshold is set to two units whatever its old
                // value. secondThreshold then follows the same two-units-beyond rule; with
                // unitSize 5, firstThreshold is 10 and the limit for secondThreshold is 20.
                skip = !isSetupFour && !isSetupSeven;
                if (!skip)
                {
                    firstThreshold = unitSize * 2d;
                    skip = !(secondThreshold < firstThreshold + unitSize * 2d);
                    if (!skip)
                    {
                        skip = !(offsetY <= firstThreshold + unitSize * 2d);
                        if (!skip)
                        {
                            secondThreshold = offsetY;
                            UpdateRanges();
                        }
                        else
                        {
                            secondThreshold = firstThreshold + unitSize * 2d;
                        }
                    }
                }
                else
                {
                    // Setups five and six only reset firstThreshold to two units and leave
                    // secondThreshold alone. Any other setup keeps both thresholds unchanged.
                    skip = !isSetupFive && !isSetupSix;
                    if (!skip)
                    {
                        firstThreshold = unitSize * 2d;
                    }
                }
            }
        }
        // The grid is worked out again for every mode, since the blind that its values use has
        // changed, and Refresh repaints it with the unit labels and thresholds.
        UpdateRanges();
        this.Refresh();
        // Listeners are notified after the repaint, once the form already shows the new values.
        NotifySettingsChanged();
    }

    /// <summary>
    /// Shows offsetX in its display form. In second-value mode it is divided by twice
    /// GetScaleFactor() and formatted; in any other mode the raw value is shown with default
    /// formatting.
    /// </summary>
    private void ShowScaleText(object sender, System.EventArgs e)
    {
        bool skip = !IsUseSecondValue();
        if (!skip)
        {
            offsetXBox.Text = (offsetX / (GetScaleFactor() * 2d)).ToString(StringTable.Get(1213460782));
        }
        else
        {
            offsetXBox.Text = offsetX.ToString();
        }
    }

    /// <summary>
    /// Mouse-wheel stepping for the X box. A positive Delta steps up, and zero or negative steps
    /// down. In second-value mode StepValue gets the direction, offsetX and unitSize as the step,
    /// and the result is converted to display form. In first-value mode the step is 10 and the
    /// result is written raw. Only the box text changes here; offsetX itself changes when that text
    /// is parsed, as ApplyScaleXText does.
    /// </summary>
    private void WheelScaleX(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        bool skip = e.Delta <= 0;
        if (!skip)
        {
            skip = !IsUseSecondValue();
            if (!skip)
            {
                // The stepped value is divided by twice GetScaleFactor(), as in ShowScaleText, so
                // the box keeps the same display unit as typed text.
                offsetXBox.Text = (this.StepValue(true, offsetX, unitSize) / (GetScaleFactor() * 2d)).ToString(StringTable.Get(1213460782));
            }
            else
            {
                skip = !IsUseFirstValue();
                if (!skip)
                {
                    // With a fixed step of 10 and no conversion, the box shows the plain stepped
                    // value. When neither mode is set, the box is not touched.
                    offsetXBox.Text = this.StepValue(true, offsetX, 10d).ToString();
                }
            }
        }
        else
        {
            skip = !IsUseSecondValue();
            if (!skip)
            {
                offsetXBox.Text = (this.StepValue(false, offsetX, unitSize) / (GetScaleFactor() * 2d)).ToString(StringTable.Get(1213460782));
            }
            else
            {
                skip = !IsUseFirstValue();
                if (!skip)
                {
                    offsetXBox.Text = this.StepValue(false, offsetX, 10d).ToString();
                }
            }
        }
    }

    /// <summary>
    /// Applies the typed X value. Commas are turned into dots before ParseOffsetInput sees the
    /// text, so "2,5" and "2.5" reach it as the same string.
    /// </summary>
    private void ApplyScaleXText(object sender, System.EventArgs e)
    {
        bool skip = activePopup == null || !activePopup.Visible;
        if (!skip)
        {
            activePopup.Close();
        }
        // Any open popup has already been closed when the new value is parsed.
        this.ParseOffsetInput(offsetXBox.Text.Replace(',', '.'));
    }

    /// <summary>
    /// Uses the same display rule as ShowScaleText, for offsetY. Here the raw branch also requires
    /// IsUseFirstValue, so when neither mode is set the box keeps its text.
    /// </summary>
    private void ShowScaleYText(object sender, System.EventArgs e)
    {
        bool skip = !IsUseSecondValue();
        if (!skip)
        {
            offsetYBox.Text = (offsetY / (GetScaleFactor() * 2d)).ToString(StringTable.Get(1213460782));
        }
        else
        {
            skip = !IsUseFirstValue();
            if (!skip)
            {
                offsetYBox.Text = offsetY.ToString();
            }
        }
    }

    /// <summary>
    /// Wheel handler for the Y box. It follows WheelScaleX step for step, with offsetY in place of
    /// offsetX.
    /// </summary>
    private void WheelScaleY(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        bool skip = e.Delta <= 0;
        if (!skip)
        {
            skip = !IsUseSecondValue();
            if (!skip)
            {
                offsetYBox.Text = (this.StepValue(true, offsetY, unitSize) / (GetScaleFactor() * 2d)).ToString(StringTable.Get(1213460782));
            }
            else
            {
                skip = !IsUseFirstValue();
                if (!skip)
                {
                    offsetYBox.Text = this.StepValue(true, offsetY, 10d).ToString();
                }
            }
        }
        else
        {
            skip = !IsUseSecondValue();
            if (!skip)
            {
                offsetYBox.Text = (this.StepValue(false, offsetY, unitSize) / (GetScaleFactor() * 2d)).ToString(StringTable.Get(1213460782));
            }
            else
            {
                skip = !IsUseFirstValue();
                if (!skip)
                {
                    offsetYBox.Text = this.StepValue(false, offsetY, 10d).ToString();
                }
            }
        }
    }

    /// <summary>
    /// Applies the typed Y value: commas become dots, and the text goes to ParseWeightInput rather
    /// than ParseOffsetInput.
    /// </summary>
    private void ApplyScaleYText(object sender, System.EventArgs e)
    {
        bool skip = activePopup == null || !activePopup.Visible;
        if (!skip)
        {
            activePopup.Close();
        }
        this.ParseWeightInput(offsetYBox.Text.Replace(',', '.'));
    }

    /// <summary>
    /// Sets the form's cursor to a hand; ShowDefaultCursor below puts it back to the default.
    /// </summary>
    private void ShowHandCursor(object sender, System.EventArgs e)
    {
        this.Cursor = System.Windows.Forms.Cursors.Hand;
    }

    private void ShowDefaultCursor(object sender, System.EventArgs e)
    {
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }

    /// <summary>
    /// Toggles the ComboPainter window. When none exists or the last one is hidden, a new one is
    /// created 400 pixels left of and 10 pixels above the form's Location and shown. When one is
    /// visible and IsOnTop() reports true, the click closes it. Otherwise it is expanded, brought
    /// into view and focused.
    /// </summary>
    private void OpenHelpPopup(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // skip is true only when a ComboPainter exists and is visible; a hidden one is replaced by
        // a new window, not reused.
        bool skip = comboPainter != null && comboPainter.Visible;
        if (!skip)
        {
            comboPainter = new ComboPainter(this, new System.Drawing.Point(Location.X - 400, Location.Y - 10), false, 0, 0);
            comboPainter.Show();
        }
        else
        {
            skip = !comboPainter.IsOnTop();
            if (!skip)
            {
                comboPainter.Close();
            }
            else
            {
                // The window is expanded before it is brought into view and given focus.
                comboPainter.SetExpanded(true);
                comboPainter.BringToView();
                comboPainter.Focus();
            }
        }
    }
}
