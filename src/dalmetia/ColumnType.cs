namespace dalmetia
{
    /// <summary>
    /// Lowercase type name strings. Ordinary string equality against them is case-sensitive.
    /// </summary>
    public class ColumnType
    {
        public const string TypeString = "string";
        public const string TypeInt32 = "int32";
        public const string TypeBool = "bool";
        public const string TypeJson = "json";
        /// <summary>
        /// Only calls to the static methods run this. Const reads do not, since consts are inlined.
        /// </summary>
        static ColumnType()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            dalmetia.Polices.AttrServerPolicy.PrintAuthentication();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            VerifyStrategy();
        }

        internal static void SelectStrategy()
        {
        }

        internal static void DefineStrategy()
        {
        }

        internal static bool PrintStrategy()
        {
            return true;
        }

        private static ColumnType IncludeStrategy;

        internal static ColumnType ListStrategy()
        {
            {
                return null;
            }
        }

        internal static void VerifyStrategy()
        {
        }
    }
}
