using System;
using System.Drawing;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using Xunit;

namespace JdLinkApp.Tests
{
    /// <summary>issue 10: dalmetia 的日期/颜色/线条/状态按钮等控件</summary>
    public class DalmetiaControlsTests
    {
        /// <summary>在窗体里显示控件并处理消息后执行 check</summary>
        internal static void Shown<T>(T ctl, Action<T> check, int width = 300, int height = 120) where T : Control
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                using (var host = new Form { ClientSize = new Size(width, height) })
                {
                    host.Controls.Add(ctl);
                    host.Show();
                    Application.DoEvents();
                    check(ctl);
                }
            });
        }

        internal static Bitmap Snap(Control c)
        {
            var bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(Point.Empty, c.Size));
            return bmp;
        }

        [Fact]
        public void DateEditEx_PopupPaintsPenColor_ReadOnlyGetsNoPopup()
        {
            Shown(new DateEditEx { EnabledMouseEffect = true, LineColor = Color.Gray, CurPenColor = Color.Red }, d =>
            {
                d.DateEditControl.Properties.ReadOnly = true;
                d.DateEditControl.ShowPopup();
                Assert.Equal(Color.Gray, d.LineColor);
                d.DateEditControl.Properties.ReadOnly = false;
                d.DateEditControl.ShowPopup();
                Assert.Equal(Color.Red, d.LineColor);
            });
        }

        [Fact]
        public void ColorPicker_ShowsPickedColor()
        {
            Shown(new ColorPicker(), p =>
            {
                p.TargetColor = Color.Orange;
                Assert.Equal(Color.Orange, p.TargetColor);
                Assert.Equal(Color.Orange, p.Controls[0].BackColor);
            });
        }

        [Fact]
        public void ImageFlowLayoutPanel_FlowsAndScrollsImages()
        {
            var panel = new ImageFlowLayoutPanel { Dock = DockStyle.Fill };
            for (int i = 0; i < 12; i++)
                panel.Controls.Add(new PictureEdit { Size = new Size(60, 60), Image = new Bitmap(60, 60) });
            Shown(panel, p =>
            {
                Assert.True(p.Controls[1].Left > p.Controls[0].Left);
                Assert.True(p.Controls[11].Top > p.Controls[0].Top);
                Assert.True(p.VerticalScroll.Visible);
            }, 200, 150);
        }

        [Fact]
        public void Lines_DrawInTheirColour()
        {
            Shown(new DotLine { ForeColor = Color.Blue, Size = new Size(100, 9) }, l =>
            {
                using (Bitmap b = Snap(l))
                    Assert.Equal(Color.Blue.ToArgb(), b.GetPixel(0, 4).ToArgb());
            });
        }
    }
}
