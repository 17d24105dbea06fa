using System.Diagnostics;

internal sealed class RefManager
{
    internal static RefManager CompareManager = new RefManager();

    internal static void ConcatInterceptor(string message, string category, RefManager proxy)
    {
        Debug.WriteLine(message, category);
    }
}
