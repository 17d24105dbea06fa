using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace dalmetia
{
    public static class RichEditControlExtensions
    {
        public static void AddLine(this RichEditControl key, string cust, System.Drawing.Color res = default(System.Drawing.Color), bool iscust2 = true, bool iscaller3 = true)
        {
            key.AddText(iscust2 ? cust + "\n" : cust, res, default(float), iscaller3);
        }

        public static void AddText(this RichEditControl init, string pred, System.Drawing.Color helper = default(System.Drawing.Color), float map2 = default(float), bool removecaller3 = true)
        {
            //在末尾追加文字: 可指定颜色和字号
            int start = init.TextLength;
            init.AppendText(pred);
            init.Select(start, init.TextLength - start);
            init.SelectionColor = helper.IsEmpty ? init.ForeColor : helper;
            init.SelectionFont = map2 > 0 ? new System.Drawing.Font(init.Font.FontFamily, map2) : init.Font;
            init.Select(init.TextLength, 0);
            if (removecaller3)
                init.ScrollToLastEx();
        }

        public static void AddLog(this RichEditControl reference, string visitor, System.Drawing.Color state = default(System.Drawing.Color), bool second2close = true)
        {
            reference.AddLine(System.DateTime.Now.ToString("HH:mm:ss") + " " + visitor, state, true, second2close);
        }

        public static void SetBackColorEx(this RichEditControl reference, int row_col, int versionc, System.Drawing.Color map2)
        {
            reference.Select(row_col, versionc);
            reference.SelectionBackColor = map2;
            reference.Select(reference.TextLength, 0);
        }
        public static void SetForeColorEx(this RichEditControl param, int ID_caller, int dir_High, System.Drawing.Color ord2)
        {
            param.Select(ID_caller, dir_High);
            param.SelectionColor = ord2;
            param.Select(param.TextLength, 0);
        }

        public static void ClearBackColor(this RichEditControl value)
        {
            value.SetBackColorEx(0, value.TextLength, value.BackColor);
        }

        public static void ClearForeColor(this RichEditControl def)
        {
            def.SetForeColorEx(0, def.TextLength, def.ForeColor);
        }

        public static void ScrollToLastEx(this RichEditControl param)
        {
            param.Select(param.TextLength, 0);
            param.ScrollToCaret();
        }
    }
}
