/*
 * User account record in which almost every member is a property over one private field, with
 * defaults set by field initializers. FullName and IsAdmin are the only derived values, and both
 * are built from the name fields. Besides setting the name, the constructor reassigns connection
 * priority, challenge question, challenge answer and the forced-logout flag. It sets them to the
 * same values their initializers already give.
 */
using System;

namespace FenvoBex.TruNav.Common
{
	public class User
	{
		/// <summary>
		/// The login name that IsAdmin compares against after lowercasing and trimming.
		/// </summary>
		public const string Admin = "admin";

		private int _id = -1;
		/// <summary>
		/// Name and Password start null, unlike the other strings; the constructor sets Name.
		/// </summary>
		private string _name = null;
		private string _password = null;
		/// <summary>
		/// Password and PasswordHash are separate fields, and neither setter updates the other.
		/// </summary>
		private byte[] _passwordHash = null;

		/// <summary>
		/// These descriptive strings start empty rather than null, so a new user's FullName is an
		/// empty string.
		/// </summary>
		private string _firstName = string.Empty;
		private string _lastName = string.Empty;
		private string _email = string.Empty;
		private string _phone = string.Empty;
		private string _phoneExtension = string.Empty;
		private string _phoneCountry = string.Empty;
		private string _phoneCarrier = string.Empty;
		private string _phoneGateway = string.Empty;
		private string _comments = string.Empty;

		private int _connectionPriority = 1;
		private bool _isActive = false;
		private bool _isTemporaryPassword = false;
		private bool _isTemporaryUsername = false;
		private int _challengeQuestion = 1; //challenge question id
		private string _challengeAnswer = string.Empty;
		private bool _isLoggedIn = false;
		/// <summary>
		/// Has no initializer, so it reads as DateTime.MinValue until set.
		/// </summary>
		private DateTime _lastSeen;
		private bool _isForceLoggedOut = false;
		private bool _isLdapUser = false;

		/// <summary>
		/// The auto-login and auto-logout fields default to false and 0 and change only through
		/// their properties.
		/// </summary>
		private bool _isAutoLogin;
		private int _autoLoginInterval;

		private bool _isAutoLogout;
		private int _autoLogoutInterval;

		private bool _is2FAEnabled = false;

		public int Id {
			get {
				return (_id);
			}
			set {
				_id = value;
			}
		}

		public string Name {
			get {
				return (_name);
			}
			set {
				_name = value;
			}
		}

		public string Password {
			get {
				return (_password);
			}
			set {
				_password = value;
			}
		}

		public byte[] PasswordHash {
			get {
				return (_passwordHash);
			}
			set {
				_passwordHash = value;
			}
		}

		public string FirstName {
			get {
				return (_firstName);
			}
			set {
				_firstName = value;
			}
		}

		public string LastName {
			get {
				return (_lastName);
			}
			set {
				_lastName = value;
			}
		}

		/// <summary>First and last name, as the client shows a user (CoordinatorMain).</summary>
		public string FullName {
			// Format runs before Trim: first "Ann" and last "" gives "Ann", and both empty give an
			// empty string.
			get {
				return (string.Format("{0} {1}", _firstName, _lastName).Trim());
			}
		}

		public string Email {
			get {
				return (_email);
			}
			set {
				_email = value;
			}
		}

		public string Phone {
			get {
				return _phone;
			}
			set {
				_phone = value;
			}
		}

		public string PhoneExtension {
			get {
				return _phoneExtension;
			}
			set {
				_phoneExtension = value;
			}
		}

		public string PhoneCountry {
			get {
				return _phoneCountry;
			}
			set {
				_phoneCountry = value;
			}
		}

		public string PhoneCarrier {
			get {
				return _phoneCarrier;
			}
			set {
				_phoneCarrier = value;
			}
		}

		public string PhoneGateway {
			get {
				return _phoneGateway;
			}
			set {
				_phoneGateway = value;
			}
		}

		public string Comments {
			get {
				return (_comments);
			}
			set {
				_comments = value;
			}
		}

		public int ConnectionPriority {
			get {
				return (_connectionPriority);
			}
			set {
				_connectionPriority = value;
			}
		}

		public bool IsActive {
			get {
				return (_isActive);
			}
			set {
				_isActive = value;
			}
		}

		/// <summary>
		/// Example: a name of " Admin " counts as admin. The name must be non-null here, since
		/// ToLower is called on it directly.
		/// </summary>
		public bool IsAdmin {
			get {
				// the admin user MUST ALWAYS be named 'admin' (all lower case)
				return (_name.ToLower().Trim() == Admin);
			}
		}

		public bool IsTemporaryPassword {
			get {
				return (_isTemporaryPassword);
			}
			set {
				_isTemporaryPassword = value;
			}
		}

		public bool IsTemporaryUsername {
			get {
				return (_isTemporaryUsername);
			}
			set {
				_isTemporaryUsername = value;
			}
		}

		public int ChallengeQuestion {
			get {
				return (_challengeQuestion);
			}
			set {
				_challengeQuestion = value;
			}
		}

		public string ChallengeAnswer {
			get {
				return (_challengeAnswer);
			}
			set {
				_challengeAnswer = value;
			}
		}

		/// <summary>
		/// IsLoggedIn, IsForceLoggedOut and LastSeen are plain stored values, and nothing in this
		/// class changes them on its own.
		/// </summary>
		public bool IsLoggedIn {
			get {
				return (_isLoggedIn);
			}
			set {
				_isLoggedIn = value;
			}
		}

		public DateTime LastSeen {
			get {
				return _lastSeen;
			}
			set {
				_lastSeen = value;
			}
		}

		public bool IsForceLoggedOut {
			get {
				return _isForceLoggedOut;
			}
			set {
				_isForceLoggedOut = value;
			}
		}

		public bool IsLdapUser {
			get {
				return _isLdapUser;
			}
			set {
				_isLdapUser = value;
			}
		}
	
		/// <summary>
		/// Only the name comes from the caller; Id stays -1 and IsActive stays false until they are
		/// set.
		/// </summary>
		public User(string name) {
			_name = name;
			_connectionPriority = 1;
			_challengeQuestion = 1;
			_challengeAnswer = string.Empty;
			_isForceLoggedOut = false;
		}

		public bool IsAutoLogin
		{
			get
			{
				return _isAutoLogin;
			}

			set
			{
				_isAutoLogin = value;
			}
		}

		public int AutoLoginInterval
		{
			get
			{
				return _autoLoginInterval;
			}

			set
			{
				_autoLoginInterval = value;
			}
		}

		public bool IsAutoLogout
		{
			get
			{
				return _isAutoLogout;
			}

			set
			{
				_isAutoLogout = value;
			}
		}

		public int AutoLogoutInterval
		{
			get
			{
				return _autoLogoutInterval;
			}

			set
			{
				_autoLogoutInterval = value;
			}
		}

		/// <summary>
		/// Exposes the 2FA field under a longer name.
		/// </summary>
		public bool UsesTwoFactorAuthentication {
			get {
				return (_is2FAEnabled);
			}
			set {
				_is2FAEnabled = value;
			}
		}
	}
}
