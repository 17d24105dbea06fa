using System.Windows.Forms;

internal sealed class SetCompatibleTextRenderingDefaultProxy
{
    internal static SetCompatibleTextRenderingDefaultProxy Instance = new SetCompatibleTextRenderingDefaultProxy();

    internal static void SetCompatibleTextRenderingDefault(bool value, SetCompatibleTextRenderingDefaultProxy proxy)
    {
        Application.SetCompatibleTextRenderingDefault(value);
    }
}
