// Stand-in for Mono.Android: android.view.ViewGroup, a view holding child views.
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
    /// <summary>
    /// Keeps child views in list order and makes this group each added child's parent; finding by
    /// id or by tag checks the group itself first, then each child's subtree in turn, depth first.
    /// A child that already has a parent is refused, as on Android. The attrs and defStyle
    /// constructors ignore those arguments, where Android reads layout attributes from them. An
    /// index past the end appends the child here, where Android throws IndexOutOfBoundsException.
    /// </summary>
    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public DescendantFocusability DescendantFocusability { get; set; }

        public virtual void AddView(View child) { AddView(child, -1, child.LayoutParameters ?? GenerateDefaultLayoutParams()); }

        public ViewGroup(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public ViewGroup(Context context, Android.Util.IAttributeSet attrs, int defStyle) : base(context) { }

        public virtual void AddView(View child, LayoutParams @params) { AddView(child, -1, @params); }

        public virtual void AddView(View child, int index) { AddView(child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams()); }

        public virtual void AddView(View child, int width, int height) { AddView(child, -1, new LayoutParams(width, height)); }

        // As on Android, params of another kind than this group's are turned into its own kind, margins kept.
        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            LayoutParams own = GenerateDefaultLayoutParams();
            if (own.GetType() != @params.GetType() && !own.GetType().IsInstanceOfType(@params))
                own.CopyFrom(@params);
            else
                own = @params;
            child.LayoutParameters = own;
            child.Parent = this;
            if (index < 0 || index > children.Count)
                children.Add(child);
            else
                children.Insert(index, child);
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
                view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (View child in children)
                child.Parent = null;
            children.Clear();
        }

        public int ChildCount { get { return children.Count; } }

        public View GetChildAt(int index) { return index >= 0 && index < children.Count ? children[index] : null; }

        public int IndexOfChild(View child) { return children.IndexOf(child); }

        internal IReadOnlyList<View> Children { get { return children; } }

        protected virtual LayoutParams GenerateDefaultLayoutParams() { return new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent); }

        internal override void ClearFocusTraversal()
        {
            base.ClearFocusTraversal();
            foreach (View child in children)
                child.ClearFocusTraversal();
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height) { }

            public int Width { get; set; }

            public int Height { get; set; }

            internal virtual void CopyFrom(LayoutParams source)
            {
                Width = source.Width;
                Height = source.Height;
            }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public MarginLayoutParams(LayoutParams source) : base(source) { CopyFrom(source); }

            public int LeftMargin { get; set; }

            public int TopMargin { get; set; }

            public int RightMargin { get; set; }

            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }

            internal override void CopyFrom(LayoutParams source)
            {
                base.CopyFrom(source);
                var m = source as MarginLayoutParams;
                if (m != null)
                    SetMargins(m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin);
            }
        }

        internal override View FindViewTraversal(int id)
        {
            if (id == Id)
                return this;
            foreach (View child in children)
            {
                View found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal override View FindViewWithTagTraversal(Java.Lang.Object tag)
        {
            if (tag.Equals(Tag))
                return this;
            foreach (View child in children)
            {
                View found = child.FindViewWithTagTraversal(tag);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
