namespace EvsaNia.Vendors.Hikvision.FaceDetection {
    /// <summary>
    /// One entry of a match's PersonInfoExtendList (SearchTask.cs); nothing reads its content.
    /// </summary>
    public class PersonInfoExtend {
    }
}
