/*
 * Models per-code permission grants with a default-allow rule. A code missing from the collection,
 * or present with a null flag, counts as allowed. Permissions stores at most one Permission per
 * code and keeps the first one added. Each Can property checks its code through Allows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenvoBex.TruNav.Common
{
	public class Permission
	{
		public PermissionCodeEnum Code;
		/// <summary>
		/// Three states: null means unset and is treated as allowed, true means allowed, false
		/// means denied.
		/// </summary>
		public Nullable<bool> AllowedFlag = null;

		public bool IsAllowed {
			get {
				if (AllowedFlag == null) return true;
				else return (AllowedFlag.Value);
			}
		}

		/// <summary>
		/// A null flag gives false, matching IsAllowed's true; IsDenied is true only for an
		/// explicit false.
		/// </summary>
		public bool IsDenied {
			get {
				if (AllowedFlag == null) return false;
				else return (!AllowedFlag.Value);
			}
		}

		public Permission(PermissionCodeEnum code, Nullable<bool> allowedFlag) {
			Code = code;
			AllowedFlag = allowedFlag;
		}
	}

	public class Permissions
	{
		private Dictionary<PermissionCodeEnum, Permission> _permissions = new Dictionary<PermissionCodeEnum, Permission>();

		public int Count {
			get {
				return (_permissions.Count);
			}
		}

		public void Clear() {
			_permissions.Clear();
		}

		/// <summary>
		/// Null permissions and repeated codes are ignored silently, so the first entry for a code
		/// wins and Clear is needed to replace one.
		/// </summary>
		public void Add(Permission permission) {
			if (permission == null) return;
			if (_permissions.ContainsKey(permission.Code)) return;
			_permissions.Add(permission.Code, permission);
		}

		/// <summary>
		/// Example: with no entry for ExportVideo this returns true; an entry with flag false
		/// returns false.
		/// </summary>
		private bool Allows(PermissionCodeEnum code) {
			// permissions not defined in permissions list are automatically allowed
			if (!_permissions.ContainsKey(code)) return (true);
			// check if allowed
			return (_permissions[code].IsAllowed);
		}

		/// <summary>
		/// Only an entry with an explicit false flag yields true.
		/// </summary>
		private bool Denies(PermissionCodeEnum code) {
			// permissions not defined in permissions list are automatically allowed
			if (!_permissions.ContainsKey(code)) return (false);
			// check if denied
			return (_permissions[code].IsDenied);
		}

		/// <summary>
		/// Each Can property maps to one code and inherits the default-allow rule of Allows, so an
		/// empty collection permits everything.
		/// </summary>
		public bool CanConfigureServer {
			get {
				return (Allows(PermissionCodeEnum.ConfigureServer));
			}
		}

		public bool CanManageUserPermissions {
			get {  
				return (Allows(PermissionCodeEnum.ManagerUsersPermissions));
			}
		}

		public bool CanManageDeviceFolders {
			get {
				return (Allows(PermissionCodeEnum.ManageDeviceFolders));
			}
		}

		public bool CanManageDevices {
			get {
				return (Allows(PermissionCodeEnum.ManageDevices));
			}
		}

		public bool CanViewDeviceDiagnostics {
			get {
				return (Allows(PermissionCodeEnum.ViewDeviceDiagnostics));
			}
		}

		public bool CanViewNotifications {
			get {
				return (Allows(PermissionCodeEnum.ViewNotifications));
			}
		}

		public bool CanAcknowledgeNotifications {
			get {
				return (Allows(PermissionCodeEnum.AcknowledgeNotifications));
			}
		}

		public bool CanWatchVideoLive {
			get {
				return (Allows(PermissionCodeEnum.WatchLiveVideo));
			}
		}

		public bool CanWatchVideoPlayback {
			get {
				return (Allows(PermissionCodeEnum.WatchPlaybackVideo));
			}
		}

		public bool CanOperatePtz {
			get {
				return (Allows(PermissionCodeEnum.PanTiltZoom));
			}
		}

		public bool CanWatchVideoHighBandwidth {
			get {
				return (Allows(PermissionCodeEnum.WatchVideoHBW));
			}
		}

		public bool CanExportVideo {
			get {
				return (Allows(PermissionCodeEnum.ExportVideo));
			}
		}

		public bool CanViewDiskAnalysis {
			get {
				return (Allows(PermissionCodeEnum.ViewDiskAnalysis));
			}
		}

		public bool CanAccessAudio {
			get {
				return (Allows(PermissionCodeEnum.AccessAudio));
			}
		}
	}
}
