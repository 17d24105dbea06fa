using System;
using DevExpress.XtraSplashScreen;

internal sealed class ShowSplashFormProxy
{
    internal static ShowSplashFormProxy Instance = new ShowSplashFormProxy();

    internal static void ShowForm(Type type, ShowSplashFormProxy proxy)
    {
        SplashScreenManager.ShowForm(type);
    }
}
