namespace taldaLor.SFA.Android.Utility.Gps
{
    /// <summary>
    /// 表示地理定位信息
    /// </summary>
    public class LocationInfo
    {
        /// <summary>
        /// 地理定位状态
        /// </summary>
        /// <value>The status.</value>
        public LocationStatus Status { get; set; }       

        /// <summary>
        /// 地理定位异常时，返回的信息
        /// </summary>
        /// <value>The error message.</value>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        /// <value>The longitude.</value>
        public string Longitude { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        /// <value>The latitude.</value>
        public string Latitude { get; set; }
    }
}
