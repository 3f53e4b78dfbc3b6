// Stand-in for Google Play services: com.google.android.gms.maps.model.BitmapDescriptor(Factory), a marker's icon (a bitmap
// or an image resource of the app).
namespace Android.Gms.Maps.Model
{
    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal Android.Graphics.Bitmap Bitmap { get; set; }

        internal int ResourceId { get; set; }
    }

    public sealed class BitmapDescriptorFactory : Java.Lang.Object
    {
        public static BitmapDescriptor FromBitmap(Android.Graphics.Bitmap image) { return new BitmapDescriptor { Bitmap = image }; }

        public static BitmapDescriptor FromResource(int resourceId) { return new BitmapDescriptor { ResourceId = resourceId }; }
    }
}
