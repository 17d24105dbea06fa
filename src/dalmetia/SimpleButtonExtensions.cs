using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace dalmetia
{
	public static class SimpleButtonExtensions
	{
		public static bool SetLayoutItemVisible(this SimpleButton button, LayoutControl layoutControl, bool visible)
		{
			LayoutControlItem item = layoutControl.FindLayoutItemByControlEx(button);
			if (item == null)
				return false;
			item.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			return true;
		}
	}
}
