// Stand-in for Mono.Android: what PackageManager.GetPackageInfo adds to its answer.
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
    }
}
