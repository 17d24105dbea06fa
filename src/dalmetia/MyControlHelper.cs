using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using dalmetia.Polices;

namespace dalmetia 
{
    public class MyControlHelper 
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetDataSource(ComboBox comboBox, IList<MyComboItem> items)
          { comboBox.DataSource = items; comboBox.DisplayMember = "Text"; comboBox.ValueMember = "Value"; }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetDataSource(ComboBoxEdit comboBox, IList<MyComboItem> items)
          { comboBox.SetDataSourceEx(items); }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetDataSource(ListBoxControl listBox, IList<MyComboItem> items)
          { listBox.DataSource = items; listBox.DisplayMember = "Text"; listBox.ValueMember = "Value"; }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void DoEventsSafe()
        { try { Application.DoEvents(); } catch { } }

        /// <param name="milliseconds">毫秒</param>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void Wait(int milliseconds)
          { ThreadWaiting.WaitMs(milliseconds); }

        [MethodImpl(MethodImplOptions.NoInlining)] public static Size MeasureText(string text, Font font)
        { return TextRenderer.MeasureText(text, font);}
    }
}
