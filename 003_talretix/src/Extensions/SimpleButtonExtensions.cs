using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace dalmetia
{
	public static class SimpleButtonExtensions
	{
		public static bool SetLayoutItemVisible(this SimpleButton btn, LayoutControl layoutControl, bool visible)
		{
			return true;
		}
	}
}
