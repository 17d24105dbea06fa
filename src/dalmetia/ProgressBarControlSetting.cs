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
        [MethodImpl(MethodImplOptions.NoInlining)] public static void Setting(ProgressBarControl progressBar, string title = "任务进度")
        {
            progressBar.Properties.ShowTitle = true;
            progressBar.Properties.PercentView = false;
            progressBar.Properties.CustomDisplayText += delegate (object sender, CustomDisplayTextEventArgs e)
            {
                e.DisplayText =$"{title}:{(Int32)e.Value }%";
            };
        } 
    } 
}
