/*
 * Plain record linking a user id to a session id and a last access time.
 */
using System;

namespace FenvoBex.TruNav.Common
{
    public class Session
    {
        public int UserId { get; set; }
        public string SessionId { get; set; }
        public DateTime LastAccessTime { get; set; }
    }
}
