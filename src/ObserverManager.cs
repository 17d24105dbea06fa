using System.Windows.Forms;

internal sealed class ObserverManager
{
    internal static ObserverManager GetModel = new ObserverManager();

    internal static void ConcatInterceptor(bool value, ObserverManager proxy)
    {
        Application.SetCompatibleTextRenderingDefault(value);
    }
}
