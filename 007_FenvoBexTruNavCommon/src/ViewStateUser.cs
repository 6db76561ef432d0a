/*
 * Serializes a user's view settings as a list under the "UserViewState" root element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
	[Serializable()]
    [XmlRoot("UserViewState")]
    public class ViewStateUser
	{
		/// <summary>
		/// Starts as an empty list, so it is not null after construction.
		/// </summary>
		public List<UserViewSetting> UserViewSettings
        = new List<UserViewSetting>();               
        
    }
}
