using System.Diagnostics;

/// <summary>
/// Trace output of the RangeForm handlers. Each name writes its one line to the trace listeners.
/// </summary>
public static class Tracer
{
    public static void Write(string text)
    {
        Trace(text);
    }

    public static void Trace(string text)
    {
        System.Diagnostics.Trace.WriteLine(text);
    }
}
