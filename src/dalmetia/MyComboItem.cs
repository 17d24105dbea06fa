namespace dalmetia
{
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Runtime.CompilerServices;

    public class MyComboItem
    {
        private string _text;

        private object _value;

        private static MyComboItem SetupReg;

        static MyComboItem()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            PatchReg();
            ComputeReg();
            AddReg();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool NewReg()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MyComboItem CreateReg()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ComputeReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DestroyReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PatchReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddReg()
        {
        }

        public string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _text = value;
            }
        }

        public object Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _value = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyComboItem()
            : this(null, null)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyComboItem(string text, object value)
        {
            _text = text;
            _value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return _text;
        }
    }
}
