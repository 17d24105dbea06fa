namespace dalmetia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class KeyPressBinder
    {
        private Form _formHost;

        private System.Action _activatedAction;

        private System.Action _enterAction;

        private System.Action _escAction;

        private System.Action<KeyPressEventArgs> _otherAction;

        private static KeyPressBinder OrderReg;

        public Form FormHost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public System.Action ActivatedAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public System.Action EnterAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public System.Action EscAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public System.Action<KeyPressEventArgs> OtherAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KeyPressBinder(Form var1)
        {
        }

        static KeyPressBinder()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            CheckReg();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            IncludeReg();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VisitReg()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static KeyPressBinder TestReg()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InstantiateReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReflectReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeReg(object a)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CheckReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IncludeReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form_Activated(object sender, EventArgs e)
        {
        }
    }
}
