using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using dalmetia.Polices;

namespace dalmetia 
{
    public class ProgressBarControlSetting 
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void Setting(ProgressBarControl ident, string pol = "任务进度")
        {
            ProgressBarControl bar =ident;
            bar.Properties.ShowTitle = true;
            bar.Properties.PercentView = false;
            bar.Properties.CustomDisplayText += delegate (object sender, CustomDisplayTextEventArgs e)
            {
                e.DisplayText =$"{pol}:{(Int32)e.Value }%";
            };
        } 
    } 
}
