/*
 * Mutable value type holding four double edges, set in left, top, right, bottom order by its
 * constructor.
 */
namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// Being a struct, it is copied on assignment, so edits to a copy leave the source unchanged;
    /// default(CustomerThickness) has all four edges 0.
    /// </summary>
    public struct CustomerThickness
    {
        private double _left;
        private double _top;
        private double _right;
        private double _bottom;

        public CustomerThickness(double _l, double _t, double _r, double _b)
        {
            _left = _l;
            _top = _t;
            _right = _r;
            _bottom = _b;
        }

        public double Left { get { return _left; } set { _left = value; } }

        public double Top { get { return _top; } set { _top = value; } }

        public double Right { get { return _right; } set { _right = value; } }

        public double Bottom { get { return _bottom; } set { _bottom = value; } }

    }
}
