using System.Windows.Forms;

internal sealed class ExecutablePathProxy
{
    internal static ExecutablePathProxy Instance = new ExecutablePathProxy();

    internal static string GetExecutablePath(ExecutablePathProxy proxy)
    {
        return Application.ExecutablePath;
    }
}
