// Stand-in for Mono.Android: android.graphics.Matrix, a 2D affine transform (x' = ScaleX·x + SkewX·y + TransX, y' = SkewY·x + ScaleY·y + TransY).
namespace Android.Graphics
{
    public class Matrix : Java.Lang.Object
    {
        internal double ScaleX = 1, SkewX, TransX, SkewY, ScaleY = 1, TransY;

        /// <summary>Follows the transform with a rotation of degrees (clockwise on the screen) about the origin.</summary>
        public bool PostRotate(float degrees)
        {
            double r = degrees * System.Math.PI / 180, c = System.Math.Cos(r), s = System.Math.Sin(r);
            (ScaleX, SkewX, TransX, SkewY, ScaleY, TransY) = (c * ScaleX - s * SkewY, c * SkewX - s * ScaleY, c * TransX - s * TransY,
                s * ScaleX + c * SkewY, s * SkewX + c * ScaleY, s * TransX + c * TransY);
            return true;
        }
    }
}
