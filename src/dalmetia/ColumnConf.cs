namespace dalmetia
{
    /// <summary>
    /// String keys for column settings. DataTypeName holds the key "DataType", not its own name.
    /// </summary>
    public class ColumnConf
    {
        public const string Caption = "Caption";
        public const string FieldName = "FieldName";
        public const string Width = "Width";
        public const string MaxWidth = "MaxWidth";
        public const string MinWidth = "MinWidth";
        public const string Visible = "Visible";
        public const string Name = "Name";
        public const string DataTypeName = "DataType";
        public const string IsExported = "IsExported";
        /// <summary>
        /// Runs once, before the first call to a static method. Reading the consts above never
        /// triggers it, because consts are inlined at compile time.
        /// </summary>
        static ColumnConf()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            InvokeStrategy();
            ReflectStrategy();
            CheckStrategy();
        }

        internal static void ReflectStrategy()
        {
        }

        internal static bool TestStrategy()
        {
            return true;
        }

        private static ColumnConf VisitStrategy;

        internal static ColumnConf InstantiateStrategy()
        {
            {
                return null;
            }
        }

        internal static void InvokeStrategy()
        {
        }

        internal static void CheckStrategy()
        {
        }
    }
}
