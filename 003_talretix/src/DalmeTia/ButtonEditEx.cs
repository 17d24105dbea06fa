#region Using directives

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

namespace dalmetia
{
	public partial class ButtonEditEx : XtraUserControl
	{
		public ButtonEditEx()
		{
		}
		protected override void Dispose(bool disposing)
		{
		}
	}
}
