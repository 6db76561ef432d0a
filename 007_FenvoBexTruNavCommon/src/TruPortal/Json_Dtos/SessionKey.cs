/*
 * Uses public fields for a login request body and its session key reply.
 */
using Newtonsoft.Json;

namespace FenvoBex.TruNav.Common.TruPortal.Json_Dtos
{
    public class Authentication
    {
        public string username;
        public string password;
    }

    public class SessionKey
    {
        public string sessionKey;
    }
}
