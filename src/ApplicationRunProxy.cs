using System.Windows.Forms;

internal sealed class ApplicationRunProxy
{
    internal static ApplicationRunProxy Instance = new ApplicationRunProxy();

    internal static void Run(Form form, ApplicationRunProxy proxy)
    {
        Application.Run(form);
    }
}
