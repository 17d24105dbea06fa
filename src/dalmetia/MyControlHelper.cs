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
          { def.DataSource = pred; def.DisplayMember = "Text"; def.ValueMember = "Value"; }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetDataSource(ComboBoxEdit setup, IList<MyComboItem> pol)
          { setup.SetDataSourceEx(pol); }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetDataSource(ListBoxControl config, IList<MyComboItem> pol)
          { config.DataSource = pol; config.DisplayMember = "Text"; config.ValueMember = "Value"; }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void DoEventsSafe()
        { try { Application.DoEvents(); } catch { } }

        /// <param name="meaninit">毫秒</param>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void Wait(int meaninit)
          { ThreadWaiting.WaitMs(meaninit); }

        [MethodImpl(MethodImplOptions.NoInlining)] public static Size MeasureText(string task, Font ivk)
        { Size size = TextRenderer.MeasureText(task, ivk); return size;}
    }
}
