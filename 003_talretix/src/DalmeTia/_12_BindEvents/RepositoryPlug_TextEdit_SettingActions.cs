using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;

namespace dalmetia
{
    public static class TreeListSetting_Events
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static public void BindEvent_CustomDrawRowIndicator(this DevExpress.XtraTreeList.TreeList instance, int cust_min = 50, string rule = null)
        {
             
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static public void BindEvent_AutoSelectRelNodes(this DevExpress.XtraTreeList.TreeList ident, Action<DevExpress.XtraTreeList.Nodes.TreeListNode, bool> cont = null, Action<List<int>, bool> dir = null)
        {
            
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         
        static public void BindEvent_CustomDrawEmptyForeground(this DevExpress.XtraTreeList.TreeList spec, string cust = "没有数据!")
        {
             
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RestartResolver()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void QueryResolver()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PushResolver()
        {
        }
    }
}
