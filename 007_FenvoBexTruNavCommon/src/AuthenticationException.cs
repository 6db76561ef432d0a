using System;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// A login was refused; Result tells why (wrong name or password, locked, deactivated,
    /// password expired ...).
    /// </summary>
    public class AuthenticationException : Exception
    {
        public AuthenticationException(AuthenticationResult result)
            : base("The login was refused: " + result)
        {
            Result = result;
        }

        public AuthenticationResult Result { get; }
    }
}
