using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace dalmetia
{
    public class StepEntity
    {
        private int _StepOrder = 0;
        private string _StepName = "";
        private string _StepDesc = "";

        public int StepOrder
        {
            set { _StepOrder = value; }
            get { return _StepOrder; }
        }


        public string StepName
        {
            set { _StepName = value; }
            get { return _StepName; }
        }
        public string StepDesc
        {
            set { _StepDesc = value; }
            get { return _StepDesc; }
        }


        public StepEntity( int stepOrder, string stepName, string stepDesc)
        {
            _StepOrder = stepOrder;
            _StepName = stepName;
            _StepDesc = stepDesc;
        }
    }

    public class StepViewer : XtraUserControl
    {
        List<StepEntity> _StepSource= new List<StepEntity>();

        Color _Gray = Color.FromArgb(204,208,212);
        Color _DarkBluer = Color.FromArgb(64, 93, 151);
        Color _LightBluer = Color.FromArgb(90, 161, 251);
        Color _FontColor = Color.FromArgb(87, 89, 92);
        private int _currentstep = 0;
        System.ComponentModel.IContainer _components;
        public List<StepEntity> ListDataSource
        {
            set
            {
                _StepSource = value;
                for (int i = 0; i < _StepSource.Count; i++)
                {
                    _StepSource[i].StepOrder = (i + 1);
                }
            }
            get { return _StepSource; }
        }
        /// <summary>
        /// *****必须在设置ListDataSource以后设置起始位置，否则可能会导致某一步骤的状态无法确认*****
        /// </summary>
        public int CurrentStep
        {
            set {
                if (_StepSource == null)
                    return;
                if(value<=0 || value>_StepSource.Count)    
                {
                    return;
                }
                _currentstep = value;
                Invalidate();
                
            }
            get { return _currentstep; }
        }

        public int NextStep()
        {
            if(_currentstep==(_StepSource.Count))
            {
                return _StepSource.Count;
            }
            else
            {
            
                CurrentStep = _currentstep+1;
                return _currentstep;
            }
        }
        public int PreStep()
        {
            if (_currentstep <=1)
            {
                return 0;
            }
            else
            {
     
                CurrentStep = _currentstep -1 ;
                return _currentstep ;
            }
                

        }
        public StepViewer()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_StepSource==null)
            {
                return;
            }
            Point[] polygon = new Point[5];
            int _b_width = Height / 2;
            int b_margin = 12;
            int i = 0;
            int step = 1;
            foreach(StepEntity entity in _StepSource)
            {
                i = step++;
                 b_margin = 4 + (i - 1) * (_b_width + 50);
                 polygon[0].X = b_margin;
                 polygon[0].Y = (Height- _b_width) / 2;
                 polygon[1].X = b_margin + _b_width;
                 polygon[1].Y = (Height - _b_width) / 2;
                 polygon[2].X = b_margin + _b_width+(_b_width/2);
                 polygon[2].Y = Height / 2;
                 polygon[3].X = b_margin + _b_width;
                 polygon[3].Y = (Height + _b_width) / 2;
                 polygon[4].X = b_margin;
                 polygon[4].Y = (Height + _b_width) / 2;
                int leftX = polygon[0].X;
                polygon[0].X -= leftX;
                polygon[1].X -= leftX;
                polygon[3].X -= leftX;
                polygon[4].X -= leftX;
                polygon[2].X -= leftX-(_b_width / 2);
                //调整形状防止遮挡
                if(i==_StepSource.Count)
                {
                    polygon[1].X -= (_b_width / 2);
                    polygon[2].X -= (_b_width / 2);
                    polygon[3].X -= (_b_width / 2) ;
                }

                Bitmap bmp1 = new Bitmap(_b_width + (_b_width / 2), Height);
                Graphics gr = Graphics.FromImage(bmp1);
                Image bg;
                Color inner;
                Color fc;
                if (i == _currentstep)
                {
                    bg = Properties.Resources.bluer;
                    inner = _LightBluer;
                    fc = Color.White;


                }
                else if (i < _currentstep)
                {
                   
                    bg = Properties.Resources.darkbluer;
                    fc = Color.Black;
                    inner = _DarkBluer;
                }
                else
                {
                   
                    bg = Properties.Resources.bg;
                    inner = _Gray;
                    fc = _FontColor;
                }
                TextureBrush magicBrush = new TextureBrush(bg, System.Drawing.Drawing2D.WrapMode.Clamp, new RectangleF(0, 0, bg.Width, bg.Height));
                gr.FillPolygon(magicBrush, polygon);




                StringFormat fm = new StringFormat();
                fm.Alignment = StringAlignment.Center;
                fm.LineAlignment = StringAlignment.Center;
                Color innerc = Color.FromArgb(242, 242, 244);
                var b_content = new SolidBrush(inner);
                var b_content_c = new SolidBrush(innerc);
                Pen p1 = new Pen(b_content, 1);
                Pen p0 = new Pen(b_content_c, 3);
                gr.DrawLine(p0, polygon[0].X + 5, polygon[2].Y, polygon[3].X - (5 + (_b_width / 2)), polygon[3].Y - 5);
                gr.DrawPolygon(p1, polygon);
                
                
                e.Graphics.DrawImage(bmp1, leftX, 0, (_b_width + (_b_width / 2)), Height);
                b_content.Dispose();
                b_content = new SolidBrush(fc);
                e.Graphics.DrawString(i.ToString(), Font, b_content, polygon[0].X+(leftX+ 8), polygon[2].Y-8);



                b_margin += _b_width / 2;
                StringFormat sf_v = new StringFormat();
                sf_v.FormatFlags = StringFormatFlags.DirectionVertical;

                e.Graphics.DrawString(entity.StepName, Font, b_content, b_margin, (Height - 6 - Font.Height*entity.StepName.Length), sf_v);
                e.Graphics.DrawString(entity.StepDesc, Font, b_content, b_margin+ Font.Height, 8, sf_v);
                // 每步画完即释放所建的图像, 画笔与格式
                b_content.Dispose(); b_content_c.Dispose(); p0.Dispose(); p1.Dispose(); magicBrush.Dispose();
                fm.Dispose(); sf_v.Dispose(); gr.Dispose(); bmp1.Dispose(); bg.Dispose();


            }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // StepViewer
            // 
            this.Name = "StepViewer";
            this.Size = new System.Drawing.Size(713, 101);
            this.ResumeLayout(false);

        }
    }
}
