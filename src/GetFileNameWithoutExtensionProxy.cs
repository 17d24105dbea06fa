using System.IO;

internal sealed class GetFileNameWithoutExtensionProxy
{
    internal static GetFileNameWithoutExtensionProxy Instance = new GetFileNameWithoutExtensionProxy();

    internal static string GetFileNameWithoutExtension(string path, GetFileNameWithoutExtensionProxy proxy)
    {
        return Path.GetFileNameWithoutExtension(path);
    }
}
