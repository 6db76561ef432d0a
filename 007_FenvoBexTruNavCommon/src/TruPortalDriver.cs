/*
 * Talks to a TruPortal access-control panel over HTTP. It maps the panel's JSON doors, events,
 * persons and credentials to the program's AccessControl types, and writes door states, ids and
 * the session back onto the driver's Panel. Every call goes through Request, which logs in through
 * ConnectSync when the panel holds no session key and then sends that key as a header. ConnectSync
 * and DisconnectSync set and clear SessionKey and IsOnline together. Each call blocks until the
 * panel answers or the ten-second timeout passes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using FenvoBex.TruNav.Common.TruPortal.Json_Dtos;
using Newtonsoft.Json;

namespace FenvoBex.TruNav.Common
{
    using Credentials = FenvoBex.TruNav.Common.TruPortal.Json_Dtos.Credentials;
    using Door = FenvoBex.TruNav.Common.TruPortal.Json_Dtos.Door;
    using Event = FenvoBex.TruNav.Common.TruPortal.Json_Dtos.Event;
    using Person = FenvoBex.TruNav.Common.TruPortal.Json_Dtos.Person;

    /// <summary>
    /// Driver of the TruPortal access-control panels: HTTP with JSON bodies (the Json_Dtos classes) to the
    /// panel's web port. A login returns a session key that every later request carries in the sessionKey
    /// header. Card formats, access groups, outputs, actions and notifications keep the base behaviour.
    /// </summary>
    public class TruPortalDriver : AccessControlDriver
    {
        /// <summary>
        /// The login path is used twice: POST opens a session and DELETE closes it.
        /// </summary>
        private const string PathLogin = "/api/v1/auth";
        private const string PathDoors = "/api/v1/doors";
        private const string PathDeviceInfo = "/api/v1/system/info";
        private const string PathEvents = "/api/v1/events";
        private const string PathPersons = "/api/v1/persons";
        private const string PathCredentials = "/api/v1/credentials";

        public TruPortalDriver(AccessControlPanel panel) : base(panel)
        {
        }

        #region connection

        public override void ConnectSync()
        {
            // Sent with the last Request argument false, so no session header is added and Request
            // does not call ConnectSync again, which would recurse.
            var auth = new Authentication { username = Panel.UserName, password = Panel.Password };
            var key = Request<SessionKey>("POST", PathLogin, auth, false);
            // An empty answer deserializes to null and leaves no key; if the POST throws,
            // SessionKey and IsOnline keep their earlier values.
            Panel.SessionKey = key == null ? null : key.sessionKey;
            // IsOnline is true only when the panel handed back a non-empty key.
            Panel.IsOnline = !string.IsNullOrEmpty(Panel.SessionKey);
        }

        public override void DisconnectSync()
        {
            // The finally block clears the session even when the DELETE throws, so after this call
            // the panel always reads offline and the next Request logs in afresh.
            try
            {
                // Only a key that is held is sent for deletion; because it is non-empty, Request
                // does not log in first.
                if (!string.IsNullOrEmpty(Panel.SessionKey))
                    Request<object>("DELETE", PathLogin, null);
            }
            finally
            {
                Panel.SessionKey = null;
                Panel.IsOnline = false;
            }
        }

        /// <summary>
        /// Reads the panel's serial number, firmware and doors, then raises AccessControlPanelConfigurationRetrieved.
        /// </summary>
        public override void ConfigurationPanelRetrieve()
        {
            // A null answer leaves FirmwareVersion and SerialNumber as they were.
            var info = Request<TruPortal.Json_Dtos.DeviceInfo>("GET", PathDeviceInfo, null);
            if (info != null)
            {
                Panel.FirmwareVersion = info.revision;
                Panel.SerialNumber = info.serialNumber;
            }

            // A null answer becomes an empty list, so the doors below are cleared and left empty
            // instead of kept.
            var doors = Request<List<Door>>("GET", PathDoors, null) ?? new List<Door>();
            // Doors are rebuilt from scratch; AccessControlDoor objects held elsewhere from an
            // earlier retrieval are no longer part of Panel.Doors.
            Panel.Doors.Clear();
            foreach (var d in doors)
            {
                var door = new AccessControlDoor { Id = d.id, Title = d.name, Panel = Panel };
                door.State = ParseDoorState(d.state);
                Panel.Doors.Add(door);
            }
            // Raised only after every door is added; an exception from either request skips it.
            FireAccessControlPanelConfigurationRetrieved(Panel);
        }

        #endregion

        #region doors

        /// <summary>
        /// Each door command maps to an AccessConntrolDoorCommand value, and that value's
        /// lower-cased name becomes the last path segment.
        /// </summary>
        public override void DoorOpen(AccessControlDoor door) { DoorCommand(door, AccessConntrolDoorCommand.Open); }

        public override void DoorUnlock(AccessControlDoor door) { DoorCommand(door, AccessConntrolDoorCommand.Unlock); }

        public override void DoorLockOut(AccessControlDoor door) { DoorCommand(door, AccessConntrolDoorCommand.Lockout); }

        public override void DoorReinstate(AccessControlDoor door) { DoorCommand(door, AccessConntrolDoorCommand.Reinstate); }

        public override void DoorSecure(AccessControlDoor door) { DoorCommand(door, AccessConntrolDoorCommand.Lock); }

        public override void DoorsReinstate(AccessControlPanel panel) { DoorsCommand(panel, AccessConntrolDoorCommand.Reinstate); }

        public override void DoorsUnlock(AccessControlPanel panel) { DoorsCommand(panel, AccessConntrolDoorCommand.Unlock); }

        public override void DoorsLockOut(AccessControlPanel panel) { DoorsCommand(panel, AccessConntrolDoorCommand.Lockout); }

        /// <summary>
        /// Sends the command to the door (POST /api/v1/doors/{id}/{command}); the panel answers with the door's new state.
        /// </summary>
        private void DoorCommand(AccessControlDoor door, AccessConntrolDoorCommand command)
        {
            // For a door with Id 7 and Lockout this gives /api/v1/doors/7/lockout.
            var path = string.Format("{0}/{1}/{2}", PathDoors, door.Id, command.ToString().ToLowerInvariant());
            var result = Request<Door>("POST", path, null);
            // Set after the request returns, so a request that throws leaves LastCommand
            // unchanged; an empty answer still records the command but keeps the old State.
            door.LastCommand = command;
            if (result != null)
                door.State = ParseDoorState(result.state);
        }

        private void DoorsCommand(AccessControlPanel panel, AccessConntrolDoorCommand command)
        {
            // Doors are commanded one at a time in list order; an exception on one door ends the
            // loop and leaves the later doors untouched.
            foreach (var door in panel.Doors)
                DoorCommand(door, command);
        }

        /// <summary>
        /// The panel names door states in lower case (e.g. "locked", "lockedout"); an unknown name reads as Offline.
        /// </summary>
        private static AccessControlDoorState ParseDoorState(string state)
        {
            AccessControlDoorState parsed;
            // Underscores are dropped and case is ignored, so "locked_out" reads like "LockedOut";
            // Enum.TryParse also accepts a numeric string such as "2" as that underlying value.
            if (state != null && Enum.TryParse(state.Replace("_", string.Empty), true, out parsed))
                return parsed;
            return AccessControlDoorState.Offline;
        }

        #endregion

        #region events

        public override List<AccessControlEvent> GetEventsForDoor(AccessControlDoor door)
        {
            return GetEvents(PathEvents + "?deviceId=" + door.Id);
        }

        public override List<AccessControlEvent> GetEventsForPanel(AccessControlPanel panel)
        {
            // The panel argument is not used; the request goes to this driver's own Panel.
            return GetEvents(PathEvents);
        }

        private List<AccessControlEvent> GetEvents(string path)
        {
            var events = new List<AccessControlEvent>();
            foreach (var e in Request<List<Event>>("GET", path, null) ?? new List<Event>())
            {
                // The panel's deviceId fills both DeviceId and DoorId.
                events.Add(new AccessControlEvent
                {
                    Timestamp = e.timestamp,
                    Id = e.id,
                    Type = e.type,
                    Description = e.description,
                    PersonId = e.personId,
                    PersonName = e.personName,
                    DeviceId = e.deviceId,
                    DoorId = e.deviceId,
                    DeviceName = e.deviceName
                });
            }
            return events;
        }

        #endregion

        #region persons and credentials

        public override List<AccessPanelPerson> PanelUsersRetrieve()
        {
            var persons = new List<AccessPanelPerson>();
            foreach (var p in Request<List<Person>>("GET", PathPersons, null) ?? new List<Person>())
                persons.Add(ToPanelPerson(p));
            return persons;
        }

        public override AccessPanelPerson PanelUserRetrieve(int userId)
        {
            var p = Request<Person>("GET", PathPersons + "/" + userId, null);
            return p == null ? null : ToPanelPerson(p);
        }

        /// <summary>
        /// Returns the id the panel gave the new person.
        /// </summary>
        public override int PanelUserAdd(AccessPanelPerson user)
        {
            var p = new Person { firstname = user.FirstName, middlename = user.MiddleName, lastname = user.LastName };
            var created = Request<Person>("POST", PathPersons, p);
            // The id is written back onto the caller's object; 0 marks an empty answer.
            user.Id = created == null ? 0 : created.id;
            return user.Id;
        }

        /// <summary>
        /// Fills the panel's Persons list with its persons and their credentials.
        /// </summary>
        public override void PanelPersonsPopulate()
        {
            // Both lists are fetched before Persons is touched, so a failing request leaves the
            // old list in place.
            var persons = PanelUsersRetrieve();
            var credentials = PanelCredentialsRetrieve();
            foreach (var person in persons)
                person.Credentials.AddRange(credentials.FindAll(c => c.PersonId == person.Id));
            Panel.Persons.Clear();
            Panel.Persons.AddRange(persons);
        }

        public override List<AccessPanelCredential> PanelCredentialsRetrieve()
        {
            return GetCredentials(PathCredentials);
        }

        public override List<AccessPanelCredential> PanelCredentialsRetrieve(AccessPanelPerson user)
        {
            return GetCredentials(PathCredentials + "?personId=" + user.Id);
        }

        public override void PanelCredentialsAdd(AccessPanelCredential credentials)
        {
            // Only a non-empty answer updates the Id; otherwise the credential keeps the Id it
            // had.
            var created = Request<Credentials>("POST", PathCredentials, ToJsonCredentials(credentials));
            if (created != null)
                credentials.Id = created.id;
        }

        public override void PanelCredentialsUpdate(AccessPanelCredential credentials)
        {
            // The path uses the credential's current Id; the panel's answer is read but not used.
            Request<Credentials>("PUT", PathCredentials + "/" + credentials.Id, ToJsonCredentials(credentials));
        }

        private List<AccessPanelCredential> GetCredentials(string path)
        {
            var list = new List<AccessPanelCredential>();
            foreach (var c in Request<List<Credentials>>("GET", path, null) ?? new List<Credentials>())
            {
                // The DTO goes to the constructor as well as being copied field by field;
                // ToJsonCredentials later looks for such a DTO in Tag.
                var credential = new AccessPanelCredential(c) { Id = c.id, Cardnumber = c.cardNumber, PersonId = c.personId };
                if (c.accessLevels != null)
                    credential.AccessGroups.AddRange(c.accessLevels);
                list.Add(credential);
            }
            return list;
        }

        private static AccessPanelPerson ToPanelPerson(Person p)
        {
            return new AccessPanelPerson(p) { Id = p.id, FirstName = p.firstname, MiddleName = p.middlename, LastName = p.lastname };
        }

        private static Credentials ToJsonCredentials(AccessPanelCredential credential)
        {
            // Fields the credential does not hold are kept from the panel's copy when there is one.
            var c = credential.Tag as Credentials ?? new Credentials();
            // A reused DTO is changed in place, so its fields also change for any other holder of
            // it.
            c.id = credential.Id;
            c.personId = credential.PersonId;
            c.cardNumber = credential.Cardnumber;
            // A fresh list, so later edits to AccessGroups do not reach the DTO that was sent.
            c.accessLevels = new List<int>(credential.AccessGroups);
            return c;
        }

        #endregion

        #region http

        /// <summary>
        /// Sends one request to the panel and reads the JSON answer as T (default(T) for an empty answer).
        /// Requests other than the login carry the session key; a connection is made first when there is none.
        /// </summary>
        private T Request<T>(string method, string path, object body, bool withSession = true)
        {
            // If the login yields no key, the request is still sent.
            if (withSession && string.IsNullOrEmpty(Panel.SessionKey))
                ConnectSync();

            // Called before the URI is built, because the URI reads ResolvedAddress and
            // ResolvedPort.
            ResolveDdnsConnectionDetails();
            var uri = string.Format("{0}://{1}:{2}{3}", Panel.UseSsl ? "https" : "http", ResolvedAddress, ResolvedPort, path);
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Accept = "application/json";
            // The value is 10000 ms, so a panel that does not answer within ten seconds makes the
            // request throw a WebException.
            request.Timeout = 10000;
            if (withSession)
                request.Headers["sessionKey"] = Panel.SessionKey;

            if (body != null)
            {
                // The body is UTF-8 JSON, and ContentLength is its byte count, which exceeds the
                // character count for non-ASCII names.
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
                request.ContentType = "application/json";
                request.ContentLength = bytes.Length;
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }

            // HttpWebRequest throws a WebException for error status codes, so a rejected request
            // reaches callers as an exception instead of default(T).
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                var json = reader.ReadToEnd();
                // An empty or whitespace body gives default(T), which is null for the list and DTO
                // types used here; callers turn that into empty lists or unchanged fields.
                return string.IsNullOrWhiteSpace(json) ? default(T) : JsonConvert.DeserializeObject<T>(json);
            }
        }

        #endregion
    }
}
