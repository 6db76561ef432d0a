/*
 * Holds one user view's flags, title and custom settings; Title and Settings start non-null.
 */
using System;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
	[Serializable()]
	public class UserViewSetting
	{
		public bool IsDetached;

		public bool IsLayoutLocked;

		public bool IsSlideShow;

        public string Title = string.Empty;

		public CustomViewSettings Settings = new CustomViewSettings();
	}
}
