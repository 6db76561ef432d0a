namespace EvsaNia.Vendors.Hikvision.FaceDetection
{
    /// <summary>
    /// 人脸查询方式
    /// </summary>
    public enum FaceSearchMethod
    {
        /// <summary>按时间查询</summary>
        ByTime = 0,
        /// <summary>按图片查询</summary>
        ByPicture = 1
    }

    /// <summary>
    /// 人脸查询结果
    /// </summary>
    public enum FaceSearchContent
    {
        /// <summary>
        /// Value 0 of the result filter, the default of the enum, so an uninitialised field reads
        /// as All.
        /// </summary>
        All = 0,
        /// <summary>
        /// Value 1, the matched results.
        /// </summary>
        Matched = 1,
        /// <summary>
        /// Value 2, the unmatched results. The values are passed as raw numbers, so they must not
        /// be renumbered.
        /// </summary>
        NotMatched = 2
    }

}
