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
                return _formHost;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _formHost = value;
            }
        }

        public System.Action ActivatedAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _activatedAction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _activatedAction = value;
            }
        }

        public System.Action EnterAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _enterAction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _enterAction = value;
            }
        }

        public System.Action EscAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _escAction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _escAction = value;
            }
        }

        public System.Action<KeyPressEventArgs> OtherAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _otherAction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _otherAction = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KeyPressBinder(Form formHost)
        {
            _formHost = formHost;
            _formHost.KeyPreview = true;
            _formHost.KeyPress += Form_KeyPress;
            _formHost.Activated += Form_Activated;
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
            if (e.KeyChar == (char)Keys.Enter && _enterAction != null)
            {
                _enterAction();
                e.Handled = true;
            }
            else if (e.KeyChar == (char)Keys.Escape && _escAction != null)
            {
                _escAction();
                e.Handled = true;
            }
            else
            {
                _otherAction?.Invoke(e);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form_Activated(object sender, EventArgs e)
        {
            _activatedAction?.Invoke();
        }
    }
}
