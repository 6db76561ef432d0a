/*
 * Holds a device's connection settings together with the cameras attached to it.
 */
using System;
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common.Dtos.Web
{
	public class Device
	{
		public int Id;
		public string Title;
		public string Address;
		public string Username;
		public string Password;
		public DeviceType Type;
		public string Model;
		public int ServicePort;
		public int HttpPort;
		public int NotificationPort;
		public bool UseSSL;
		public int ParrentId;

		/// <summary>
		/// Starts as an empty list, so cameras can be added without a null check.
		/// </summary>
		public List<Camera> Cameras = new List<Camera>();
	}
}
