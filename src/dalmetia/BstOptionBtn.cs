#region Using directives

using System.Windows.Forms;

#endregion

namespace dalmetia
{
	public partial class BstOptionBtn : BstControlBase
	{
		public BstOptionBtn()
		{
			InitializeComponent();
			m_btnText = lbl.Text;
			m_btnFont = lbl.Font;
			m_enabledMouseEffect = true;
			m_hoverColor = System.Drawing.Color.FromArgb(230, 230, 230);
			m_pureForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			m_selectedStyle = BstBtnStyleEnum.Primary;
			m_unSelectedStyle = BstBtnStyleEnum.Default;
			Checked = false;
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
