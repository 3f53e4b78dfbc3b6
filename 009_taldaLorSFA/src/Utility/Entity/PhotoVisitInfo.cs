/*
 * Property names match the columns GetPhotoList selects. GetPhotoList leaves non-empty image bytes
 * in PHOTO, while SaveVisitPhoto writes from PHOTO_CONTENT, so which property holds the image
 * depends on how the object was filled.
 */
using System;

namespace taldaLor.SFA.Utility.Entity
{
   public class PhotoVisitInfo
    {
        public string ID { get; set; }
        public string PHOTO_TYPE_ID { get; set; }
        public string PHOTO_TYPE_NAME { get; set; }
        public string PHOTO_MEMO { get; set; }
        public byte[] PHOTO_CONTENT { get; set; }
        public DateTime PHOTO_DATE { get; set; }


        public string DISPLAY_TRANSACTION_ID { get; set; }
        public string IS_BUSSALE { get; set; }
        public int CUSTOMER_ID { get; set; }

        public int VISIT_ID { get; set; }
        public byte[] PHOTO { get; set; }
    }
}
