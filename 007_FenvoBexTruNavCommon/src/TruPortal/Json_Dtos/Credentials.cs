/*
 * Holds a JSON credential record whose property names are written exactly as declared. The pin,
 * issue code and ids are numbers, and the active dates are strings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common.TruPortal.Json_Dtos
{
    public class Credentials
    {
        public int id { get; set; }
        public int personId { get; set; }
        public string cardNumber { get; set; }
        public int issueCode { get; set; }
        public int pin { get; set; }
        public string activeFrom { get; set; }
        public string activeTo { get; set; }
        public bool antipassbackExcmpt { get; set; }
        public bool extendedAccess { get; set; }
        public List<int> accessLevels { get; set; }
    }
}
