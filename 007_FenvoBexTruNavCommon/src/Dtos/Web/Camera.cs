
/*
 * Holds one camera's connection settings and type flags in public fields, which stay 0, null or
 * false until set.
 */
namespace FenvoBex.TruNav.Common.Dtos.Web
{
	public class Camera
	{
		public int Id;
		public int ParrentId;
		public int Number;
		public string Title;
		public string Address;
		public string Model;
		public string Username;
        public string Password;
        public string MacAddress;
		public int HttpPort;
		public int Port;
		public bool UseSSL;
		public bool IsIpCamera;
		public bool IsPtzCamera;
		public bool IsFisheye;
		public bool IsEncoder;
		public bool IsVisible;
		public bool IsVStream;
	}
}
