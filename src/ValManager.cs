using System.Windows.Forms;

internal sealed class ValManager
{
    internal static ValManager ManageManager = new ValManager();

    internal static string ConcatInterceptor(ValManager proxy)
    {
        return Application.ExecutablePath;
    }
}
