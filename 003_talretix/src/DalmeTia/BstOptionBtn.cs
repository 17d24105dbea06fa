#region Using directives

using System.Windows.Forms;

#endregion

namespace dalmetia
{
	public partial class BstOptionBtn : BstControlBase
	{
		public BstOptionBtn()
		{
			
		}
		protected override void Dispose(bool disposing)
		{
		}
	}
}
