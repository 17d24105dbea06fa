using System.Windows.Forms;

internal sealed class MethodManager
{
    internal static MethodManager FillModel = new MethodManager();
    internal static MethodManager CompareModel = new MethodManager();

    internal static void ConcatInterceptor(MethodManager proxy)
    {
        if (proxy == FillModel) Application.Exit();
        else if (proxy == CompareModel) Application.EnableVisualStyles();
    }
}
