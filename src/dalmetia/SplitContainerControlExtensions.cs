using DevExpress.XtraEditors;

namespace dalmetia
{
	public static class SplitContainerControlExtensions
	{
		public static void Setting(this SplitContainerControl split)
		{
			split.FixedPanel = SplitFixedPanel.Panel1;
		}
	}
}
