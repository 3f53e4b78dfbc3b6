using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - CUSTOMER_PHOTO
    /// </summary>
    public class DAL_VisitPhoto
    {
        private const string Columns = @"SELECT ID, USER_ID, CUSTOMER_ID, VISIT_ID, PHOTO_NAME, PHOTO_TYPE, PHOTO_REMARK, PHOTO_DATE, VALID, REC_USER_CODE, REC_TIME_STAMP,
            NEEDTOUPLOAD, DIRTY, IMAGEURL AS ImageUrl, SURVEY AS Survey, MEASUREPROFILEID AS PhotoMeasureProfileID, MEASUREGROUPID AS PhotoMeasureProfileGroupID,
            MEASUREITEMID AS PhotoMeasureItemID FROM CUSTOMER_PHOTO";

        /// <summary>
        /// 设置图片为已上传: NEEDTOUPLOAD 0 = no upload needed, 1 = upload needed.
        /// </summary>
        public bool SetPhotoUploadStatus(string id)
        {
            return SQLiteAdapter.Instance.Execute("UPDATE CUSTOMER_PHOTO SET NEEDTOUPLOAD = '0' WHERE ID = ?", new object[] { id }) == SQLiteAdapter.Result.Ok;
        }

        /// <summary>
        /// 新拍的照片: the photo just taken (file name in TMP_VISIT_IMAGE) of the visit, numbered, with the photo types to
        /// choose from; the type whose code is the category (PhotoCategory) comes first chosen.
        /// </summary>
        public VisitPhotoView AddVisitPhotoView(int number, string photoName, int photoCategory)
        {
            var types = PhotoTypes();
            var type = types.FirstOrDefault(t => t.CodeValue == photoCategory.ToString()) ?? types.FirstOrDefault();
            string now = DateTime.Now.ToString(App.VISITDATETIME);
            return new VisitPhotoView
            {
                ID = Guid.NewGuid().ToString(),
                USER_ID = App.User.UserID.ToString(),
                CUSTOMER_ID = App.VisitCustomerInfo.CUSTOMER_ID,
                VISIT_ID = App.VisitInfo.VISIT_ID,
                PHOTO_NAME = photoName,
                PHOTO_TYPE = type == null ? string.Empty : type.CodeValue,
                PHOTO_DATE = now,
                VALID = "1",
                REC_USER_CODE = App.User.UserCode,
                REC_TIME_STAMP = now,
                NEEDTOUPLOAD = "1",
                DIRTY = "1",
                Title = string.Format("Photo # {0}", number),
                PhotoTypes = types,
                PhotoTypeIndex = type == null ? 0 : types.IndexOf(type)
            };
        }

        /// <summary>
        /// The photos of the visit, each with the photo types to choose from.
        /// </summary>
        public ObservableCollection<VisitPhotoView> GetVisitPhoto(string visitId)
        {
            var types = PhotoTypes();
            var photos = SQLiteAdapter.Instance.Query<VisitPhotoView>(Columns + " WHERE VISIT_ID = ? ORDER BY PHOTO_DATE", new object[] { visitId });
            foreach (var photo in photos)
            {
                photo.PhotoTypes = types;
                photo.PhotoTypeIndex = Math.Max(0, types.IndexOf(types.FirstOrDefault(t => t.CodeValue == photo.PHOTO_TYPE)));
            }
            return photos;
        }

        /// <summary>
        /// Stores the photos (changed, DIRTY = 1), each in place of its earlier row.
        /// </summary>
        public bool SaveVisitPhotos(IList<VisitPhotoView> photos)
        {
            var sqls = new List<string>();
            var args = new List<object[]>();
            foreach (var p in photos)
            {
                sqls.Add("DELETE FROM CUSTOMER_PHOTO WHERE ID = ?");
                args.Add(new object[] { p.ID });
                sqls.Add(@"INSERT INTO CUSTOMER_PHOTO (ID, USER_ID, CUSTOMER_ID, VISIT_ID, PHOTO_NAME, PHOTO_TYPE, PHOTO_REMARK, PHOTO_DATE, VALID, REC_USER_CODE,
                    REC_TIME_STAMP, NEEDTOUPLOAD, IMAGEURL, SURVEY, MEASUREPROFILEID, MEASUREGROUPID, MEASUREITEMID, UUID, DIRTY) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,1)");
                args.Add(new object[] { p.ID, p.USER_ID, p.CUSTOMER_ID, p.VISIT_ID, p.PHOTO_NAME, p.PHOTO_TYPE, p.PHOTO_REMARK, p.PHOTO_DATE, p.VALID, p.REC_USER_CODE,
                    p.REC_TIME_STAMP, string.IsNullOrEmpty(p.NEEDTOUPLOAD) ? "1" : p.NEEDTOUPLOAD, p.ImageUrl, p.Survey, p.PhotoMeasureProfileID,
                    p.PhotoMeasureProfileGroupID, p.PhotoMeasureItemID, p.ID });
            }
            return sqls.Count == 0 || SQLiteAdapter.Instance.Execute(sqls.ToArray(), args) == SQLiteAdapter.Result.Ok;
        }

        /// <summary>
        /// 待上传的照片: the photos not uploaded yet, of the visit when one is given.
        /// </summary>
        public ObservableCollection<VisitPhotoView> GetPhotoNeedUpload(string visitId = null)
        {
            return visitId == null ? SQLiteAdapter.Instance.Query<VisitPhotoView>(Columns + " WHERE NEEDTOUPLOAD = '1' ORDER BY PHOTO_DATE")
                : SQLiteAdapter.Instance.Query<VisitPhotoView>(Columns + " WHERE NEEDTOUPLOAD = '1' AND VISIT_ID = ? ORDER BY PHOTO_DATE", new object[] { visitId });
        }

        /// <summary>
        /// The photos not uploaded yet of the entries in the sync log (SYNC_DATA_QUEUE), which its upload sends after them.
        /// </summary>
        public ObservableCollection<VisitPhotoView> GetSyncLogPhoto()
        {
            return SQLiteAdapter.Instance.Query<VisitPhotoView>(Columns + " WHERE NEEDTOUPLOAD = '1' AND VISIT_ID IN (SELECT KEY_VALUE FROM SYNC_DATA_QUEUE) ORDER BY PHOTO_DATE");
        }

        /// <summary>
        /// Sends the photos' files to the file service one after the other (UploadImageHelper); without a list, those not
        /// uploaded yet: all of them, or those of the current visit. completed gets (index, status) as the helper reports.
        /// </summary>
        public void UploadPhotos(bool all, IList<VisitPhotoView> photos, Action<int, int> completed)
        {
            var helper = new UploadImageHelper();
            helper.UploadImagesFilePath = photos ?? GetPhotoNeedUpload(all ? null : App.VisitInfo.VISIT_ID);
            helper.Completed = completed;
            if (helper.UploadImagesFilePath.Count > 0)
            {
                helper.UploadImageFile();
            }
        }

        /// <summary>
        /// 照片类型: the photo types of the mobile configuration.
        /// </summary>
        private ObservableCollection<PRODUCTCONFIGVIEW> PhotoTypes()
        {
            return new DAL_CFGMOBILE().GetConfigParameterByCategory(ConfigParameter.Photo_Type);
        }
    }
}
