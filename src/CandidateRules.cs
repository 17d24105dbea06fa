using System.Windows.Forms;

internal sealed class CandidateRules
{
    internal static CandidateRules DestroyModel = new CandidateRules();

    internal static DialogResult ConcatInterceptor(string text, CandidateRules proxy)
    {
        return MessageBox.Show(text);
    }
}
