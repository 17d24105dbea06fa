using System.Windows.Forms;

internal sealed class ApplicationActionProxy
{
    internal static ApplicationActionProxy Exit = new ApplicationActionProxy();
    internal static ApplicationActionProxy EnableVisualStyles = new ApplicationActionProxy();

    internal static void Invoke(ApplicationActionProxy proxy)
    {
        if (proxy == Exit) Application.Exit();
        else if (proxy == EnableVisualStyles) Application.EnableVisualStyles();
    }
}
