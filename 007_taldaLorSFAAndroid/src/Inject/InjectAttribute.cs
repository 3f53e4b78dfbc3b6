/*
 * Declares an attribute for classes and fields that carries an id, a layout and two handler names
 * as strings.
 */
using System;

namespace taldaLor.SFA.Android.Inject
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class InjectAttribute : Attribute
    {
        public int Id   { get; set; }
        public int Layout { get; set; }
        public string OnClick { get; set; }
        public string OnItemClick { get; set; }
    }
}
