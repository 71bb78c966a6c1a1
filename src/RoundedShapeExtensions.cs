/*
 * Provides a ListToken and StringToken pair and Graphics extensions that draw or fill rectangles
 * with rounded corners. The public Draw and Fill methods build a path with CreateRoundedPath,
 * switch on anti-aliasing, paint, restore the previous smoothing mode and dispose the path; the
 * int overloads convert to float and forward. CreateRoundedPath picks a plain rectangle, four
 * corner arcs or, when the radius reaches half the shorter side, a capsule from CreateCapsulePath.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// Inherits StringToken's number 19 and sets its value from GetText().Clone().
/// </summary>
public sealed class ListToken : StringToken {

    public ListToken(Tools.Lexer lexer)
        : base(lexer) {
        SetValue(GetText().Clone());
    }
}

internal static class RoundedShapeExtensions {

    private static GraphicsPath CreateRoundedPath(this Graphics graphics, RectangleF bounds, float radius) {
        GraphicsPath path = new GraphicsPath();
        // A zero or negative radius gives square corners.
        if (radius <= 0f) {
            path.AddRectangle(bounds);
            path.CloseFigure();
            return path;
        }
        // A radius this large would make the corner arcs meet or overlap, so the shape becomes a
        // capsule; for a 100 by 40 box any radius of 20 or more takes this branch. The path built
        // so far is disposed first because a new one is returned.
        if (radius >= Math.Min(bounds.Width, bounds.Height) / 2d) {
            path.Dispose();
            return CreateCapsulePath(graphics, bounds);
        }
        // Example: radius 10 on a box at (0,0) sized 100 by 40 gives 20 by 20 corner squares at
        // (0,0), (80,0), (80,20) and (0,20), visited clockwise from the top-left.
        float diameter = radius * 2f;
        RectangleF corner = new RectangleF(bounds.Location, new SizeF(diameter, diameter));
        path.AddArc(corner, 180f, 90f);
        corner.X = bounds.Right - diameter;
        path.AddArc(corner, 270f, 90f);
        corner.Y = bounds.Bottom - diameter;
        path.AddArc(corner, 0f, 90f);
        corner.X = bounds.Left;
        path.AddArc(corner, 90f, 90f);
        // The straight edges come from the lines the path adds between consecutive arcs, and
        // closing the figure adds the final left edge.
        path.CloseFigure();
        return path;
    }

    private static GraphicsPath CreateCapsulePath(this Graphics graphics, RectangleF bounds) {
        GraphicsPath path = new GraphicsPath();
        try {
            // Wider than tall: two half-circles with diameter equal to the height cap the left and
            // right ends; for a 100 by 40 box at x, the caps sit at x and x + 60.
            if (bounds.Width > bounds.Height) {
                float diameter = bounds.Height;
                RectangleF cap = new RectangleF(bounds.Location, new SizeF(diameter, diameter));
                path.AddArc(cap, 90f, 180f);
                cap.X = bounds.Right - diameter;
                path.AddArc(cap, 270f, 180f);
            } else if (bounds.Width < bounds.Height) {
                float diameter = bounds.Width;
                RectangleF cap = new RectangleF(bounds.Location, new SizeF(diameter, diameter));
                path.AddArc(cap, 180f, 180f);
                cap.Y = bounds.Bottom - diameter;
                path.AddArc(cap, 0f, 180f);
            } else {
                path.AddEllipse(bounds);
            }
        } catch {
            path.AddEllipse(bounds);
        } finally {
            path.CloseFigure();
        }
        return path;
    }

    /// <summary>
    /// The path is disposed once drawn. Anti-aliasing is turned on only for this call, and the
    /// caller's smoothing mode is then restored.
    /// </summary>
    public static void DrawRoundedRect(this Graphics graphics, Pen pen, float x, float y, float width, float height, float radius) {
        GraphicsPath path = CreateRoundedPath(graphics, new RectangleF(x, y, width, height), radius);
        SmoothingMode previousMode = graphics.SmoothingMode;
        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        graphics.DrawPath(pen, path);
        graphics.SmoothingMode = previousMode;
        path.Dispose();
    }

    /// <summary>
    /// Integer overload: converts each argument to float and forwards to the float version.
    /// </summary>
    public static void DrawRoundedRect(this Graphics graphics, Pen pen, int x, int y, int width, int height, int radius) {
        DrawRoundedRect(graphics, pen, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(width), Convert.ToSingle(height), Convert.ToSingle(radius));
    }

    /// <summary>
    /// Same steps as DrawRoundedRect, but fills the interior with the brush instead of stroking the
    /// outline.
    /// </summary>
    public static void FillRoundedRect(this Graphics graphics, Brush brush, float x, float y, float width, float height, float radius) {
        GraphicsPath path = CreateRoundedPath(graphics, new RectangleF(x, y, width, height), radius);
        SmoothingMode previousMode = graphics.SmoothingMode;
        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        graphics.FillPath(brush, path);
        graphics.SmoothingMode = previousMode;
        path.Dispose();
    }

    public static void FillRoundedRect(this Graphics graphics, Brush brush, int x, int y, int width, int height, int radius) {
        FillRoundedRect(graphics, brush, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(width), Convert.ToSingle(height), Convert.ToSingle(radius));
    }
}

/// <summary>
/// Token type with the fixed number 19 and a name from StringTable by key; ListToken derives from
/// it.
/// </summary>
public class StringToken : TokenBase2 {

    public StringToken(Tools.Lexer lexer)
        : base(lexer) {
    }

    public override string yyname {
        get {
            string name = StringTable.Get(1213451114);
            return name;
        }
    }

    public override int yynum {
        get {
            int number = 19;
            return number;
        }
    }
}
