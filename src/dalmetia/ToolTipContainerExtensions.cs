using DevExpress.Utils;

namespace dalmetia
{
	public static class ToolTipContainerExtensions
	{
		public static void ShowHintEx(this ToolTipController toolTipController, string hintContent, string title = "温馨提示")
		{
			toolTipController.ShowHint(hintContent, title);
		}
	}
}
