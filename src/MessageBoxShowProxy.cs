using System.Windows.Forms;

internal sealed class MessageBoxShowProxy
{
    internal static MessageBoxShowProxy Instance = new MessageBoxShowProxy();

    internal static DialogResult Show(string text, MessageBoxShowProxy proxy)
    {
        return MessageBox.Show(text);
    }
}
