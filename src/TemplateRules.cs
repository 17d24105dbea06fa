using System.Windows.Forms;

internal sealed class TemplateRules
{
    internal static TemplateRules CountModel = new TemplateRules();

    internal static void ConcatInterceptor(Form form, TemplateRules proxy)
    {
        Application.Run(form);
    }
}
