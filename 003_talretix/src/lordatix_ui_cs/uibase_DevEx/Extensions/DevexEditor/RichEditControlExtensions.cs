using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace dalmetia
{
    public static class RichEditControlExtensions
    {
        public static void AddLine(this RichEditControl key, string cust, System.Drawing.Color res = default(System.Drawing.Color), bool iscust2 = true, bool iscaller3 = true)
        {
        }

        public static void AddText(this RichEditControl init, string pred, System.Drawing.Color helper = default(System.Drawing.Color), float map2 = default(float), bool removecaller3 = true)
        {
        }

        public static void AddLog(this RichEditControl reference, string visitor, System.Drawing.Color state = default(System.Drawing.Color), bool second2close = true)
        {
        }

        public static void SetBackColorEx(this RichEditControl reference, int row_col, int versionc, System.Drawing.Color map2)
        {
        }
        public static void SetForeColorEx(this RichEditControl param, int ID_caller, int dir_High, System.Drawing.Color ord2)
        {
        }

        public static void ClearBackColor(this RichEditControl value)
        {
        }

        public static void ClearForeColor(this RichEditControl def)
        {
        }

        public static void ScrollToLastEx(this RichEditControl param)
        {
        }
    }
}
