using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace dalmetia
{
    public static class RichEditControlExtensions
    {
        public static void AddLine(this RichEditControl richEdit, string text, System.Drawing.Color color = default(System.Drawing.Color), bool newLine = true, bool scrollToEnd = true)
        {
            richEdit.AddText(newLine ? text + "\n" : text, color, default(float), scrollToEnd);
        }

        public static void AddText(this RichEditControl richEdit, string text, System.Drawing.Color color = default(System.Drawing.Color), float fontSize = default(float), bool scrollToEnd = true)
        {
            //在末尾追加文字: 可指定颜色和字号
            int start = richEdit.TextLength;
            richEdit.AppendText(text);
            richEdit.Select(start, richEdit.TextLength - start);
            richEdit.SelectionColor = color.IsEmpty ? richEdit.ForeColor : color;
            richEdit.SelectionFont = fontSize > 0 ? new System.Drawing.Font(richEdit.Font.FontFamily, fontSize) : richEdit.Font;
            richEdit.Select(richEdit.TextLength, 0);
            if (scrollToEnd)
                richEdit.ScrollToLastEx();
        }

        public static void AddLog(this RichEditControl richEdit, string message, System.Drawing.Color color = default(System.Drawing.Color), bool scrollToEnd = true)
        {
            richEdit.AddLine(System.DateTime.Now.ToString("HH:mm:ss") + " " + message, color, true, scrollToEnd);
        }

        public static void SetBackColorEx(this RichEditControl richEdit, int start, int length, System.Drawing.Color color)
        {
            richEdit.Select(start, length);
            richEdit.SelectionBackColor = color;
            richEdit.Select(richEdit.TextLength, 0);
        }
        public static void SetForeColorEx(this RichEditControl richEdit, int start, int length, System.Drawing.Color color)
        {
            richEdit.Select(start, length);
            richEdit.SelectionColor = color;
            richEdit.Select(richEdit.TextLength, 0);
        }

        public static void ClearBackColor(this RichEditControl richEdit)
        {
            richEdit.SetBackColorEx(0, richEdit.TextLength, richEdit.BackColor);
        }

        public static void ClearForeColor(this RichEditControl richEdit)
        {
            richEdit.SetForeColorEx(0, richEdit.TextLength, richEdit.ForeColor);
        }

        public static void ScrollToLastEx(this RichEditControl richEdit)
        {
            richEdit.Select(richEdit.TextLength, 0);
            richEdit.ScrollToCaret();
        }
    }
}
