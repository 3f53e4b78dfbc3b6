// Stand-in for Mono.Android: how a context's files and preferences are opened.
using System;

namespace Android.Content
{
    [Flags]
    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768,
    }
}
