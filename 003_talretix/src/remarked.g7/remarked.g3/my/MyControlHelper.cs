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
        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetDataSource(ComboBox def, IList<MyComboItem> pred)
          { }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetDataSource(ComboBoxEdit setup, IList<MyComboItem> pol)
          { }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetDataSource(ListBoxControl config, IList<MyComboItem> pol)
          { }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void DoEventsSafe()
        { }

        /// <param name="meaninit">毫秒</param>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void Wait(int meaninit)
          { ThreadWaiting.WaitMs(meaninit); }

        [MethodImpl(MethodImplOptions.NoInlining)] public static Size MeasureText(string task, Font ivk)
        { Size size = default(Size); return size;}
    }
}
