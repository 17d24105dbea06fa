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
			InitializeComponent();
			DoubleBuffered = true;
			m_lineColor = System.Drawing.Color.FromArgb(135, 172, 214);
			m_enabledMouseEffect = true;
			m_foreColor = m_btnEdit.ForeColor;
			SetIdeaHeight();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
