namespace dalmetia
{
    public static class DevControlStd
    {
        public static void InitStd(this DevExpress.XtraRichEdit.RichEditControl richEdit)
        {
            richEdit.Appearance.Text.FontStyleDelta = System.Drawing.FontStyle.Regular;

            return;
        }

        public static void InitStd(this DevExpress.XtraGrid.Views.Grid.GridView view)
        {

            view.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);

            view.ShowFindPanel();
        }

        static DevControlStd()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            FindClient();
            CalculateClient();
            SortClient();
        }

        internal static object MoveClient(int last)
        {
            return null;
        }

        internal static bool DeleteClient()
        {
            return true;
        }

        internal static void FindClient()
        {
        }

        internal static void CalculateClient()
        {
        }

        internal static void SortClient()
        {
        }
    }
}
