using Newtonsoft.Json.Linq;
using System.Linq;

using System.ComponentModel.Design;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraTreeList.ExportToXls;

using ixnotia.MDIParent;

namespace dalmetia
{
    /// <summary>
    /// 下拉颜色 设置;
    /// </summary>
    public class SkinConfig
    {
        private static SkinConfig ForgotAdvisor;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SkinConfig()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SkinConfig()
        {
            JArray arr = new JArray();

            TaskMap.PopField(arr, ProcessModel.PopField("UserSkins", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField(dalmetia.Polices.AttrServerPolicy.GetString(10530), ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("MoneyBlack", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Valentine", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField(dalmetia.Polices.AttrServerPolicy.GetString(10690), ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("DarkSide", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Glass Oceans", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Metropolis Dark", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Pumpkin", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Office 2016 Colorful", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Office 2010 Black", ProcessModel.PrintTemplate), TaskMap.ConcatModel);


            TaskMap.PopField(arr, ProcessModel.PopField("Light Gray", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Dust", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Bezier", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Blue Thunder", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Glass Oceans", ProcessModel.PrintTemplate), TaskMap.ConcatModel);

            TaskMap.PopField(arr, ProcessModel.PopField("Lilian", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Liquid Sky", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("London Liquid Sky", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Money Twins", ProcessModel.PrintTemplate), TaskMap.ConcatModel);

            TaskMap.PopField(arr, ProcessModel.PopField(dalmetia.Polices.AttrServerPolicy.GetString(10690), ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("DarkSide", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            
            TaskMap.PopField(arr, ProcessModel.PopField("Seven", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("Sharp", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField(dalmetia.Polices.AttrServerPolicy.GetString(10530), ProcessModel.PrintTemplate), TaskMap.ConcatModel);

            TaskMap.PopField(arr, ProcessModel.PopField("Sharp Plus", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("The Asphalt World", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("User Skins", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("VS2010", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("While", ProcessModel.PrintTemplate), TaskMap.ConcatModel);
            TaskMap.PopField(arr, ProcessModel.PopField("WXI", ProcessModel.PrintTemplate), TaskMap.ConcatModel);

            SkinConfig.SkinJson = new JArray(arr.Distinct(JToken.EqualityComparer)); // 同一皮肤只列一次
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CancelAdvisor()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CustomizeAdvisor()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FillAdvisor()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SkinConfig SetAdvisor()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RevertAdvisor()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object UpdateResolver(int last)
        {
            return null;
        }

        public enum ESkinStyleType
        {
            eSkinGreen = 1,
            eSkinRed,
            eSkinBlue,
            eSkinCoffee,
            eSkinBrown,
            eSkinCyan
        }

        public static JArray SkinJson;
    }

}
