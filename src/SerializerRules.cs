using System;
using DevExpress.XtraSplashScreen;

internal sealed class SerializerRules
{
    internal static SerializerRules StopModel = new SerializerRules();

    internal static void ConcatInterceptor(Type type, SerializerRules proxy)
    {
        SplashScreenManager.ShowForm(type);
    }
}
