/*
 * Provides Android helpers for capturing, loading and opening files. A camera capture starts with
 * DispatchTakePictureIntent, which gets a new PNG file URI under the app's personal folder from
 * GetOutputMediaFileUri and returns it. The caller later passes that URI to
 * DecodeSampledBitmapFromUri, which decodes a downsampled bitmap sized by CalculateInSampleSize
 * and rotates it upright from the EXIF orientation. Other helpers build a view intent chosen by
 * file extension, read text files, format sizes, and fetch an image over the network. The rest
 * pick a storage root depending on whether external storage is mounted, and delete directory trees
 * recursively.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Provider;
using Java.IO;
using Java.Lang;
using Uri = Android.Net.Uri;
using String = System.String;
using Math = Java.Lang.Math;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace taldaLor.SFA.Android.Src.Common
{
    class FileConstant
    {
        /// <summary>
        /// Media type codes passed to GetOutputMediaFileUri; GetOutputMediaFile builds the same
        /// kind of path whatever type it receives.
        /// </summary>
        public static int MEDIA_TYPE_IMAGE = 1;
        public static int MEDIA_TYPE_VIDEO = 2;
        public static int MEDIA_TYPE_THUMB = 3;
        public const System.String FILE_TYPE = "png";

        public static Uri DispatchTakePictureIntent(Activity activity, int actionCode)
        {

            Intent takePictureIntent = new Intent(MediaStore.ActionImageCapture);
            // The caller must keep the returned URI to read the photo later, because the camera
            // writes to this file and each call to GetOutputMediaFileUri produces a new name.
            Uri photoURI = GetOutputMediaFileUri(MEDIA_TYPE_IMAGE);
            takePictureIntent.PutExtra(MediaStore.ExtraOutput, photoURI);
            activity.StartActivityForResult(takePictureIntent, actionCode);
            return photoURI;
        }

        // Uri 转换为Bitmap，按照传入的大小进行缩放
        public static Bitmap DecodeSampledBitmapFromUri(Uri uri, int reqWidth, int reqHeight)
        {

            // First decode with inJustDecodeBounds=true to check dimensions
            BitmapFactory.Options options = new BitmapFactory.Options();
            // In this pass DecodeFile returns no bitmap and only fills OutWidth and OutHeight, so
            // no pixel memory is allocated before the sample size is known.
            options.InJustDecodeBounds = true;
            // Uri获取Bitmap时建议使用ContentResolver
            BitmapFactory.DecodeFile(uri.Path, options);
            // Calculate inSampleSize
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

            // Decode bitmap with inSampleSize set
            options.InJustDecodeBounds = false;

            // Uri获取Bitmap时建议使用ContentResolver
            Bitmap bitmap = BitmapFactory.DecodeFile(uri.Path, options);
            // DecodeFile reads uri.Path directly, so this works for file URIs such as those from
            // GetOutputMediaFileUri. A missing or undecodable file yields null, which skips
            // rotation and is returned as null.
            if (bitmap != null)
            {
                bitmap = RotateBitmap(bitmap, ReadPictureDegree(uri.Path));

            }
           
            try
            {
                // The bitmap is wrapped and immediately read back from the soft reference; if that
                // raises OutOfMemoryError, the error is swallowed and the rotated bitmap is
                // returned as it is.
                Java.Lang.Ref.SoftReference reference = new Java.Lang.Ref.SoftReference(bitmap); //避免内存溢出  
                bitmap = reference.Get() as Bitmap;
            }
            catch (Java.Lang.OutOfMemoryError)
            {
            }

            return bitmap;
        }

        /**
         * 计算照片缩放大小
         */
        public static int CalculateInSampleSize(BitmapFactory.Options options,
                                             int reqWidth, int reqHeight)
        {
            // Raw height and width of image
            int height = options.OutHeight;
            int width = options.OutWidth;
            // 1 means decode at full size; it stays 1 when the image already fits the request in
            // both dimensions.
            int inSampleSize = 1;

            if (height > reqHeight || width > reqWidth)
            {
                int heightRatio = Math.Round((float)height / (float)reqHeight);
                int widthRatio = Math.Round((float)width / (float)reqWidth);
                // Takes the larger ratio so both sides end up at or near the requested size.
                // Example: 4000x3000 with a request of 1000x600 gives a width ratio of 4 and a
                // height ratio of 5, so 5 is used and the decode is about 800x600.
                inSampleSize = heightRatio < widthRatio ? widthRatio : heightRatio;

            }
            return inSampleSize;
        }

        /**
         * 通过ExifInterface (exit : 出口) 获取到图片的方向信息
         */
        private static int ReadPictureDegree(String path)
        {
            int degree = 0;
            try
            {
                ExifInterface exifInterface = new ExifInterface(path);
                int orientation = exifInterface.GetAttributeInt(ExifInterface.TagOrientation,
                        1);
                // EXIF orientations 6, 3 and 8 are the plain 90, 180 and 270 degree rotations. The
                // default 1 used when the tag is absent, any other value (including the mirrored
                // ones), and an IOException all leave 0.
                switch (orientation)
                {
                    case 6:
                        degree = 90;
                        break;
                    case 3:
                        degree = 180;
                        break;
                    case 8:
                        degree = 270;
                        break;
                }
            }
            catch (IOException)
            {
            }
            return degree;
        }

        /**
         * 设置图片的旋转角度
         * 
         */
        private static Bitmap RotateBitmap(Bitmap bitmap, int rotate)
        {
            if (bitmap == null)
                return null;

            int w = bitmap.Width;
            int h = bitmap.Height;

            // Setting post rotate to 90
            Matrix mtx = new Matrix();
            mtx.PostRotate(rotate);
            // Passing true as the filter flag smooths the pixels when the matrix rotates them.
            return Bitmap.CreateBitmap(bitmap, 0, 0, w, h, mtx, true);
        }

        public static Uri GetOutputMediaFileUri(int type)
        {
            // GetOutputMediaFile runs twice here and each call makes a new GUID name, so the
            // returned URI points to the name from the second call. Neither call creates the file
            // itself, only its directory.
            if (GetOutputMediaFile(type) != null)
                return Uri.FromFile(GetOutputMediaFile(type));
            else
                return null;
        }

        private static Java.IO.File GetOutputMediaFile(int type)
        {
            string rootPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); ;
            Java.IO.File directoryFile = new Java.IO.File(rootPath + "/TMP_VISIT_IMAGE");

            // Mkdir creates only the last level, so the Personal folder itself must already exist.
            if (!directoryFile.Exists())
            {
                directoryFile.Mkdir();
            }

            String fileFormat = "{0}.{1}";
            String fileName = String.Format(fileFormat, System.Guid.NewGuid().ToString(), FILE_TYPE);
            // The result looks like "<yyyyMMdd>-<UserCode>-WorkFolwCustomer-WorkFlow-<guid>.png",
            // so the names carry the day and user and the GUID keeps each capture distinct.
            fileName = System.String.Format("{0}-{1}-{2}-{3}-{4}", DateTime.Today.ToString("yyyyMMdd"), taldaLor.SFA.Shared.Utility.App.User.UserCode,
                "WorkFolwCustomer", "WorkFlow", fileName);

            String path = String.Format("{0}/{1}/{2}", rootPath, "TMP_VISIT_IMAGE", fileName);
            return new Java.IO.File(path);

        }

        //判断SD卡是否处于装载状态。
        public static bool HasSDCard()
        {
            // "mounted" is the state string Android reports when external storage is available for
            // reading and writing.
            if ("mounted".Equals(global::Android.OS.Environment.ExternalStorageState))
            {
                return true;
            }
            return false;
        }

        //检查文件是否存在
        public static bool ExistsFileDir(String filePath)
        {
            Java.IO.File file = new Java.IO.File(filePath);
            // Missing directories are created with Mkdirs, parents included; the method returns
            // true in both branches, whether or not Mkdirs succeeds.
            if (!file.Exists())
            {
                file.Mkdirs();
                return true;
            }
            return true;
        }

        //检查文件是否存在
        public static bool ExistsFile(String filePath, String fileName)
        {
            if (ExistsFileDir(filePath))
            {
                // Because ExistsFileDir always returns true, the result is simply whether the file
                // exists. filePath and fileName are joined without a separator, so filePath must
                // end with "/".
                Java.IO.File file = new Java.IO.File(filePath + fileName);
                if (!file.Exists())
                {
                    return false;
                }
            }
            return true;
        }

        //获取SDCARD本地图片
        public static Bitmap GetLocalBitmap(String imagePath)
        {
            Java.IO.File file = new Java.IO.File(imagePath);
            BitmapFactory.Options options = new BitmapFactory.Options();
            // An InSampleSize of 8 decodes at one eighth of the width and height, about 1/64 of
            // the pixels, which gives a small preview.
            options.InDensity = 100;
            options.InSampleSize = 8;
            return BitmapFactory.DecodeFile(file.AbsolutePath, options);
        }

        public static Intent GetIntentFileOpener(System.String fileLocalPath)
        {
            Intent intent = null;
            try
            {
                Java.IO.File file = new Java.IO.File(fileLocalPath);
                String fileName = file.Name;
                // The extension includes the dot, for example ".PDF". A name without a dot makes
                // LastIndexOf return -1, so Substring throws and the catch returns null.
                String fileExt = fileName.Substring(fileName.LastIndexOf('.'));
                intent = new Intent(Intent.ActionView);
                intent.AddCategory(Intent.CategoryDefault);
                // NewTask lets the intent be started from a context that is not an Activity.
                intent.AddFlags(ActivityFlags.NewTask);
                Uri uri = Uri.FromFile(file);

                // Matching is case-insensitive through ToUpper. An unlisted extension leaves the
                // intent with no data or type, and it is still returned. Several formats share one
                // MIME type: every listed audio format uses "audio/mp4a-latm", every image
                // "image/jpeg", and the non-MP4 videos "video/x-msvideo".
                switch (fileExt.ToUpper())
                {
                    case ".XLS":
                        intent.SetDataAndType(uri, "application/vnd.ms-excel");
                        break;
                    case ".XLSX":
                        intent.SetDataAndType(uri, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
                        break;
                    case ".PDF":
                        intent.SetDataAndType(uri, "application/pdf");
                        break;
                    case ".PPT":
                        intent.SetDataAndType(uri, "application/vnd.ms-powerpoint");
                        break;
                    case ".PPTX":
                        intent.SetDataAndType(uri, "application/vnd.openxmlformats-officedocument.presentationml.presentation");
                        break;
                    case ".DOC":
                        intent.SetDataAndType(uri, "application/msword");
                        break;
                    case ".DOCX":
                        intent.SetDataAndType(uri, "application/vnd.openxmlformats-officedocument.wordprocessingml.document");
                        break;
                    case ".AAC":
                    case ".AMR":
                    case ".OGG":
                    case ".M4A":
                    case ".MID":
                    case ".MP3":
                    case ".WAV":
                    case ".WMA":
                        intent.SetDataAndType(uri, "audio/mp4a-latm");
                        break;
                    case ".JPG":
                    case ".JPEG":
                    case ".PNG":
                    case ".TIFF":
                    case ".GIF":
                    case ".BMP":
                    case ".EXIF":
                    case ".ICO":
                        intent.SetDataAndType(uri, "image/jpeg");
                        break;
                    case ".TXT":
                        intent.SetDataAndType(uri, "text/plain");
                        break;
                    case ".HTML":
                    case ".HTM":
                        intent.SetDataAndType(uri, "text/html");
                        break;
                    case ".MP4":
                        intent.SetDataAndType(uri, "video/mp4");
                        break;
                    case ".3GP":
                    case ".3G2":
                    case ".WMV":
                    case ".AVI":
                        intent.SetDataAndType(uri, "video/x-msvideo");
                        break;
                }
                return intent;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 对于记事本编辑的txt文件，重新从txt中将内容读取出来
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static System.String GetStringByFile(Java.IO.File file)
        {
            StringBuffer text = new StringBuffer();
            Java.IO.BufferedReader br = new BufferedReader(new Java.IO.FileReader(file));
            System.String line = "";

            // ReadLine strips the line terminator and a newline is added after every line, the
            // last one included, so files with "\r\n" come back with "\n" only. Exceptions from
            // opening or reading the file propagate to the caller.
            while ((line = br.ReadLine()) != null)
            {
                text.Append(line + "\n");
            }
            br.Close();
            return text.ToString();
        }

        public void WriteFile() { }
        public static bool IsPic(System.String fileType)
        {
            bool isPic = false;
            // Expects the extension with its dot, as GetIntentFileOpener extracts it; the list
            // matches that method's image case.
            switch (fileType.ToUpper())
            {
                case ".JPG":
                case ".JPEG":
                case ".PNG":
                case ".TIFF":
                case ".GIF":
                case ".BMP":
                case ".EXIF":
                case ".ICO":
                    isPic = true;
                    break;
            }
            return isPic;

        }

        //对文件大小进行转化
        public static System.String GetFileSize(System.String fileSize)
        {
            if (fileSize != null)
            {
                // The input is a size in KB given as an integer string; a value that is not
                // numeric throws FormatException.
                if (System.Int32.Parse(fileSize) >= 1024)
                {
                    // Integer division truncates before rounding, so "1536" and "2047" both become
                    // "1MB"; values under 1024, such as "512", become "512KB".
                    return fileSize = System.Math.Round((decimal)(System.Int32.Parse(fileSize) / 1024)).ToString() + "MB";
                }
                else
                {
                    return fileSize = fileSize + "KB";
                }
            }
            return "";
        }

        public static Drawable LoadImageFromNetwork(System.String imageUrl)
        {
            Drawable drawable = null;
            try
            {
                // The URL is opened and read synchronously on the calling thread. An IOException
                // gives null, and "image.jpg" is only the source name handed to Drawable.
                drawable = Drawable.CreateFromStream(new Java.Net.URL(imageUrl).OpenStream(), "image.jpg");
            }
            catch (IOException)
            {
            }
            return drawable;
        }

        /**
         * 获取保存文件的地址
         */
        public static String getSaveFilePath()
        {

            // Both branches add the same suffix, so the path differs only by the root that
            // getRootFilePath chooses.
            if (HasSDCard())
            {
                return getRootFilePath() + "com.sampleapp/files/";
            }
            else
            {
                return getRootFilePath() + "com.sampleapp/files/";
            }
        }

        /**
         * 获取跟目录的文件
         */
        public static String getRootFilePath()
        {
            if (HasSDCard())
            {
                // With mounted external storage the root is its absolute path plus a trailing
                // slash; otherwise it is the data directory followed by "/data/".
                return global::Android.OS.Environment.ExternalStorageDirectory.AbsolutePath+"/";
            }
            else
            {
                return global::Android.OS.Environment.DataDirectory.AbsolutePath + "/data/";
            }
        }

        /// <summary>
        /// Static fields are evaluated once, when the class is first used, so later changes in
        /// external storage are not reflected here.
        /// </summary>
        public static System.String SDCARD_ROOT_BASE = global::Android.OS.Environment.ExternalStorageDirectory.Path;
        public static System.String documentsPath = SDCARD_ROOT_BASE + "/teldedex.Supervisor/";

        /// <summary>
        /// 删除文件或文件夹及其所有子目录
        /// </summary>
        /// <param name="filePath"></param>
        public static bool deleteDirectory(string filePath)
        {
            // Returns false for null or a path that does not exist; otherwise it returns true
            // regardless of whether the individual Delete calls succeed.
            if (filePath == null) return false;
            //建立文件夹和文件对象          
            Java.IO.File files = new Java.IO.File(filePath);
            if (files == null || !files.Exists()) return false;
            if (files.IsDirectory)
            {
                //获取目录下子文件和子目录放在文件数组中   
                Java.IO.File[] children = files.ListFiles();
                //遍历子文件和子目录    
                for (int i = 0; i < children.Length; i++)
                {
                    //递归调用，删除目录里的内容   
                    if (children[i].IsDirectory)
                    {
                        // The recursive call empties and removes each subdirectory, so this
                        // directory can be removed after the loop, since Delete only removes an
                        // empty directory.
                        deleteDirectory(children[i].AbsolutePath);
                    }
                    //删除文件
                    else
                    {
                        children[i].Delete();
                    }
                }
            }
            //删除此文件目录 
            files.Delete();
            return true;
        }
    }
}
