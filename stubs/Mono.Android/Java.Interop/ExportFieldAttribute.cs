// Stand-in for Mono.Android: Java.Interop.ExportFieldAttribute, which exports a static method's result as a Java field (no JVM here: a mark only).
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class ExportFieldAttribute : Attribute
    {
        public ExportFieldAttribute(string name) { Name = name; }

        public string Name { get; private set; }
    }
}
