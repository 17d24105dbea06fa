using System;
using System.Drawing;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using Xunit;

namespace JdLinkApp.Tests
{
    /// <summary>dalmetia 的日期/颜色/线条/状态按钮等控件</summary>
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
                d.DateTime = new DateTime(2026, 12, 10);
                d.DateEditControl.Properties.DisplayFormat.FormatString = "";   // 无显示格式: 按日期的默认写法
                Assert.Equal(d.DateTime.ToString(), d.GetDateStringEx());
                d.DateEditControl.Properties.DisplayFormat.FormatString = null;
                Assert.Equal(d.DateTime.ToString(), d.GetDateStringEx());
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

        [Fact]
        public void SpinEditEx_ValueShowsAsTextAndRaisesBtnClick()
        {
            Shown(new SpinEditEx(), s =>
            {
                int clicks = 0;
                s.BtnClick += (o, e) => clicks++;
                s.EditValue = 12m;
                Assert.Equal("12", s.Text);
                Assert.True(clicks > 0);
                s.EnabledMouseEffect = false;
                Assert.Equal(s.SpinEditControl.Height, s.Height);
                Assert.NotEqual(s.ForeColor.ToArgb(), s.SpinEditControl.Properties.Appearance.BackColor.ToArgb());   // 字色不与底色相同
            });
        }

        [Fact]
        public void StatusButton_KeepsFixedSize_ShowsStatusImage_Clicks()
        {
            Shown(new StatusButton(), b =>
            {
                int clicks = 0;
                b.BtnClick += (o, e) => clicks++;
                b.FixedWidth = 80;
                b.FixedHeight = 30;
                Assert.Equal(new Size(80, 30), b.Size);
                b.ButtonStatus = true;
                var pic = (PictureEdit)b.Controls[0];
                Assert.Equal(27, pic.Controls[0].Left);
                using (Bitmap img = new Bitmap(pic.Image))
                    Assert.NotEqual(0, img.GetPixel(1, 1).A);
                b.ButtonStatus = false;
                Assert.Equal(33, pic.Controls[0].Left);
                Raise(pic, "OnClick", EventArgs.Empty);
                Assert.Equal(1, clicks);
            });
        }

        [Fact]
        public void StatusImageControlGroup_ActsAsRadioGroup()
        {
            Image def = new Bitmap(4, 4), hov = new Bitmap(4, 4), pre = new Bitmap(4, 4);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            var a = new StatusImageControl { DefaultImage = def, HoveredImage = hov, PressedImage = pre };
            var b = new StatusImageControl { DefaultImage = def, HoveredImage = hov, PressedImage = pre };
            panel.Controls.Add(a);
            panel.Controls.Add(b);
            object selected = null;
            StatusImageControlGroup.SetSameGroup((o, e) => selected = o, a, b);
            Shown(panel, p =>
            {
                a.PerformClick();
                Assert.True(a.Checked);
                b.PerformClick();
                Assert.False(a.Checked);
                Assert.True(b.Checked);
                Assert.Same(b, selected);
                Assert.Same(pre, ((PictureEdit)b.Controls[0]).Image);
                Assert.Same(def, ((PictureEdit)a.Controls[0]).Image);
            });
        }

        [Fact]
        public void StepViewer_StepsWithinBounds_PaintsCurrentStep()
        {
            var v = new StepViewer { Size = new Size(400, 100) };
            v.ListDataSource = new System.Collections.Generic.List<StepEntity> { new StepEntity(0, "甲", ""), new StepEntity(0, "乙", ""), new StepEntity(0, "丙", "") };
            Shown(v, s =>
            {
                Assert.Equal(0, s.PreStep());
                s.CurrentStep = 2;
                Assert.Equal(3, s.NextStep());
                Assert.Equal(3, s.NextStep());
                Assert.Equal(2, s.PreStep());
                using (Bitmap b = Snap(s))
                {
                    Assert.Equal(Color.FromArgb(64, 93, 151).ToArgb(), b.GetPixel(4 + 30, 30).ToArgb());
                    Assert.Equal(Color.FromArgb(90, 161, 251).ToArgb(), b.GetPixel(104 + 30, 30).ToArgb());
                }
            }, 400, 100);
        }

        static void Raise(Control c, string method, EventArgs e)
            => typeof(Control).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { e });

        [Fact]
        public void ButtonEditEx_ButtonClicks_WorkStatus_DecimalInput()
        {
            Shown(new ButtonEditEx(), b =>
            {
                int clicks = 0;
                b.BtnClick += (o, e) => clicks++;
                ButtonEdit edit = b.ButtonEditControl;
                edit.PerformClick(edit.Properties.Buttons[0]);
                Assert.Equal(1, clicks);

                b.WorkStatus = ButtonEditEx.EWorkStatus.eWorkStatusHalfOpen;
                Assert.True(edit.ReadOnly);
                b.WorkStatus = ButtonEditEx.EWorkStatus.eWorkStatusAsLineEit;
                Assert.False(edit.ReadOnly);
                Assert.False(edit.Properties.Buttons[0].Visible);
                b.WorkStatus = ButtonEditEx.EWorkStatus.eWorkStatusDisabled;
                Assert.False(edit.Enabled);

                b.BeUsedAsDecimal(2);
                b.Text = "-1.2";
                edit.SelectionStart = 4;
                Func<char, bool> accepts = ch => { var e = new KeyPressEventArgs(ch); Raise(edit, "OnKeyPress", e); return !e.Handled; };
                Assert.True(accepts('3'));
                Assert.True(accepts('\b'));
                b.Text = "-1.23";
                edit.SelectionStart = 5;
                Assert.False(accepts('4'));
                Assert.False(accepts('.'));
                Assert.False(accepts('-'));
                Assert.False(accepts('x'));
            });
        }

        [Fact]
        public void BstOptionBtn_ClickSelects_StyleColours_MouseEffectNeedsBothEvents()
        {
            Shown(new BstOptionBtn { BtnText = "选项" }, b =>
            {
                int clicks = 0, effecting = 0;
                b.BtnClick += (o, e) => clicks++;
                b.MouseEffecting += (o, e) => effecting++;
                Assert.Equal(BstBtnStyleEnum.Default, b.Style);
                Raise(b.lbl, "OnClick", EventArgs.Empty);
                Assert.True(b.Checked);
                Assert.Equal(1, clicks);
                Assert.Equal(BstBtnStyleEnum.Primary, b.Style);
                Assert.Equal(Color.FromArgb(51, 122, 183), b.lbl.BackColor);
                b.Checked = false;
                Assert.Equal(Color.White, b.lbl.BackColor);

                Raise(b.lbl, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
                Assert.Equal(b.HoverColor, b.lbl.BackColor);
                Assert.Equal(0, effecting);
                Raise(b.lbl, "OnMouseLeave", EventArgs.Empty);
                Assert.Equal(Color.White, b.lbl.BackColor);
                b.MouseEffected += (o, e) => { };
                Raise(b.lbl, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
                Assert.Equal(1, effecting);
            });
        }

        [Fact]
        public void CheckCode_NewCodeOfCharCount_OnLoadAndClick()
        {
            Shown(new CheckCode(), c =>
            {
                Assert.Equal(4, c.CodeString.Length);
                c.CharCount = 6;
                string code = c.CodeString;
                Assert.Matches("^[2-9A-HJ-NP-Z]{6}$", code);
                var pic = (PictureEdit)c.Controls[0];
                for (int i = 0; i < 5 && c.CodeString == code; i++) Raise(pic, "OnClick", EventArgs.Empty);
                Assert.NotEqual(code, c.CodeString);
                Assert.Equal(c.Size, pic.Image.Size);
            });
        }

        [Fact]
        public void BoardNews_RollsItems_EmptyShowsNotice_ClickRaisesBtnClick()
        {
            var board = new BoardNews { SwitchInterval = 30 };
            board.BoardMsgLst = Newtonsoft.Json.Linq.JArray.Parse("[{id:'a',title:'一'},{id:'b',title:'二'}]");
            Shown(board, b =>
            {
                int clicks = 0;
                b.BtnClick += (o, e) => clicks++;
                Assert.Equal("a", b.CurrentBoardId);
                var seen = new System.Collections.Generic.HashSet<string>();
                for (int i = 0; i < 40 && seen.Count < 2; i++) { System.Threading.Thread.Sleep(10); Application.DoEvents(); seen.Add(b.CurrentBoardId); }
                Assert.Contains("b", seen);
                ((SimpleButton)b.Controls[2]).PerformClick();
                Assert.Equal(1, clicks);
                b.BoardMsgLst = new Newtonsoft.Json.Linq.JArray();
                Assert.Null(b.CurrentBoardId);
                Assert.True(b.Controls[1].Visible);
                Assert.False(b.Controls[0].Visible);
            });
        }

        [Fact]
        public void BstTableLayoutControl_RowsOfTitleAndContent_SpansAndClear()
        {
            Shown(new BstTableLayoutControl { Dock = DockStyle.Fill }, t =>
            {
                var edit = new TextEdit();
                t.AddCategory("基本");
                t.AddContent("名称", edit);
                t.AddHLine();
                TableLayoutPanel p = t.xTableLayoutPanel;
                Assert.Equal(3, p.RowCount);
                Assert.Equal(new TableLayoutPanelCellPosition(1, 1), p.GetPositionFromControl(edit));
                Assert.Equal(2, p.GetColumnSpan(p.GetControlFromPosition(0, 2)));
                t.ClearControls();
                Assert.Equal(0, p.Controls.Count);
                Assert.Equal(0, p.RowCount);
            });
        }
    }
}
