using System.Diagnostics;

internal sealed class DebugWriteLineProxy
{
    internal static DebugWriteLineProxy Instance = new DebugWriteLineProxy();

    internal static void WriteLine(string message, string category, DebugWriteLineProxy proxy)
    {
        Debug.WriteLine(message, category);
    }
}
