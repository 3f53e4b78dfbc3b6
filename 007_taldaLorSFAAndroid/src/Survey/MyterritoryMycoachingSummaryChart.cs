/*
 * Draws a square chart of concentric progress rings, one ring per item in ListFans, with a filled
 * disc and two texts in the middle. init derives the outer ring bounds from Width and sets up the
 * paints. OnDraw calls init again on every draw because Width is still zero when the constructors
 * run. For each ring it draws an arc up to MaxAngle and a second one over it up to Angle, then the
 * labels, and steps inward by distance for the next ring.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Lang;
using System;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Survey
{
   
    public class MyterritoryMycoachingSummaryChart : global::Android.Views.View
    {
        public float left;

        private Paint _centerPaint = new Paint(PaintFlags.AntiAlias);
        private Paint _centerPaintText = new Paint(PaintFlags.AntiAlias);

        private Paint _outPaintText = new Paint(PaintFlags.AntiAlias);
        private List<Paint> _outPaints = new List<Paint>();

        /// <summary>
        /// init overwrites these starting values, deriving all four bounds from Width.
        /// </summary>
        public float top = 25f;
        public float right = 370f;
        public float bottom = 395f;
        public float distance = 40f;
        private Context context = null;

        public IList<MyTerritorySummaryScore> ListFans { get; set; }
        public string CenterLeftDescription { get; set; }
        public string CenterRightDescription { get; set; }

        public MyterritoryMycoachingSummaryChart(Context context, global::Android.Util.IAttributeSet attrs):base(context,attrs)
        {
            this.context = context;
            init();
        }

        public MyterritoryMycoachingSummaryChart(Context context) : base(context)
        {
            try
            {
                this.context = context;
                init();
            }
            catch (System.Exception ex) {

                Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Integer division on Width means a Width of 600 puts the outer ring at 100 to 500, and a
        /// Width of 601 gives the same bounds.
        /// </summary>
        void init()
        {
            //设置中心图的圆心
            left = this.Width/6;
            // top and bottom use Width rather than Height, which works because OnMeasure makes the
            // view square.
            top = this.Width / 6;
            right = this.Width * 5 / 6;
            bottom = this.Width * 5 / 6;
            distance = context.Resources.GetDimension(Resource.Dimension.survey_summary_view_arc_distance);
            //------------------------------------------
            //中心图片设定
            _centerPaint.SetStyle(Paint.Style.Fill);
            _centerPaint.Color = this.Resources.GetColor(Resource.Color.welcome_main_bg);
            _centerPaint.AntiAlias = true;

            // The list is cleared first because init runs on every draw; without this it would
            // grow each frame, while OnDraw only uses indexes 0 and 1.
            _outPaints.Clear();
            Paint p1 = new Paint(PaintFlags.AntiAlias);
            p1.SetStyle(Paint.Style.Stroke);
            p1.Color = this.Resources.GetColor(Resource.Color.blue);
            p1.StrokeWidth = context.Resources.GetDimension(Resource.Dimension.survey_summary_view_arc_width);
            _outPaints.Add(p1);

            Paint p2 = new Paint(PaintFlags.AntiAlias);
            p2.SetStyle(Paint.Style.Stroke);
            p2.Color = this.Resources.GetColor(Resource.Color.welcome_main_bg);
            p2.StrokeWidth = context.Resources.GetDimension(Resource.Dimension.survey_summary_view_arc_width); ;
            _outPaints.Add(p2);
            //设置中心图标字体
            _centerPaintText.SetStyle(Paint.Style.Fill);
            _centerPaintText.Color = this.Resources.GetColor(Resource.Color.welcome_button_color);
            //------------------------------------------
            //外圆参数
            _outPaintText.SetStyle(Paint.Style.Fill);
            _outPaintText.Color = this.Resources.GetColor(Resource.Color.blue);
            _outPaintText.TextSize = context.Resources.GetDimension(Resource.Dimension.survey_summary_view_arc_text_size);
            //------------------------------------------
                
        }

        protected override void OnDraw(Canvas canvas)
        {
            try
            {
                 init();
                // With no data nothing is drawn, not even the center disc; more than ten items
                // also draw nothing.
                if (ListFans == null)
                {
                    return;
                }
                if (ListFans.Count > 10) {
                    return;
                }
                if (ListFans.Count > 4)
                {
                    _outPaints[0].StrokeWidth = context.Resources.GetDimension(Resource.Dimension.survey_summary_view_arc_width);
                    _outPaints[1].StrokeWidth = context.Resources.GetDimension(Resource.Dimension.survey_summary_view_arc_width);
                    _outPaintText.TextSize = context.Resources.GetDimension(Resource.Dimension.survey_summary_view_arc_text_size);
                    distance = context.Resources.GetDimension(Resource.Dimension.survey_summary_view_arc_distance);
                }


                // These working copies shrink per ring, so the fields keep the outer bounds for
                // the next draw.
                float tleft = left;
                float ttop = top;
                float tright = right;
                float tbottom = bottom;
                //动态进度条
                for (int i = 0; i < ListFans.Count; i++)
                {
                    float angle_Max = float.Parse(ListFans[i].MaxAngle.ToString());
                    float angle = float.Parse(ListFans[i].Angle.ToString());

                    // The first ring uses the outer bounds and each later ring is inset by
                    // distance on every side. Width 600 and distance 40 give rings at 100–500,
                    // 140–460 and 180–420.
                    if (i != 0)
                    {
                        tleft = tleft + distance;
                        ttop = ttop + distance;
                        tright = tright - distance;
                        tbottom = tbottom - distance;
                    }
                    // Both arcs start at -90 degrees, the 12 o'clock position, and sweep
                    // clockwise. The first uses _outPaints[0] up to MaxAngle and the second uses
                    // _outPaints[1] over it up to Angle.
                    RectF rectF;

                        Path path;
                        Path path1;

                        //弧形容器
                        rectF = new RectF(              tleft, ttop,tright,tbottom);
               
                        //绘制背景进度条
                        canvas.DrawArc(rectF, -90, angle_Max, false, _outPaints[0]);
                   
                        //绘制彩色进度条
                        canvas.DrawArc(rectF, -90, angle, false, _outPaints[1]);
                    
                    //进度条说明文字路径
                    string textName = ListFans[i].Name + " " + ListFans[i].Score;
                    string textDescription = ListFans[i].Description;

                    // Estimates the label's angular span by treating each character as half the
                    // text size wide and turning that arc length into degrees over this ring's
                    // diameter. Ten characters at size 20 on a 400-pixel ring give about 28.6
                    // degrees.
                    float  ponit_angle = 180 * textName.Length * _outPaintText.TextSize / 3.1415927f / (tright - tleft);

                    path = new Path();
                        // The name path starts that many degrees plus 5 before 12 o'clock, so the
                        // label ends just short of the ring's start; with 28.6 degrees it begins
                        // at about -123.6.
                        path.AddArc(rectF, -90 - ponit_angle-5, 180);

                        path1 = new Path();
                        // The description starts 5 degrees after the end of the MaxAngle arc and
                        // has up to 90 degrees of path.
                        path1.AddArc(rectF, -90 + angle_Max+5, 90);

                    canvas.DrawTextOnPath(textName, path, 0, 10, _outPaintText);
                    canvas.DrawTextOnPath(textDescription, path1, 0, 10, _outPaintText);
                    
                }


                //圆形图
                tleft = tleft+ distance - distance / 2;
                ttop = ttop + distance - distance / 2;
                tright = tright - (distance - distance / 2);
                tbottom = tbottom - (distance - distance / 2);
                RectF bigOvalB = new RectF(tleft, ttop, tright, tbottom);
                canvas.DrawArc(bigOvalB, 0, 360 , true, _centerPaint);
                // The left text is half the disc's diameter tall, starts one sixth in and sits on
                // a baseline two thirds down. The right text below is one fifth tall and placed
                // four fifths across.
                _centerPaintText.TextSize =  (tbottom - ttop)/2;
                canvas.DrawText(CenterLeftDescription, tleft+((tright - tleft) * 1 / 6), ttop+((tbottom - ttop) * 2 / 3), _centerPaintText);
                _centerPaintText.TextSize = (tbottom - ttop) / 5;
                canvas.DrawText(CenterRightDescription , tleft + ((tright - tleft) * 4 / 5), ttop + ((tbottom - ttop) * 2 / 3) , _centerPaintText);

            }
            catch (System.Exception ex)
            {

                Log.Exception(ex, "N/A");
            }
        }
        /// <summary>
        /// The width spec is passed for both dimensions, so the view is always square and the
        /// height spec is ignored.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(widthMeasureSpec, widthMeasureSpec);
        }
    }
}
