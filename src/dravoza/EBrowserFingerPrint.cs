using System.Windows.Forms;
using ixnotia.Gui;


namespace dravoza
{
    /// <summary>
    /// Members map to ints 0 to 9; casting any other int gives an unnamed value.
    /// </summary>
    public enum EBrowserFingerPrint:int
    {
        eBrowserFingerPrint0 = 0,
        eBrowserFingerPrint1 = 1,
        eBrowserFingerPrint2 = 2,
        eBrowserFingerPrint3 = 3,
        eBrowserFingerPrint4 = 4,
        eBrowserFingerPrint5 = 5,
        eBrowserFingerPrint6 = 6,
        eBrowserFingerPrint7 = 7,
        eBrowserFingerPrint8 = 8,
        eBrowserFingerPrint9 = 9,
    }
}
