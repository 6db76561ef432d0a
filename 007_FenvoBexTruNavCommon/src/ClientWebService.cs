/*
 * Wraps a SOAP-over-HTTPS service proxy, `_webService`, which the constructor builds from a
 * `BasicHttpBinding` with transport security and a caller-supplied endpoint, and exposes
 * forwarding methods for the server operations. A session starts with `UserAuthenticate` or
 * `GenerateTokenForUser`, which store the server-issued `Token` and the `Userkey` string. Most
 * later calls go through `GetNewAccessToken`, which salts and hashes `Token` into a fresh
 * `_token.Id`, encrypts `Userkey` into `_token.Key`, and sends that token with
 * `CoordinatorDataStore.Id`. Most delete operations encrypt their integer ids with `EncryptId`,
 * and several populate operations receive encrypted XML that is decrypted and loaded into a
 * `DataSet`. Most methods pass a caught `FaultException` to `UnwrappedFaultException`, which turns
 * authentication faults into `AuthenticationException`. Server certificates are checked by a
 * handler that the constructor adds to the process-wide `ServicePointManager` callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.ServiceModel.Web;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using FenvoBex.TruNav.Common.TruNavServer;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Per-session state lives in mutable instance fields (`Token`, `Userkey`, `_token`,
    /// `UserName`, `SessionId`), and no method takes a lock around them. The `Task.Run` methods
    /// further down call `GetNewAccessToken` from thread-pool threads, so they read and write the
    /// same fields as calls made on the caller's thread.
    /// </summary>
    public class ClientWebService
    {
        private const string KEY = "YOUR_SERVICE_TOKEN_KEY";
        /// <summary>
        /// Assigned only by the constructor. If the constructor hits an exception other than
        /// `SecurityNegotiationException`, it is logged and not rethrown, so the object exists with
        /// this field still unset.
        /// </summary>
        private TruNavWebServiceClient _webService;
        /// <summary>
        /// 200 * 1024 * 1024 = 209,715,200. This fits in an int (maximum 2,147,483,647), and every
        /// XML reader quota set in the constructor uses it.
        /// </summary>
        private const int TwoHundredMegaBytes = 200 * 1024 * 1024;
        /// <summary>
        /// Set to true only after `AuthenticateClientVersion` returns normally. Set to false when
        /// `AuthenticateClientVersion` or `WebServiceTokenGet` catches a `FaultException`. Other
        /// exception types, such as a timeout, leave it unchanged, and the public `IsServerPresent`
        /// setter can overwrite it at any time.
        /// </summary>
        private bool _isServerPresent;
        /// <summary>
        /// Static, so every instance shares it. Each run of `ValidateRemoteCertificate` overwrites
        /// it, so it holds the verdict for whichever handshake was checked last in the process, not
        /// necessarily this instance's.
        /// </summary>
        private static bool _isTrustedCertificate;
        public bool IsServerPresent { get => _isServerPresent; set => _isServerPresent = value; }
        /// <summary>
        /// Sent as the `ResourceLoader.KEY2` header by `AddUserHeader` and the `LastActivity`
        /// methods. `AuthenticateClientVersion` assigns it, and callers can also set it directly
        /// because the field is public.
        /// </summary>
        public string UserName = string.Empty;
        /// <summary>
        /// Zero means the process id has not been read yet; `CurrentPid` fills it on first access
        /// and returns the cached value afterwards.
        /// </summary>
        private int _clientPId;
        /// <summary>
        /// Sent as the `ResourceLoader.KEY3` header in the Guid's default 36-character "D" format.
        /// No method in this class assigns it, so callers must set it before the `LastActivity`
        /// calls if the server needs a real session id.
        /// </summary>
        public Guid SessionId = Guid.Empty;
        /// <summary>
        /// One shared token object. `GetNewAccessToken` mutates it in place on every call and
        /// `WebServiceTokenGet` replaces it, so a reference handed out earlier can see its `Id` and
        /// `Key` change later.
        /// </summary>
        private WebServiceToken _token = new WebServiceToken();
        /// <summary>
        /// The resource default is replaced by the constructor argument: field initializers run
        /// before the constructor body, and there is only one constructor.
        /// </summary>
        private string _rootThumbPrint = ResourceLoader.RootThumbPrint;
        /// <summary>
        /// Compared with `X509Certificate.Issuer` by exact string equality, so the
        /// distinguished-name text must match character for character, including the order of
        /// components and the spacing.
        /// </summary>
        private string _issuerTruNavCA = ResourceLoader.CAIssuerName;

        /// <summary>
        /// Holds userId, separator, machine name, separator, process id, where the separator is
        /// `ResourceLoader.SingleSpaceText`. `GenerateTokenForUser`, `RemoveTokenForUser` and
        /// `UserAuthenticate` set it. `GetNewAccessToken` encrypts it into every token's `Key`.
        /// </summary>
        private string Userkey = string.Empty;
        /// <summary>
        /// The server-issued string from `GenerateTokenForUser` or `UserAuthenticate`.
        /// `GenerateToken` hashes it with a fresh random salt each time, so it must be set before
        /// any token-bearing call; a null value makes `Encoding.Unicode.GetBytes` throw
        /// `ArgumentNullException`.
        /// </summary>
        private string Token = string.Empty;

        /// <summary>
        /// Loaded when the instance is created, before the constructor's try block runs, so a
        /// failure here propagates out of the constructor without being logged. `EncryptId` passes
        /// it to DES, which accepts only an 8-byte key.
        /// </summary>
        private byte[] key = Encrypter.GetProtectedKeyFromConfig(ResourceLoader.ClientWebKey);
        /// <summary>
        /// Passed as the initialization vector to `des.CreateEncryptor`. DES uses 8-byte blocks, so
        /// it must be 8 bytes long.
        /// </summary>
        private byte[] IV = Encrypter.GetProtectedKeyFromConfig(ResourceLoader.ClientWebIV);
        
        /// <summary>
        /// Cache behind `CurrentClientInfo`; an empty value means the machine name has not been
        /// read yet.
        /// </summary>
        private string _clientInfo = string.Empty;

        /// <summary>
        /// Configures one binding, uses `sendTimeout` for both send and receive, points the proxy
        /// at `webServerUrl`, and registers the certificate handler. For example,
        /// `TimeSpan.FromMinutes(2)` gives every request two minutes to send and two minutes to
        /// receive its reply.
        /// </summary>
        public ClientWebService(string webServerUrl, TimeSpan sendTimeout, string rootThumbPrint)
        {
            try
            {
                // Assigned before the handler is registered, so the first handshake already
                // compares against the caller's thumbprint rather than the resource default.
                _rootThumbPrint = rootThumbPrint;

                // Logs the URL and timeout before any step that can fail, so the log shows what
                // was attempted even when construction then fails.
                CoordinatorLogging.LogInfo(string.Format(ResourceLoader.ClientWebServiceArguments, webServerUrl, sendTimeout));

                // The callback is static, so this handler runs for HTTPS connections the process
                // opens through the `ServicePointManager` stack, not only this proxy's. Each
                // constructed instance adds its own handler bound to its own thumbprint and issuer
                // fields.
                ServicePointManager.ServerCertificateValidationCallback += ValidateRemoteCertificate;

                BasicHttpBinding httpBinding = new BasicHttpBinding();
                // Both timeouts take the same value; change them separately if uploads and
                // downloads need different limits.
                httpBinding.SendTimeout = sendTimeout;
                httpBinding.ReceiveTimeout = sendTimeout;
                // With the binding's default buffered transfer mode, WCF requires `MaxBufferSize`
                // to equal `MaxReceivedMessageSize`, so the two must be changed together. Both
                // allow messages up to 2,147,483,647 bytes, which the large `DataSet` payloads
                // rely on.
                httpBinding.MaxReceivedMessageSize = int.MaxValue;
                httpBinding.MaxBufferSize = int.MaxValue;
                httpBinding.MaxBufferPoolSize = int.MaxValue;
                httpBinding.Security.Mode = BasicHttpSecurityMode.Transport; // if the client http binding has transport security, the server must have the same
                // No client certificate or HTTP authentication is sent. The caller's identity
                // travels in the `KEY2` header and in the `WebServiceToken` passed to each
                // operation. Transport mode requires an https endpoint address.
                httpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                XmlDictionaryReaderQuotas xmlDictionaryReaderQuotas = new XmlDictionaryReaderQuotas();
                // Every reader quota is set to 209,715,200. For `MaxDepth` that number is an
                // element nesting count, not bytes, so nesting depth is in effect unlimited.
                xmlDictionaryReaderQuotas.MaxArrayLength = TwoHundredMegaBytes;
                xmlDictionaryReaderQuotas.MaxBytesPerRead = TwoHundredMegaBytes;
                xmlDictionaryReaderQuotas.MaxNameTableCharCount = TwoHundredMegaBytes;
                xmlDictionaryReaderQuotas.MaxDepth = TwoHundredMegaBytes;
                xmlDictionaryReaderQuotas.MaxStringContentLength = TwoHundredMegaBytes;
                httpBinding.ReaderQuotas = xmlDictionaryReaderQuotas;
                // A malformed URL throws `UriFormatException` here. That exception lands in the
                // general catch below, which only logs it.
                EndpointAddress endpointAddress = new EndpointAddress(webServerUrl);
                _webService = new TruNavWebServiceClient(httpBinding, endpointAddress);
                // Reached only if the proxy object was created; no network traffic has happened
                // yet, since WCF opens the channel on the first call.
                CoordinatorLogging.LogInfo(ResourceLoader.ClientWebServiceConnected);
            }
            catch (SecurityNegotiationException ex) //Certificate is not installed
            {
                // Logs, then rethrows as `CertificateNotFoundException` carrying only the original
                // message text; the original exception is not attached as the inner exception.
                CoordinatorLogging.LogError(string.Format(ResourceLoader.ClientWebServiceNotConnectedServer, webServerUrl), ex);
                throw new CertificateNotFoundException(ex.Message);
            }
            catch (Exception ex)
            {
                // Logs and returns normally, so the caller receives an instance whose
                // `_webService` was never assigned.
                CoordinatorLogging.LogError(string.Format(ResourceLoader.ClientWebServiceNotConnectedServer, webServerUrl), ex);
            }

        }
        /// <summary>
        /// Chooses between two checks by issuer. A certificate whose `Issuer` equals
        /// `_issuerTruNavCA` goes to the pinned-root comparison, and `policyErrors` is not
        /// consulted for it. Any other certificate passes only when `policyErrors` is `None`. For
        /// example, `RemoteCertificateNameMismatch` yields false and an error log entry.
        /// </summary>
        private bool ValidateRemoteCertificate(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors policyErrors)
        {
            bool isTrusted;
            if (cert.Issuer == _issuerTruNavCA)
            {
                isTrusted = ValidateTruNavCertificate(chain);
            }
            else
            {
                isTrusted = policyErrors == SslPolicyErrors.None;
                if (!isTrusted)
                {
                    CoordinatorLogging.LogError(new Exception(ResourceLoader.CertErrors + policyErrors.ToString()));
                }
            }
            // Records the verdict in the shared static field before returning it to the TLS stack,
            // which aborts the connection when the result is false.
            _isTrustedCertificate = isTrusted;
            return isTrusted;
        }

        /// <summary>
        /// Picks a reference root from the LocalMachine Root store and accepts the chain only if
        /// the chain's top certificate equals that reference. A lookup by `_rootThumbPrint` is
        /// tried first. If it finds nothing, the first root whose issuer equals `_issuerTruNavCA`
        /// is used instead.
        /// </summary>
        private bool ValidateTruNavCertificate(X509Chain chain)
        {
            // `OpenExistingOnly` opens the store without creating it. The store is read with the
            // rights of the current process, and `Open` throws `CryptographicException` if it
            // cannot be opened.
            X509Store certStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            certStore.Open(OpenFlags.OpenExistingOnly);

            // `validOnly` is false, so an expired or otherwise untrusted certificate with this
            // thumbprint still matches.
            X509Certificate2Collection certColl = certStore.Certificates.Find(X509FindType.FindByThumbprint, _rootThumbPrint, false);
            X509Certificate subjectCert = null;

            // Fallback when the thumbprint is absent. The loop takes the first certificate in
            // store enumeration order whose issuer text matches; for a self-signed root the issuer
            // equals the subject. With several matches, the result depends on store order.
            if (certColl.Count == 0)
            {
                bool found = false;
                foreach (X509Certificate2 cert in certStore.Certificates)
                {
                    if (cert.Issuer == _issuerTruNavCA)
                    {                        
                        subjectCert = cert;
                        found = true;                        
                        break;
                    }
                }
                // No candidate root means no comparison can be made, so the connection is refused
                // and the missing root is logged.
                if (!found)
                {
                    CoordinatorLogging.LogError(new Exception(ResourceLoader.RootCaNotFound));
                    return false;
                }
            }
            else
            {
                // With several thumbprint matches, the first entry of the collection is used.
                subjectCert = certColl[0];
            }

            // Null when the chain did not reach a root (`PartialChain`), which rejects the
            // connection below.
            X509Certificate chainCert = GetRootCertificate(chain);
            if (chainCert == null || subjectCert == null)
            {
                return false;
            }
            // `X509Certificate.Equals` compares issuer name and serial number, so the chain's root
            // must carry the same issuer and serial as the stored reference certificate.
            bool isTrusted = subjectCert.Equals(chainCert);
            if (!isTrusted)
            {
                CoordinatorLogging.LogError(new Exception(ResourceLoader.CertificateInvalid));
            }
            return isTrusted;
        }

        /// <summary>
        /// The last element of `ChainElements` is the topmost certificate the chain builder
        /// reached. If that element reports `PartialChain`, the builder could not finish the chain.
        /// For example, for leaf → intermediate with the root unavailable, the last element is the
        /// intermediate flagged `PartialChain`, and null is returned.
        /// </summary>
        private X509Certificate GetRootCertificate(X509Chain chain)
        {
            X509ChainElement rootElement = chain.ChainElements[chain.ChainElements.Count - 1];
            foreach (X509ChainStatus chainStatus in rootElement.ChainElementStatus)
            {
                if (chainStatus.Status == X509ChainStatusFlags.PartialChain)
                {
                    return null;
                }
            }
            return rootElement.Certificate;
        }

        /// <summary>
        /// Stores `userName` first so the header built by `AddUserHeader` carries it, then asks the
        /// server whether `clientVersion` is acceptable. `_isServerPresent` becomes true only after
        /// the call returns, so a thrown fault leaves it false.
        /// </summary>
        public bool AuthenticateClientVersion(string userName, string clientVersion)
        {
            try
            {
                UserName = userName;
                AddUserHeader();
                bool retVal = _webService.AuthenticateClientVersion(clientVersion);
                _isServerPresent = true;
                return retVal;
            }
            catch (FaultException fe)
            {
                _isServerPresent = false;
                // `UnwrappedFaultException` throws by itself, so this outer `throw` is never
                // reached; it only satisfies the compiler's requirement that the catch ends in a
                // throw or return.
                throw UnwrappedFaultException(fe);
            }
        }

        /// <summary>
        /// Sends the enum member name produced by `service.ToString()`. Renaming a `ServiceType`
        /// member therefore changes the text the server receives.
        /// </summary>
        public bool IsServiceRunningRemotely(ServiceType service)
        {
            try
            {
                // The token comes from `GetNewAccessToken`, so `Token` and `Userkey` must already
                // have been set by `UserAuthenticate` or `GenerateTokenForUser`.
                return (_webService.IsServiceRunning(GetNewAccessToken(), CoordinatorDataStore.Id, service.ToString()));
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        /// <summary>
        /// Builds an `HttpRequestMessageProperty` whose `ResourceLoader.KEY2` header carries
        /// `UserName`, and stores it among the outgoing message properties of an
        /// `OperationContextScope` over the proxy's channel. The scope, and what is attached to it,
        /// lasts until the using block ends.
        /// </summary>
        private void AddUserHeader()
        {
            using (new OperationContextScope(_webService.InnerChannel))
            {
                HttpRequestMessageProperty httpRequestMessageProperty = new HttpRequestMessageProperty();
                httpRequestMessageProperty.Headers[ResourceLoader.KEY2] = UserName;
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestMessageProperty;
            }
        }
        /// <summary>
        /// Produces the token sent with most calls. It refreshes `Id` from a new random salt and
        /// sets `Key` to `EncryptId(Userkey)`. Because the salt is new every time, two consecutive
        /// calls carry different `Id` values even though `Token` and `Userkey` are unchanged.
        /// </summary>
        private WebServiceToken GetNewAccessToken()
        {
            AddUserHeader();

            // Both branches assign a fresh `Id`. The null branch also swaps in a new object, for
            // example on first use, when the initial `WebServiceToken` has no `Id`.
            if (_token.Id == null)
            {
                _token = new WebServiceToken();
                _token.Id = GenerateToken();
            }
            else
            {
                _token.Id = GenerateToken();
            }
            // For example, `Userkey` "42{sep}WS01{sep}1234" is UTF-8 encoded, DES-encrypted with
            // the instance key and IV, and base64-encoded. Unlike `Id`, the result is the same on
            // every call until `Userkey` changes.
            _token.Key = EncryptId(Userkey);

            // Returns the shared `_token` object itself, not a copy.
            return _token;
        }
        /// <summary>
        /// Replaces `_token` with a new object whose `Id` is a freshly salted hash of `Token`;
        /// `Key` is not set here. References obtained earlier keep pointing at the old object. No
        /// server call is made.
        /// </summary>
        public WebServiceToken WebServiceTokenGet()
        {
            try
            {
                AddUserHeader();

                _token = new WebServiceToken();
                _token.Id = GenerateToken();
            }
            catch (FaultException fe)
            {
                _isServerPresent = false;
                throw UnwrappedFaultException(fe);
            }
            return _token;
        }
        /// <summary>
        /// Declared to return `Exception`, but every path throws, so callers' `throw
        /// UnwrappedFaultException(fe)` only compiles and never runs. A fault whose `Code.Name`
        /// equals the enum name `ServerExceptionType.Authentication` becomes an
        /// `AuthenticationException`; any other fault is rethrown as is.
        /// </summary>
        private Exception UnwrappedFaultException(FaultException fe)
        {
            if (fe.Code.Name == ServerExceptionType.Authentication.ToString())
            {
                AuthenticationResult result;
                // The parse result is ignored. A message equal to an `AuthenticationResult` member
                // name (case-sensitive), or a number such as "3", yields that value even if 3 is
                // not a defined member. Any other text leaves `result` at its default, the zero
                // value.
                Enum.TryParse(fe.Message, out result);
                throw new AuthenticationException(result);
            }
            else
            {
                // Rethrows the same `FaultException` object, so callers can still catch
                // `FaultException` for non-authentication faults.
                throw fe;
            }
        }
        /// <summary>
        /// Hashes `Token` (UTF-16 bytes) followed by the decoded salt with SHA-256, then formats
        /// salt and hash through `ResourceLoader.HashWithSalt` as arguments 0 and 1. For example,
        /// `Token` "ab" gives 4 bytes and a 16-character salt decodes to 12 bytes; the 16 bytes
        /// hash to 32, which base64-encode to 44 characters. Input that is not base64 throws
        /// `FormatException`. The same `Token` and salt always give the same output.
        /// </summary>
        public string HashSha256GetWithSalt(string salt)
        {
            byte[] tokenbytes = Encoding.Unicode.GetBytes(Token);
            byte[] saltbytes = Convert.FromBase64String(salt);
            byte[] concatenatedBytes = tokenbytes.Concat(saltbytes).ToArray();

            using (System.Security.Cryptography.SHA256CryptoServiceProvider hash = new System.Security.Cryptography.SHA256CryptoServiceProvider())
            {
                var tokenHashString = Convert.ToBase64String(hash.ComputeHash(concatenatedBytes));
                return string.Format(ResourceLoader.HashWithSalt, salt, tokenHashString);
            }
        }
        /// <summary>
        /// A new 12-byte random salt per call makes each token `Id` unique while still deriving
        /// from `Token`.
        /// </summary>
        private string GenerateToken()
        {
            var rndSaltString = Convert.ToBase64String(GenerateRandomSalt());
            return HashSha256GetWithSalt(rndSaltString);
        }
        /// <summary>
        /// 12 bytes is a multiple of 3, so the base64 form is exactly 16 characters with no
        /// padding.
        /// </summary>
        private byte[] GenerateRandomSalt()
        {
            var random = new RNGCryptoServiceProvider();
            var salt = new byte[12];
            try
            {
                // Fills all 12 bytes from the cryptographic random generator.
                random.GetBytes(salt);
            }
            catch (Exception)
            {
                random.Dispose();
            }
            finally
            {
                random.Dispose();
            }
            return salt;
        }

        /// <summary>
        /// Encrypts `deviceId` with DES using the instance `key` and `IV`, then base64-encodes the
        /// result. `DESCryptoServiceProvider` defaults to CBC with PKCS7 padding. "42" (2 bytes)
        /// pads to one 8-byte block and gives 12 base64 characters. "12345678" (8 bytes) gains a
        /// full padding block, so it becomes 16 bytes and 24 characters. Output is deterministic
        /// for a given input, and a null argument throws `ArgumentNullException` from `GetBytes`.
        /// </summary>
        public string EncryptId(string deviceId)
        {
            try
            {
                byte[] inputByteArray;
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                {
                    inputByteArray = Encoding.UTF8.GetBytes(deviceId);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write))
                        {
                            cs.Write(inputByteArray, 0, inputByteArray.Length);
                            // Writes the padded final block. Without it, `ms` would lack the last
                            // block and the server could not decrypt the value.
                            cs.FlushFinalBlock();
                            // `ToArray` copies the whole buffer regardless of stream position.
                            // Returning inside the using blocks still disposes the crypto stream,
                            // memory stream and provider.
                            return Convert.ToBase64String(ms.ToArray());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes any failure, such as a wrong key length rejected by `CreateEncryptor`, to
                // the caller; there is no mapping or logging here.
                throw ex;
            }
        }

        /// <summary>
        /// Reads `Environment.MachineName` on first access and caches it, so every `Userkey` and
        /// client-info string built later in the process uses the same name.
        /// </summary>
        public string CurrentClientInfo
        {
            get
            {
                if (_clientInfo == string.Empty)
                {
                    _clientInfo = Environment.MachineName;
                    return _clientInfo;
                }
                else
                    return _clientInfo;
            }
        }
        /// <summary>
        /// Reads the current process id once and caches it. Zero serves as the "not read" marker
        /// because that value is not expected for the current process.
        /// </summary>
        public int CurrentPid
        {
            get
            {
                if (_clientPId == 0)
                {
                    _clientPId = Process.GetCurrentProcess().Id;
                    return _clientPId;
                }
                else
                    return _clientPId;
            }
        }

        /// <summary>
        /// Prepends the user id and the `SingleSpaceText` separator to `key`. For example, 7 and
        /// "WS01{sep}1234" give "7{sep}WS01{sep}1234", the same layout `GenerateTokenForUser`
        /// builds, so both login paths produce identical `Userkey` values.
        /// </summary>
        public string UpdateKeyWithUserId(int userId, string key)
        {
            return userId.ToString() + ResourceLoader.SingleSpaceText + key;
        }

        /// <summary>
        /// Builds `Userkey` before the call, so it changes even when the server throws a fault,
        /// while `Token` keeps its previous value. For userId 42 on machine "WS01" with pid 1234,
        /// it sends "42{sep}WS01{sep}1234" in plain text; the encrypted form appears only later in
        /// token `Key` values.
        /// </summary>
        public void GenerateTokenForUser(int userId)
        {
            try
            {
                Userkey = userId.ToString() + ResourceLoader.SingleSpaceText + CurrentClientInfo + ResourceLoader.SingleSpaceText + CurrentPid.ToString();
                Token = _webService.GenerateTokenForUser(Userkey);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        /// <summary>
        /// Rebuilds exactly the `Userkey` that `GenerateTokenForUser` sends for the same userId in
        /// this process, so both calls refer to the same key. `Token` is left as it is, and later
        /// token-bearing calls still hash it.
        /// </summary>
        public void RemoveTokenForUser(int userId)
        {
            try
            {
                Userkey = userId.ToString() + ResourceLoader.SingleSpaceText + CurrentClientInfo + ResourceLoader.SingleSpaceText + CurrentPid.ToString();
                _webService.RemoveTokenForUser(Userkey);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        /// <summary>
        /// A typical forwarding method: it takes a fresh token, adds the coordinator id from
        /// `CoordinatorDataStore.Id`, and returns the server's `DataSet` as received. Only
        /// `FaultException` is caught; communication and timeout errors reach the caller unchanged.
        /// </summary>
        public DataSet DashBoardPopulate()
        {
            try
            {
                return _webService.DashBoardPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        /// <summary>
        /// Returns the server's int result unchanged; this class does not check it.
        /// </summary>
        public int DashBoardAdd(DataSet dataSet)
        {
            try
            {
                return _webService.DashBoardAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public void DashBoardUpdate(DataSet dataSet)
        {
            try
            {
                _webService.DashBoardUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        /// <summary>
        /// The id is encrypted before sending: 42 travels as `EncryptId("42")`, a 12-character
        /// base64 string. Most of the delete methods below follow the same pattern.
        /// </summary>
        public void DashBoardDelete(int dashBoardId)
        {
            try
            {
                string id = EncryptId(dashBoardId.ToString());
                _webService.DashBoardDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        /// <summary>
        /// `type` is passed through unchanged; the server decides what it means.
        /// </summary>
        public void DashBoardHistoryUpdate(DataSet dataSet, string type)
        {
            try
            {
                _webService.DashBoardHistoryUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet, type);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        /// <summary>
        /// Unlike the populate methods that decrypt a string, this one receives a `DataSet`
        /// directly from the proxy.
        /// </summary>
        public DataSet GroupNotificationPopulate()
        {
            try
            {
                return _webService.GroupNotificationPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet GetGroupNotificationResult()
        {
            try
            {
                return _webService.GetGroupNotificationResults(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int GroupNotificationAdd(DataSet dataSet)
        {
            try
            {
                return _webService.GroupNotificationAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void GroupNotificationUpdate(DataSet dataSet)
        {
            try
            {
                _webService.GroupNotificationUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void GroupNotificationDelete(int GroupNotificationId)
        {
            try
            {
                string id = EncryptId(GroupNotificationId.ToString());
                _webService.GroupNotificationDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        /// <summary>
        /// Converts the array returned by the proxy into a `List`. If the proxy returns null,
        /// `ToList` throws `ArgumentNullException`, which is not caught here.
        /// </summary>
        public List<string> GetGroupNotificationUserEmailAddress(string userEmailGroup)
        {
            try
            {
                return _webService.GetGroupNotificationUserEmailAddress(GetNewAccessToken(), CoordinatorDataStore.Id, userEmailGroup).ToList();
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet GroupNotificationEventTypePopulate()
        {
            try
            {
                return _webService.GroupNotificationEventTypePopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int GroupNotificationEventTypeAdd(DataSet dataSet)
        {
            try
            {
                return _webService.GroupNotificationEventTypeAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void GroupNotificationEventTypeDelete(int GroupNotificationId)
        {
            try
            {
                string id = EncryptId(GroupNotificationId.ToString());
                _webService.GroupNotificationEventTypeDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet GroupNotificationCameraPopulate()
        {
            try
            {
                return _webService.GroupNotificationCameraPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int GroupNotificationCameraAdd(DataSet dataSet)
        {
            try
            {
                return _webService.GroupNotificationCameraAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        /// <summary>
        /// The parameter name differs from the operation, but the id is still encrypted and sent
        /// the same way as in the other deletes.
        /// </summary>
        public void GroupNotificationCameraDelete(int GroupNotificationActionId)
        {
            try
            {
                string id = EncryptId(GroupNotificationActionId.ToString());
                _webService.GroupNotificationCameraDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet GroupNotificationUserGroupPopulate()
        {
            try
            {
                return _webService.GroupNotificationUserGroupPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int GroupNotificationUserGroupAdd(DataSet dataSet)
        {
            try
            {
                return _webService.GroupNotificationUserGroupAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public void GroupNotificationUserGroupDelete(int GroupNotificationActionId)
        {
            try
            {
                string id = EncryptId(GroupNotificationActionId.ToString());
                _webService.GroupNotificationUserGroupDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        /// <summary>
        /// Get the Cameras based on Incident Data Insert by CameraIds and Date Range
        /// </summary>
        /// <param name="cameraids"></param>
        /// <param name="startTime">datetime</param>
        /// <param name="endTime">datetime</param>
        /// <returns>cameraids</returns>
        public DataSet GetIncidentReportingCameraIds(List<int> cameraids, DateTime startTime, DateTime endTime)
        {
            // `cameraids.ToArray()` throws `NullReferenceException` for a null list; an empty list
            // sends an empty array. Both times are forwarded with their `DateTime.Kind` unchanged.
            try
            {
                return _webService.GetIncidentReportingCameraIds(GetNewAccessToken(), CoordinatorDataStore.Id, cameraids.ToArray(), startTime, endTime);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        /// <summary>
        /// Get the Cameras based on Incident Data Insert by Logical View Ids and Date Range
        /// </summary>
        /// <param name="logicalviewids"></param>
        /// <param name="startTime">datetime</param>
        /// <param name="endTime">datetime</param>
        /// <returns>Logical View Ids</returns>
        public DataSet GetIncidentReportingLogicalViewIds(List<int> logicalviewids, DateTime startTime, DateTime endTime)
    {
        try
        {
            // Same shape as the camera lookup above: the list is copied to an array and passed
            // with the token and coordinator id.
            return _webService.GetIncidentReportingLogicalViewIds(GetNewAccessToken(), CoordinatorDataStore.Id, logicalviewids.ToArray(), startTime, endTime);
        }
        catch (FaultException fe)
        {
            throw UnwrappedFaultException(fe);
        }
    }
        /// <summary>
        /// Get the ParkingManagement Data by date,parkingZone and licenselPlateType
        /// </summary>
        /// <param name="startDateTime">datetime</param>
        /// <param name="endDateTime">datetime</param>
        /// <param name="licensePlateType"></param>
        /// <param name="parkingZoneId"></param>
        /// <returns>ParkingManagemnet</returns>
        public DataSet GetParkingManagemnetResult(DateTime startDateTime, DateTime endDateTime, string licensePlateType, int parkingZoneId)
    {
        try
        {
            // `parkingZoneId` and `licensePlateType` are sent unencrypted; only ids that go to
            // delete operations pass through `EncryptId`.
            return _webService.GetParkingManagementResults(GetNewAccessToken(), CoordinatorDataStore.Id, startDateTime, endDateTime, licensePlateType, parkingZoneId);
        }
        catch (FaultException fe)
        {
            throw UnwrappedFaultException(fe);
        }
    }
        /// <summary>
        /// Add the Parking Management entry
        /// </summary>
        /// <param name="dataSet"></param>
        public void ParkingManagementAdd(DataSet dataSet)
    {
        try
        {
            // No result is returned to the caller; success is signalled only by the absence of an
            // exception.
            _webService.ParkingManagementAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
        }
        catch (FaultException fe)
        {
            throw UnwrappedFaultException(fe);
        }
    }
    /// <summary>
    /// Update the Parking Management entry
    /// </summary>
    /// <param name="dataSet"></param>
    public void ParkingManagementUpdate(DataSet dataSet)
    {
        try
        {
            _webService.ParkingManagementUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
        }
        catch (FaultException fe)
        {
            throw UnwrappedFaultException(fe);
        }
    }
    /// <summary>
    /// Get the Parking Management Data by parkingZone and licensePlateNumber
    /// </summary>
    /// <param name="parkingZoneId"></param>
    /// <param name="licensePlateNumber"></param>
    /// <returns>ParkingManagement</returns>
    public DataSet ParkingManagementGetByParkingZone(int parkingZoneId, string licensePlateNumber)
    {
        try
        {
            // Both filter values are sent in plain form.
            return _webService.ParkingManagementGetByParkingZone(GetNewAccessToken(), CoordinatorDataStore.Id, parkingZoneId, licensePlateNumber);
        }
        catch (FaultException fe)
        {
            throw UnwrappedFaultException(fe);
        }
    }
    /// <summary>
    /// Several methods from here on name the caught fault `faultEx`; the handling is identical.
    /// </summary>
    public DataSet LogicalViewSpeakerPopulate()
        {
            try
            {
                return _webService.LogicalViewSpeakerPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public int LogicalViewSpeakerAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalViewSpeakerAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        /// <summary>
        /// Encrypts the logical view id before sending, as the single-row deletes do.
        /// </summary>
        public void LogicalViewSpeakerDeleteAll(int logicalViewId)
        {
            try
            {
                string id = EncryptId(logicalViewId.ToString());
                _webService.LogicalViewSpeakerDeleteAll(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public DataSet ParkingZonePopulate()
        {
            try
            {
                return _webService.ParkingZonePopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public int ParkingZoneAdd(DataSet dataSet)
        {
            try
            {
                return _webService.ParkingZoneAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void ParkingZoneUpdate(DataSet dataSet)
        {
            try
            {
                _webService.ParkingZoneUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void ParkingZoneCountChangeUpdate(int parkingZone, bool operation)
        {
            try
            {
                // Both the zone id and the boolean are forwarded unencrypted; the boolean's
                // meaning is decided by the server.
                _webService.ParkingZoneCountChangeUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, parkingZone, operation);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void ParkingZoneDelete(int viewId)
        {
            try
            {
                string id = EncryptId(viewId.ToString());
                _webService.ParkingZoneDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public DataSet ParkingCameraPopulate()
        {
            try
            {
                return _webService.ParkingCameraPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public int ParkingCameraAdd(DataSet dataSet)
        {
            try
            {
                return _webService.ParkingCameraAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void ParkingCameraUpdate(DataSet dataSet)
        {
            try
            {
                _webService.ParkingCameraUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        /// <summary>
        /// Each id is encrypted on its own, so the server receives two separate ciphertexts.
        /// Swapping the argument order would still compile, since both are int.
        /// </summary>
        public void ParkingCameraDelete(int viewId, int cameraId)
        {
            try
            {
                string v_id = EncryptId(viewId.ToString());
                string c_id = EncryptId(cameraId.ToString());
                _webService.ParkingCameraDelete(GetNewAccessToken(), CoordinatorDataStore.Id, v_id, c_id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void ParkingCameraDeleteAll(int ParkingZoneId)
        {
            try
            {
                string id = EncryptId(ParkingZoneId.ToString());
                _webService.ParkingCameraDeleteAll(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }

        public DataSet SpeakerFoldersPopulate()
        {
            try
            {
                return _webService.SpeakerFoldersPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public int SpeakerFolderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.SpeakerFolderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void SpeakerFolderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.SpeakerFolderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void SpeakerFolderDelete(int folderId)
        {
            try
            {
                string id = EncryptId(folderId.ToString());
                _webService.SpeakerFolderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public DataSet AccessControlPanelFoldersPopulate()
        {
            try
            {
                return _webService.AccessControlPanelFoldersPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public int AccessControlPanelFolderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.AccessControlPanelFolderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void AccessControlPanelFolderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.AccessControlPanelFolderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void AccessControlPanelFolderDelete(int folderId)
        {
            try
            {
                string id = EncryptId(folderId.ToString());
                _webService.AccessControlPanelFolderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public DataSet SpeakersPopulate()
        {
            try
            {
                // The proxy returns an encrypted string rather than a `DataSet`.
                // `Encrypter.Decrypt` turns it back into XML text, and any exception from
                // decrypting or parsing is not a `FaultException`, so it reaches the caller
                // unchanged.
                string speakerEncrypted = Encrypter.Decrypt(_webService.SpeakersPopulate(GetNewAccessToken(), CoordinatorDataStore.Id));

                DataSet dataSet = new DataSet();
                StringReader stringReader = new StringReader(speakerEncrypted);
                // `ReadXml` from a `TextReader` uses an inline schema if the XML carries one and
                // otherwise infers tables and columns from the elements, so column types depend on
                // what the server sent.
                dataSet.ReadXml(stringReader);

                return dataSet;
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public int SpeakerAdd(DataSet dataSet)
        {
            try
            {
                return _webService.SpeakerAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void SpeakerUpdate(DataSet dataSet)
        {
            try
            {
                _webService.SpeakerUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void SpeakerDelete(int speakerId)
        {
            try
            {
                string id = EncryptId(speakerId.ToString());
                _webService.SpeakerDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public DataSet AccessControlPanelsPopulate()
        {
            try
            {
                // Same decrypt-then-parse path as `SpeakersPopulate`.
                string accessControlPanelsEncrypted = Encrypter.Decrypt(_webService.AccessControlPanelsPopulate(GetNewAccessToken(), CoordinatorDataStore.Id));

                DataSet dataSet = new DataSet();
                StringReader stringReader = new StringReader(accessControlPanelsEncrypted);
                dataSet.ReadXml(stringReader);

                return dataSet;
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public int AccessControlPanelAdd(DataSet dataSet)
        {
            try
            {
                return _webService.AccessControlPanelAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void AccessControlPanelUpdate(DataSet dataSet)
        {
            try
            {
                _webService.AccessControlPanelUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void AccessControlPanelDelete(int panelId)
        {
            try
            {
                string id = EncryptId(panelId.ToString());
                _webService.AccessControlPanelDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }

        public int AuditHistoryAdd(DataSet dataSet)
        {
            try
            {
                // Audit rows go to the server with the token and coordinator id; the returned int
                // is forwarded unchanged.
                return _webService.AuditHistoryAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }

        public DataSet GetAuditHistoryResult(bool[] filter, DateTime startDateTime, DateTime endDateTime)
        {
            try
            {
                // The `filter` array is passed as given, without a copy or a length check.
                return _webService.GetAuditHistoryResults(GetNewAccessToken(), CoordinatorDataStore.Id, filter, startDateTime, endDateTime);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }

        public bool AuditHistoryAddOffline(DataSet dataSet)
        {
            try
            {
                // Sends no token and no coordinator id, so it works without `UserAuthenticate` or
                // `GenerateTokenForUser` having run first.
                return _webService.AuditHistoryAddOffline(dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }

        public DataSet BookmarksPopulate()
        {
            try
            {
                return _webService.BookmarksPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public int BookmarkAdd(DataSet dataSet)
        {
            try
            {
                return _webService.BookmarkAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void BookmarkUpdate(DataSet dataSet)
        {
            try
            {
                _webService.BookmarkUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }
        public void BookmarkDelete(int bookMarkId)
        {
            try
            {
                string id = EncryptId(bookMarkId.ToString());
                _webService.BookmarkDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException faultEx)
            {
                throw UnwrappedFaultException(faultEx);
            }
        }

        public int CameraAdd(DataSet dataSet)
        {
            try
            {
                // Camera add and update pass the caller's `DataSet` without inspecting it.
                return _webService.CameraAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void CameraUpdate(DataSet dataSet)
        {
            try
            {
                _webService.CameraUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void CameraDelete(int deviceId)
        {
            try
            {
                string id = EncryptId(deviceId.ToString());
                _webService.CameraDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet CameraCheckGetList(int deviceId)
        {
            try
            {
                // The lookup sends `deviceId` in plain form, while `CameraCheckDelete` below
                // encrypts the same kind of id.
                return _webService.CameraCheckGetList(GetNewAccessToken(), CoordinatorDataStore.Id, deviceId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int CameraCheckAdd(DataSet dataSet)
        {
            try
            {
                return _webService.CameraCheckAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void CameraCheckUpdate(DataSet dataSet)
        {
            try
            {
                _webService.CameraCheckUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void CameraCheckDelete(int deviceId)
        {
            try
            {
                string id = EncryptId(deviceId.ToString());
                _webService.CameraCheckDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet ChallengeQuestionPopulate()
        {
            try
            {
                // Sends no token and no coordinator id.
                return _webService.ChallengeQuestionPopulate();
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int ChallengeQuestionAdd(DataSet dataSet)
        {
            try
            {
                return _webService.ChallengeQuestionAdd(dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void ChallengeQuestionUpdate(DataSet dataSet)
        {
            try
            {
                _webService.ChallengeQuestionUpdate(dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void ChallengeQuestionDelete(int challengeQuestionId)
        {
            try
            {
                // Encrypts the id even though no token accompanies the call.
                string id = EncryptId(challengeQuestionId.ToString());
                _webService.ChallengeQuestionDelete(id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }


        public DataSet CustomViewsPopulate(int userId)
        {
            try
            {
                // `userId` is forwarded unencrypted.
                return _webService.CustomViewsPopulate(GetNewAccessToken(), CoordinatorDataStore.Id, userId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet CustomViewsPopulateAll()
        {
            try
            {
                return _webService.CustomViewsPopulateAll(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public int CustomViewAdd(DataSet dataSet)
        {
            try
            {
                return _webService.CustomViewAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void CustomViewUpdate(DataSet dataSet)
        {
            try
            {
                _webService.CustomViewUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void CustomViewDelete(int customViewId)
        {
            try
            {
                string id = EncryptId(customViewId.ToString());
                _webService.CustomViewDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public string DatabaseGetSqlServerInformation()
        {
            try
            {
                // Returns the server's string unchanged.
                return _webService.DatabaseGetSqlServerInformation(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void DatabaseBackup(string databaseFile)
        {
            try
            {
                _webService.DatabaseBackup(GetNewAccessToken(), CoordinatorDataStore.Id, databaseFile);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void DatabaseRestore(string databaseFile, string username, string password)
        {
            try
            {
                // `username` and `password` are sent as given. Apart from the HTTPS transport,
                // nothing in this method encrypts them.
                _webService.DatabaseRestore(GetNewAccessToken(), CoordinatorDataStore.Id, databaseFile, username, password);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet DeviceExtendedPropertiesPopulate(List<int> deviceIds, DateTime day)
        {
            try
            {
                // Same list-to-array conversion as the incident queries; a null list throws before
                // any request is sent.
                return _webService.DeviceExtendedPropertiesPopulate(GetNewAccessToken(), CoordinatorDataStore.Id, deviceIds.ToArray(), day);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public int DiagnosticsAdd(DataSet dataSet)
        {
            try
            {
                // Sends no token and no coordinator id.
                return _webService.DiagnosticsAdd(dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet DecodersPopulate(int userId)
        {
            try
            {

                // Same decrypt-then-parse path as `SpeakersPopulate`, scoped to `userId`.
                string decodersEncrypted = Encrypter.Decrypt(_webService.DecodersPopulate(GetNewAccessToken(), CoordinatorDataStore.Id, userId));

                DataSet dataSet = new DataSet();
                StringReader stringReader = new StringReader(decodersEncrypted);
                dataSet.ReadXml(stringReader);

                return dataSet;
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public int DecoderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.DecoderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void DecoderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.DecoderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void DecoderDelete(int deviceId)
        {
            try
            {
                string id = EncryptId(deviceId.ToString());
                _webService.DecoderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }


        public DataSet DevicesAndCamerasPopulate(int userId)
        {
            try
            {
                // Same decrypt-then-parse path, filtered by `userId`.
                string devicesEncrypted = Encrypter.Decrypt(_webService.DevicesAndCamerasPopulate(GetNewAccessToken(), CoordinatorDataStore.Id, userId));

                DataSet dataSet = new DataSet();
                StringReader stringReader = new StringReader(devicesEncrypted);
                dataSet.ReadXml(stringReader);

                return dataSet;
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public int DeviceAdd(DataSet dataSet)
        {
            try
            {
                return _webService.DeviceAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void DeviceUpdate(DataSet dataSet)
        {
            try
            {
                _webService.DeviceUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void DeviceDelete(int deviceId)
        {
            try
            {
                // Device, device folder and decoder folder deletes below all encrypt the integer
                // id.
                string id = EncryptId(deviceId.ToString());
                _webService.DeviceDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public int DeviceFolderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.DeviceFolderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void DeviceFolderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.DeviceFolderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void DeviceFolderDelete(int deviceFolderId)
        {
            try
            {
                string id = EncryptId(deviceFolderId.ToString());
                _webService.DeviceFolderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public int DecoderFolderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.DecoderFolderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void DecoderFolderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.DecoderFolderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void DecoderFolderDelete(int deviceFolderId)
        {
            try
            {
                string id = EncryptId(deviceFolderId.ToString());
                _webService.DecoderFolderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public DataSet GroupsAndUsersPopulate()
        {
            try
            {
                // Decrypted and parsed like the other encrypted populates, but without a token or
                // coordinator id. The extra catch rethrows any other exception without wrapping
                // it.
                string groupsAndUsersEncrypted = Encrypter.Decrypt(_webService.GroupsAndUsersPopulate());

                DataSet dataSet = new DataSet();
                StringReader stringReader = new StringReader(groupsAndUsersEncrypted);
                dataSet.ReadXml(stringReader);

                return dataSet;
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
            catch (Exception pe)
            {
                throw pe;
            }
        }

        public int GroupAdd(DataSet dataSet)
        {
            try
            {
                return _webService.GroupAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void GroupUpdate(DataSet dataSet)
        {
            try
            {
                _webService.GroupUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void GroupDelete(DataSet dataSet)
        {
            try
            {
                // Unlike the other deletes, this passes a whole `DataSet` instead of an encrypted
                // id.
                _webService.GroupDelete(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public DataSet IntrusionDetectionPanelFoldersPopulate()
        {
            try
            {
                return _webService.IntrusionDetectionPanelFoldersPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public int IntrusionDetectionPanelFolderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.IntrusionDetectionPanelFolderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void IntrusionDetectionPanelFolderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.IntrusionDetectionPanelFolderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void IntrusionDetectionPanelFolderDelete(int folderId)
        {
            try
            {
                string id = EncryptId(folderId.ToString());
                _webService.IntrusionDetectionPanelFolderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }
        public DataSet IntrusionDetectionPanelsPopulate()
        {
            try
            {
                // Same decrypt-then-parse path as the other encrypted populates.
                string intrusionDetectionPanelsEncrypted = Encrypter.Decrypt(_webService.IntrusionDetectionPanelsPopulate(GetNewAccessToken(), CoordinatorDataStore.Id));

                DataSet dataSet = new DataSet();
                StringReader stringReader = new StringReader(intrusionDetectionPanelsEncrypted);
                dataSet.ReadXml(stringReader);

                return dataSet;
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public int IntrusionDetectionPanelAdd(DataSet dataSet)
        {
            try
            {
                return _webService.IntrusionDetectionPanelAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void IntrusionDetectionPanelUpdate(DataSet dataSet)
        {
            try
            {
                _webService.IntrusionDetectionPanelUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void IntrusionDetectionPanelDelete(int panelId)
        {
            try
            {
                string id = EncryptId(panelId.ToString());
                _webService.IntrusionDetectionPanelDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void IntrusionPanelArmAll(int panelId, ArmActionType actionType)
        {
            // Starts the request on the thread pool and returns at once, before the server has
            // replied. A fault converted inside the task stays in that `Task`, which nothing
            // awaits, so the caller never sees it.
            Task.Run(() =>
            {
                try
                {
                    // The local enum is cast to the proxy's enum by numeric value, so both enums
                    // must keep matching numbers for each member.
                    _webService.IntrusionPanelArmAll(GetNewAccessToken(), CoordinatorDataStore.Id, panelId, (TruNavServer.ArmActionType)actionType);
                }
                catch (FaultException fe)
                {
                    throw UnwrappedFaultException(fe);

                }
            });
        }

        public void IntrusionDetectionAreaArm(int panelId, int areaId, ArmActionType type)
        {
            // Runs in the background. The empty catch discards every exception, so the caller
            // cannot tell whether the area was armed.
            Task.Run(() =>
            {
                try
                {
                    _webService.IntrusionDetectionAreaArm(GetNewAccessToken(), CoordinatorDataStore.Id, panelId, areaId, (TruNavServer.ArmActionType)type);
                }
                catch
                {
                }
            });
        }

        public void IntrusionDetectionAreaDisam(int panelId, int areaId)
        {
            Task.Run(() =>
            {
                try
                {
                    // Same background pattern as `IntrusionDetectionAreaArm`, again discarding all
                    // errors.
                    _webService.IntrusionDetectionAreaDisam(GetNewAccessToken(), CoordinatorDataStore.Id, panelId, areaId);
                }
                catch
                {
                }
            });
        }

        public void IntrusionDetectionPanelDisamAll(int panelId)
        {
            Task.Run(() =>
            {
                try
                {
                    // Same background pattern; the call's outcome is not reported back.
                    _webService.IntrusionDetectionPanelDisamAll(GetNewAccessToken(), CoordinatorDataStore.Id, panelId);
                }
                catch
                {
                }
            });
        }

        /// <summary>
        /// Returns true as soon as the request is queued, whatever the server later does or whether
        /// the call fails.
        /// </summary>
        public bool ConnectSync(int panelId)
        {
            Task.Run(() =>
            {
                try
                {
                    _webService.ConnectSync(GetNewAccessToken(), CoordinatorDataStore.Id, panelId);
                }
                catch
                {
                }
            });

            return true;
        }

        public void SensorEventAtion(int panelId, int sensorId, SensorEventType actionType)
        {
            Task.Run(() =>
            {
                try
                {
                    // `SensorEventType` is cast to the proxy enum by numeric value, as in the arm
                    // methods.
                    _webService.SensorEventAtion(GetNewAccessToken(), CoordinatorDataStore.Id, panelId, sensorId, (TruNavServer.SensorEventType)actionType);
                }
                catch
                {
                }
            });
        }

        public void ConfigurationPanelRetrieve(int panelId)
        {
            Task.Run(() =>
            {
                try
                {
                    // Background request with discarded errors, like the other panel commands.
                    _webService.ConfigurationPanelRetrieve(GetNewAccessToken(), CoordinatorDataStore.Id, panelId);
                }
                catch
                {
                }
            });
        }

        /// <summary>
        /// The only background method that logs: a `FaultException` is recorded with the panel id,
        /// and other exception types stay unobserved in the task.
        /// </summary>
        public void DisconnectSync(int panelId)
        {
            Task.Run(() =>
            {
                try
                {
                    _webService.DisconnectSync(GetNewAccessToken(), CoordinatorDataStore.Id, panelId);
                }
                catch (FaultException fe)
                {
                    CoordinatorLogging.LogError(string.Format(ResourceLoader.ErrorSyncRequestWithPanelId, panelId), fe);
                }
            });
        }

        public DataStore LastActivityGetInitialState(int userId)
        {
            try
            {
                // Sends only `userId`, with no token. The reply string is turned into a
                // `DataStore` by `ReadDataStore`, which returns null when the reply is null or
                // empty.
                string initialState = _webService.LastActivityGetInitialState(userId);
                return ReadDataStore(initialState);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataStore LastActivityGetChanges(int userId)
        {
            try
            {
                // The headers are set inside the same `OperationContextScope` as the proxy call
                // below, so they accompany that request.
                using (new OperationContextScope(_webService.InnerChannel))
                {
                    // The indexer assignment sets the user header; `KEY3` and `KEY4` are added to
                    // a fresh header collection, so no earlier values are merged in.
                    WebOperationContext.Current.OutgoingRequest.Headers[ResourceLoader.KEY2] = UserName;
                    WebOperationContext.Current.OutgoingRequest.Headers.Add(ResourceLoader.KEY3, SessionId.ToString());
                    
                    WebOperationContext.Current.OutgoingRequest.Headers.Add(ResourceLoader.KEY4, ProcessName);

                    // Makes sure `_token` exists with a new object when it has no `Id`; the token
                    // itself is not passed to this operation.
                    if (_token.Id == null)
                    {
                        _token = new WebServiceToken();
                    }
                    string changes = _webService.LastActivityGetChanges(userId);
                    // A null or empty reply gives a null `DataStore`, so callers must handle null.
                    return ReadDataStore(changes);
                }
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void LastActivityClientLogout(int userId)
        {
            try
            {
                // Same header set as `LastActivityGetChanges`, with the call made inside the scope
                // so the headers are sent.
                using (new OperationContextScope(_webService.InnerChannel))
                {
                    WebOperationContext.Current.OutgoingRequest.Headers[ResourceLoader.KEY2] = UserName;
                    WebOperationContext.Current.OutgoingRequest.Headers.Add(ResourceLoader.KEY3, SessionId.ToString());
                    
                    WebOperationContext.Current.OutgoingRequest.Headers.Add(ResourceLoader.KEY4, ProcessName);

                    _webService.LastActivityClientLogout(userId);
                }
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        /// <summary>
        /// Reads the process name on every access without caching, unlike `CurrentPid` and
        /// `CurrentClientInfo`.
        /// </summary>
        private string ProcessName
        {
            get
            {
                return Process.GetCurrentProcess().ProcessName;
            }
        }

        /// <summary>
        /// Sets the user and session headers in an `OperationContextScope` that ends with the using
        /// block. No call is made inside that scope.
        /// </summary>
        private void AddUserAndSessionIdHeaders()
        {
            using (new OperationContextScope(_webService.InnerChannel))
            {
                WebOperationContext.Current.OutgoingRequest.Headers[ResourceLoader.KEY2] = UserName;
                WebOperationContext.Current.OutgoingRequest.Headers.Add(ResourceLoader.KEY3, SessionId.ToString());
            }
        }

        /// <summary>
        /// Returns null for null or empty XML. Otherwise it loads the XML into a new `DataStore`
        /// with constraint checking off, so rows that would break unique or foreign-key constraints
        /// still load. `IgnoreSchema` skips any inline schema and keeps only data matching the
        /// `DataStore`'s existing tables and columns; everything else is dropped.
        /// </summary>
        private DataStore ReadDataStore(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            using (DataStore dataStore = new DataStore())
            {
                dataStore.EnforceConstraints = false;
                StringReader xmlReader = new StringReader(xml);
                dataStore.ReadXml(xmlReader, XmlReadMode.IgnoreSchema);
                return dataStore;
            }
        }

        public DataSet LogicalEventPopulate()
        {
            try
            {
                // Logical event, condition and action methods follow the usual
                // token-plus-coordinator-id forwarding.
                return _webService.LogicalEventPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int LogicalEventAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalEventAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalEventUpdate(DataSet dataSet)
        {
            try
            {
                _webService.LogicalEventUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalEventDelete(int logicalEventId)
        {
            try
            {
                // The id is encrypted like the other deletes.
                string _id = EncryptId(logicalEventId.ToString());

                _webService.LogicalEventDelete(GetNewAccessToken(), CoordinatorDataStore.Id, _id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LogicalEventConditionPopulate()
        {
            try
            {
                return _webService.LogicalEventConditionPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int LogicalEventConditionAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalEventConditionAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalEventConditionDelete(int logicalEventId)
        {
            try
            {
                string _id = EncryptId(logicalEventId.ToString());
                _webService.LogicalEventConditionDelete(GetNewAccessToken(), CoordinatorDataStore.Id, _id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LogicalEventActionPopulate()
        {
            try
            {
                return _webService.LogicalEventActionPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int LogicalEventActionAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalEventActionAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalEventActionDelete(int logicalEventActionId)
        {
            try
            {
                string _id = EncryptId(logicalEventActionId.ToString());
                _webService.LogicalEventActionDelete(GetNewAccessToken(), CoordinatorDataStore.Id, _id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet PeopleCountViewPopulate()
        {
            try
            {
                return _webService.PeopleCountViewPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int PeopleCountViewAdd(DataSet dataSet)
        {
            try
            {
                return _webService.PeopleCountViewAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void PeopleCountViewUpdate(DataSet dataSet)
        {
            try
            {
                _webService.PeopleCountViewUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void PeopleCountViewCountChangeUpdate(DataSet dataSet)
        {
            try
            {
                // Unlike `ParkingZoneCountChangeUpdate`, the count change is sent as a `DataSet`.
                _webService.PeopleCountViewCountChangeUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void PeopleCountViewDelete(int viewId)
        {
            try
            {
                string id = EncryptId(viewId.ToString());
                _webService.PeopleCountViewDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LogicalViewPopulate()
        {
            try
            {
                return _webService.LogicalViewPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int LogicalViewAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalViewAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalViewUpdate(DataSet dataSet)
        {
            try
            {
                _webService.LogicalViewUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalViewDelete(int viewId)
        {
            try
            {
                string id = EncryptId(viewId.ToString());
                _webService.LogicalViewDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet LeaseDeviceGetByLeaseDeviceId(int leaseDeviceId)
        {
            try
            {
                // Lease lookups send their ids unencrypted.
                return _webService.LeaseDeviceGetByLeaseDeviceId(GetNewAccessToken(), CoordinatorDataStore.Id, leaseDeviceId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LeaseDeviceGetByUserIdAndClientId(int userId, Guid clientId)
        {
            try
            {
                // The client `Guid` is sent in plain form, as in the other lease methods that take
                // one.
                return _webService.LeaseDeviceGetByUserIdAndClientId(GetNewAccessToken(), CoordinatorDataStore.Id, userId, clientId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LeaseDeviceGetByDeviceId(int deviceId)
        {
            try
            {
                return _webService.LeaseDeviceGetByDeviceId(GetNewAccessToken(), CoordinatorDataStore.Id, deviceId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LeaseDeviceDeleteAllByClientId(Guid ClientId)
        {
            try
            {
                // Deletes by client `Guid`, which is not encrypted, unlike the integer-id deletes.
                _webService.LeaseDeviceDeleteAllByClientId(GetNewAccessToken(), CoordinatorDataStore.Id, ClientId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public void LeaseDeviceDeleteExpired()
        {
            try
            {
                _webService.LeaseDeviceDeleteExpired(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public DatabaseConnectionResponseEnum LeaseDeviceAdd(DataSet dataSet, int allowedInactiveMinutes)
        {
            try
            {
                // The proxy's result is cast to the local `DatabaseConnectionResponseEnum` by
                // numeric value, so both enums must keep the same numbers. A value with no
                // matching member still comes through as that number.
                return (DatabaseConnectionResponseEnum)_webService.LeaseDeviceAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet, allowedInactiveMinutes);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public void LeaseDeviceDeleteByLeaseDeviceId(int leaseDeviceId)
        {
            try
            {
                // Only this delete-by-id form encrypts. The related `LeaseDeviceDelete` below
                // sends its device id, client id and connection type in plain form.
                string _id = EncryptId(leaseDeviceId.ToString());

                _webService.LeaseDeviceDeleteByLeaseDeviceId(GetNewAccessToken(), CoordinatorDataStore.Id, _id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LeaseDeviceDelete(int deviceId, Guid clientId, int connectionType)
        {
            try
            {
                _webService.LeaseDeviceDelete(GetNewAccessToken(), CoordinatorDataStore.Id, deviceId, clientId, connectionType);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public void LeaseDeviceUpdate(DataSet dataSet)
        {
            try
            {
                _webService.LeaseDeviceUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LeaseDeviceUpdateHeartBeat(Guid clientId)
        {
            try
            {
                // A heartbeat goes out with a fresh token on every call.
                _webService.LeaseDeviceUpdateHeartBeat(GetNewAccessToken(), CoordinatorDataStore.Id, clientId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LeaseTransferRequestGet(int userId, Guid clientId)
        {
            try
            {
                return _webService.LeaseTransferRequestGet(GetNewAccessToken(), CoordinatorDataStore.Id, userId, clientId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public int LeaseTransferRequestAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LeaseTransferRequestAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public void LeaseTransferRequestDelete(int leaseTransferRequestId)
        {
            try
            {
                // The transfer request id is encrypted like other single-row deletes.
                string ltrId = EncryptId(leaseTransferRequestId.ToString());
                _webService.LeaseTransferRequestDelete(GetNewAccessToken(), CoordinatorDataStore.Id, ltrId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LeaseTransferRequestUpdate(DataSet dataSet)
        {
            try
            {
                _webService.LeaseTransferRequestUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DatabaseConnectionResponseEnum LeaseCameraAdd(DataSet dataSet)
        {
            try
            {
                // Same numeric enum cast as `LeaseDeviceAdd`.
                return (DatabaseConnectionResponseEnum)_webService.LeaseCameraAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LeaseCameraGetByCameraId(int cameraId)
        {
            try
            {
                return _webService.LeaseCameraGetByCameraId(GetNewAccessToken(), CoordinatorDataStore.Id, cameraId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LeaseCameraGetByLeaseCameraId(int leaseCameraId)
        {
            try
            {
                return _webService.LeaseCameraGetByLeaseCameraId(GetNewAccessToken(), CoordinatorDataStore.Id, leaseCameraId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LeaseCameraGetByLeaseDeviceIdAndCameraId(int leaseDeviceId, int cameraId)
        {
            try
            {
                return _webService.LeaseCameraGetByLeaseDeviceIdAndCameraId(GetNewAccessToken(), CoordinatorDataStore.Id, leaseDeviceId, cameraId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LeaseCameraGetByLeaseDeviceId(int leaseDeviceId)
        {
            try
            {
                return _webService.LeaseCameraGetByLeaseDeviceId(GetNewAccessToken(), CoordinatorDataStore.Id, leaseDeviceId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LeaseCameraDeleteByLeaseCameraId(int leaseCameraId)
        {
            try
            {
                // The lease camera id and, below, the lease device id are each encrypted before
                // deletion.
                string _id = EncryptId(leaseCameraId.ToString());
                _webService.LeaseCameraDeleteByLeaseCameraId(GetNewAccessToken(), CoordinatorDataStore.Id, _id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LeaseCameraDeleteByLeaseDeviceId(int leaseDeviceId)
        {
            try
            {
                string _id = EncryptId(leaseDeviceId.ToString());
                _webService.LeaseCameraDeleteByLeaseDeviceId(GetNewAccessToken(), CoordinatorDataStore.Id, _id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LeaseCameraUpdate(DataSet dataSet)
        {
            try
            {
                _webService.LeaseCameraUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public bool PortableLicenseValidate(string license, bool IsStandaloneMode, out string result)
        {
            try
            {
                // Sends no token. The proxy's `out` argument comes first and is passed straight
                // through to the caller's `result`; on a fault, the method throws before
                // returning.
                return _webService.PortableLicenseValidate(out result, license, IsStandaloneMode);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }


        public DataSet WebSiteFoldersPopulate()
        {
            try
            {
                // Web site folder and web site methods use the standard forwarding pattern.
                return _webService.WebSiteFoldersPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int WebSiteFolderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.WebSiteFolderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void WebSiteFolderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.WebSiteFolderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void WebSiteFolderDelete(int webSiteFolderId)
        {
            try
            {
                string id = EncryptId(webSiteFolderId.ToString());
                _webService.WebSiteFolderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet WebSitesPopulate()
        {
            try
            {
                return _webService.WebSitesPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);

            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public int WebSiteAdd(DataSet dataSet)
        {
            try
            {
                return _webService.WebSiteAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);

            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void WebSiteUpdate(DataSet dataSet)
        {
            try
            {
                _webService.WebSiteUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);

            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void WebSiteDelete(int webSiteId)
        {
            try
            {
                // The web site id is encrypted before deletion.
                string id = EncryptId(webSiteId.ToString());
                _webService.WebSiteDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);

            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public DataSet NetworkSwitchDeviceFoldersPopulate()
        {
            try
            {
                return _webService.NetworkSwitchDeviceFoldersPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int NetworkSwitchDeviceFolderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.NetworkSwitchDeviceFolderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void NetworkSwitchDeviceFolderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.NetworkSwitchDeviceFolderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        /// <summary>
        /// The method name doubles "Folder", but it calls `NetworkSwitchDeviceFolderDelete` with
        /// the encrypted folder id.
        /// </summary>
        public void NetworkSwitchDeviceFolderFolderDelete(int folderId)
        {
            try
            {
                string id = EncryptId(folderId.ToString());
                _webService.NetworkSwitchDeviceFolderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet LogicalViewAccessDoorPopulate()
        {
            try
            {
                return _webService.LogicalViewAccessDoorPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int LogicalViewAccessDoorAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalViewAccessDoorAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void LogicalViewAccessDoorDeleteAll(int logicalViewId)
        {
            try
            {
                // Removes all door links of one logical view; the view id is encrypted.
                string id = EncryptId(logicalViewId.ToString());
                _webService.LogicalViewAccessDoorDeleteAll(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet PeopleCountViewCameraPopulate()
        {
            try
            {
                return _webService.PeopleCountViewCameraPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public int PeopleCountViewCameraAdd(DataSet dataSet)
        {
            try
            {
                return _webService.PeopleCountViewCameraAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void PeopleCountViewCameraUpdate(DataSet dataSet)
        {
            try
            {
                _webService.PeopleCountViewCameraUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void PeopleCountViewCameraDelete(int viewId, int cameraId)
        {
            try
            {
                // Each id is encrypted separately, as in `ParkingCameraDelete`.
                string v_id = EncryptId(viewId.ToString());
                string c_id = EncryptId(cameraId.ToString());
                _webService.PeopleCountViewCameraDelete(GetNewAccessToken(), CoordinatorDataStore.Id, v_id, c_id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void PeopleCountViewCameraDeleteAll(int PeopleCountViewId)
        {
            try
            {
                string id = EncryptId(PeopleCountViewId.ToString());
                _webService.PeopleCountViewCameraDeleteAll(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LogicalViewCameraPopulate()
        {
            try
            {
                return _webService.LogicalViewCameraPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public int LogicalViewCameraAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalViewCameraAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalViewCameraUpdate(DataSet dataSet)
        {
            try
            {
                _webService.LogicalViewCameraUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalViewCameraDelete(int viewId, int cameraId)
        {
            try
            {
                // Same two-id encryption for logical view cameras; keep the argument order view,
                // then camera.
                string v_id = EncryptId(viewId.ToString());
                string c_id = EncryptId(cameraId.ToString());
                _webService.LogicalViewCameraDelete(GetNewAccessToken(), CoordinatorDataStore.Id, v_id, c_id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalViewCameraDeleteAll(int logicalViewId)
        {
            try
            {
                string id = EncryptId(logicalViewId.ToString());
                _webService.LogicalViewCameraDeleteAll(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LogicalViewDecoderPopulate()
        {
            try
            {
                return _webService.LogicalViewDecoderPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public int LogicalViewDecoderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalViewDecoderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalViewDecoderDeleteAll(int logicalViewId)
        {
            try
            {
                // Deletes all decoder links for the encrypted logical view id.
                string id = EncryptId(logicalViewId.ToString());
                _webService.LogicalViewDecoderDeleteAll(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet PeopleCountViewFoldersPopulate()
        {
            try
            {
                return _webService.PeopleCountViewFoldersPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public int PeopleCountViewFolderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.PeopleCountViewFolderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void PeopleCountViewFolderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.PeopleCountViewFolderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void PeopleCountViewFolderDelete(int folderId)
        {
            try
            {
                // The folder id is encrypted before sending.
                string id = EncryptId(folderId.ToString());
                _webService.PeopleCountViewFolderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet LogicalViewFoldersPopulate()
        {
            try
            {
                return _webService.LogicalViewFoldersPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
        public int LogicalViewFolderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalViewFolderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalViewFolderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.LogicalViewFolderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void LogicalViewFolderDelete(int folderId)
        {
            try
            {
                string id = EncryptId(folderId.ToString());
                _webService.LogicalViewFolderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet LogicalViewIntrusionAreaPopulate()
        {
            try
            {
                return _webService.LogicalViewIntrusionAreaPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int LogicalViewIntrusionAreaAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalViewIntrusionAreaAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void LogicalViewIntrusionAreaDeleteAll(int logicalViewId)
        {
            try
            {
                // Intrusion area and network switch links are cleared per logical view with an
                // encrypted id.
                string id = EncryptId(logicalViewId.ToString());
                _webService.LogicalViewIntrusionAreaDeleteAll(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet LogicalViewNetworkSwitchPopulate()
        {
            try
            {
                return _webService.LogicalViewNetworkSwitchPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int LogicalViewNetworkSwitchAdd(DataSet dataSet)
        {
            try
            {
                return _webService.LogicalViewNetworkSwitchAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void LogicalViewNetworkSwitchDeleteAll(int logicalViewId)
        {
            try
            {
                string id = EncryptId(logicalViewId.ToString());
                _webService.LogicalViewNetworkSwitchDeleteAll(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet MapFoldersPopulate()
        {
            try
            {
                // Map folder and map methods follow the standard pattern.
                return _webService.MapFoldersPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int MapFolderAdd(DataSet dataSet)
        {
            try
            {
                return _webService.MapFolderAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void MapFolderUpdate(DataSet dataSet)
        {
            try
            {
                _webService.MapFolderUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void MapFolderDelete(int deviceFolderId)
        {
            try
            {
                string id = EncryptId(deviceFolderId.ToString());
                _webService.MapFolderDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet MapsPopulate(int userId)
        {
            try
            {

                // Unlike the encrypted device populates, maps come back as a `DataSet` directly;
                // `userId` is sent unencrypted.
                return _webService.MapsPopulate(GetNewAccessToken(), CoordinatorDataStore.Id, userId);

            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public int MapAdd(DataSet dataSet)
        {
            try
            {
                return _webService.MapAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void MapUpdate(DataSet dataSet)
        {
            try
            {
                _webService.MapUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void MapDelete(int mapId)
        {
            try
            {
                string id = EncryptId(mapId.ToString());
                _webService.MapDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }
        public DataSet NetworkSwitchDevicesPopulate()
        {
            try
            {
                // Same decrypt-then-parse path as the other encrypted populates.
                string networkSwitchDevicesEncrypted = Encrypter.Decrypt(_webService.NetworkSwitchDevicesPopulate(GetNewAccessToken(), CoordinatorDataStore.Id));

                DataSet dataSet = new DataSet();
                StringReader stringReader = new StringReader(networkSwitchDevicesEncrypted);
                dataSet.ReadXml(stringReader);

                return dataSet;
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }
        public int NetworkSwitchDeviceAdd(DataSet dataSet)
        {
            try
            {
                return _webService.NetworkSwitchDeviceAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void NetworkSwitchDeviceUpdate(DataSet dataSet)
        {
            try
            {
                _webService.NetworkSwitchDeviceUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }
        public void NetworkSwitchDeviceDelete(int switchId)
        {
            try
            {
                // The switch id is encrypted before deletion.
                string id = EncryptId(switchId.ToString());
                _webService.NetworkSwitchDeviceDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void NotificationAdd(DataSet dataSet)
        {
            try
            {
                _webService.NotificationAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void NotificationUpdate(int notificationHistoryId, bool isAcknowledged, int? acknowledgedByUserId, string rlmUserName)
        {
            try
            {
                // `acknowledgedByUserId` may be null and is forwarded as a nullable int;
                // `rlmUserName` is passed as given.
                _webService.NotificationUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, notificationHistoryId, isAcknowledged, acknowledgedByUserId, rlmUserName);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void NotificationsAcknowledgeAll(int acknowledgedByUserId, string rlmUserName)
        {
            try
            {
                _webService.NotificationsAcknowledgeAll(GetNewAccessToken(), CoordinatorDataStore.Id, acknowledgedByUserId, rlmUserName);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void NotificationsAcknowledgeAllForDevice(int acknowledgedByUserId, string rlmUserName, int deviceId)
        {
            try
            {
                // Acknowledges by device; the camera variant below differs only in the id it
                // passes.
                _webService.NotificationsAcknowledgeAllForDevice(GetNewAccessToken(), CoordinatorDataStore.Id, acknowledgedByUserId, rlmUserName, deviceId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void NotificationsAcknowledgeAllForCamera(int acknowledgedByUserId, string rlmUserName, int cameraId)
        {
            try
            {
                _webService.NotificationsAcknowledgeAllForCamera(GetNewAccessToken(), CoordinatorDataStore.Id, acknowledgedByUserId, rlmUserName, cameraId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet NotifierPopulate(int userId, bool showAcknowledged, string notificationTypeFilter, DateTime startTime, DateTime endTime)
        {
            try
            {
                // All five filters are forwarded unchanged to the server.
                return _webService.NotifierPopulate(GetNewAccessToken(), CoordinatorDataStore.Id, userId, showAcknowledged, notificationTypeFilter, startTime, endTime);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public int PtzSequenceAdd(DataSet dataSet)
        {
            try
            {
                return _webService.PtzSequenceAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }
        public DataSet PtzSequencesPopulate()
        {
            try
            {
                return _webService.PtzSequencesPopulate(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void PtzSequenceUpdate(DataSet dataSet)
        {
            try
            {
                _webService.PtzSequenceUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public int PtzPresetAdd(DataSet dataSet)
        {
            try
            {
                return _webService.PtzPresetAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void PtzPresetUpdate(DataSet dataSet)
        {
            try
            {
                _webService.PtzPresetUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void PtzSequenceDelete(int ptzSequenceId)
        {
            try
            {
                string id = EncryptId(ptzSequenceId.ToString());
                _webService.PtzSequenceDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        /// <summary>
        /// The misspelled name matches the proxy operation it calls, so renaming it here alone
        /// would break the link to the proxy member.
        /// </summary>
        public int PtzSequencsePresetAdd(DataSet dataSet)
        {
            try
            {
                return _webService.PtzSequencsePresetAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void PtzSequencsePresetUpdate(DataSet dataSet)
        {
            try
            {
                _webService.PtzSequencsePresetUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);

            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void PtzSequencePresetDelete(int ptzSequenceId)
        {
            try
            {
                // Encrypts the id before deleting a sequence preset.
                string id = EncryptId(ptzSequenceId.ToString());
                _webService.PtzSequencePresetDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet ScheduledTasksPopulate(int userId)
        {
            try
            {
                return _webService.ScheduledTasksPopulate(GetNewAccessToken(), CoordinatorDataStore.Id, userId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet ScheduledTasksByStatus(string status, bool bSelectAll)
        {
            try
            {
                // The status string and the boolean are sent in plain form.
                return _webService.ScheduledTasksByStatus(GetNewAccessToken(), CoordinatorDataStore.Id, status, bSelectAll);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public int ScheduledTaskAdd(DataSet dataSet)
        {
            try
            {
                return _webService.ScheduledTaskAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void ScheduledTaskUpdate(DataSet dataSet)
        {
            try
            {
                _webService.ScheduledTaskUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }



        public void ScheduledTaskUpdateStatus(int id, ScheduledTaskStatusEnum status, string statusMessage, string failureReason, DateTime startTime, DateTime endTime)
        {
            try
            {
                // The status enum is sent as its int value. For example, a member whose value is 2
                // is sent as 2, so the server's numbering must match `ScheduledTaskStatusEnum`.
                _webService.ScheduledTaskUpdateStatus(GetNewAccessToken(), CoordinatorDataStore.Id, id, (int)status, statusMessage, failureReason, startTime, endTime);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void ScheduledTaskDelete(int taskId)
        {
            try
            {
                // The task id is encrypted, while `ScheduledTaskById` below sends the id
                // unencrypted.
                string id = EncryptId(taskId.ToString());
                _webService.ScheduledTaskDelete(GetNewAccessToken(), CoordinatorDataStore.Id, id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public DataSet ScheduledTaskById(int taskId)
        {
            try
            {
                return _webService.ScheduledTaskById(GetNewAccessToken(), CoordinatorDataStore.Id, taskId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public DataSet ScheduledTaskGetRecurring()
        {
            try
            {
                return _webService.ScheduledTaskGetRecurring(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public XmlElement SettingsServerGet()
        {
            try
            {
                // Server settings are read without a token or coordinator id.
                return _webService.SettingsServerGet();
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void SettingsServerUpdate(XmlElement xmlElement, string username)
        {
            try
            {
                // `username` is a parameter here and is separate from the `UserName` field used in
                // headers.
                _webService.SettingsServerUpdate(xmlElement, username);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public XmlElement SettingsCustomNotificationGet()
        {
            try
            {
                return _webService.SettingsCustomNotificationGet();
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void SettingsCustomNotificationUpdate(XmlElement xmlElement, string username)
        {
            try
            {
                _webService.SettingsCustomNotificationUpdate(xmlElement, username);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public XmlElement SettingsUserGet(int userId)
        {
            try
            {
                // Per-user settings do require a token, unlike the server-wide settings above.
                return _webService.SettingsUserGet(GetNewAccessToken(), CoordinatorDataStore.Id, userId);

            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void SettingsUserUpdate(int userId, XmlElement xmlElement, string username)
        {
            try
            {
                _webService.SettingsUserUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, userId, xmlElement, username);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public XmlElement ViewStateUserGet(int userId)
        {
            try
            {
                return _webService.ViewStateUserGet(GetNewAccessToken(), CoordinatorDataStore.Id, userId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void ViewStateUserUpdate(int userId, XmlElement xmlElement, string username)
        {
            try
            {
                // Puts `userId` before `CoordinatorDataStore.Id`, the reverse of
                // `SettingsUserUpdate`. Both are int, so swapping them would still compile.
                _webService.ViewStateUserUpdate(GetNewAccessToken(), userId, CoordinatorDataStore.Id, xmlElement, username);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public int UserAdd(DataSet dataSet)
        {
            try
            {
                // A positive coordinator id selects the token-bearing add. Zero or a negative
                // value selects `UserAddForLDAP`, which sends only the `DataSet`.
                if (CoordinatorDataStore.Id > 0)
                {
                    return _webService.UserAdd(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
                }
                else
                {
                    return _webService.UserAddForLDAP(dataSet);
                }
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void UserUpdate(DataSet dataSet)
        {
            try
            {
                _webService.UserUpdate(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        public void UserUpdateStatus(DataSet dataSet)
        {
            try
            {
                _webService.UserUpdateStatus(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }
        /// <summary>
        /// Logs in and sets the session state that token-bearing calls depend on. It sends the
        /// encrypted "machine{sep}pid" string, receives `Token` and `userId`, then rebuilds
        /// `Userkey` with the returned id. If the server throws a fault, neither field changes.
        /// </summary>
        public void UserAuthenticate(string userName, string passwordHash, out int userId)
        {
            try
            {
                AddUserHeader();
                // For example, on machine "WS01" with pid 1234 this is "WS01{sep}1234", which is
                // sent encrypted.
                string info = CurrentClientInfo + ResourceLoader.SingleSpaceText + CurrentPid.ToString();
                string encryptedClientInfo = EncryptId(info);

                // Stores the server's token only after the call returns, so a failed login leaves
                // any earlier `Token` in place.
                Token = _webService.UserAuthenticate(out userId, userName, passwordHash, encryptedClientInfo);

                //Update Userkey with client Id
                Userkey = UpdateKeyWithUserId(userId, info);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
            catch (Exception pe)
            {
                throw pe;
            }
        }

        public void UserUpdateAuthentication(DataSet dataSet)
        {
            try
            {
                _webService.UserUpdateAuthentication(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);

            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public void UserReset(DataSet dataSet)
        {
            try
            {
                _webService.UserReset(GetNewAccessToken(), CoordinatorDataStore.Id, dataSet);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }


        public void UserDelete(int id)
        {
            try
            {
                // The user id is encrypted, while `UserPermisionDeleteByUserId` below sends the id
                // unencrypted.
                string userId = EncryptId(id.ToString());
                _webService.UserDelete(GetNewAccessToken(), CoordinatorDataStore.Id, userId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void UserLoggedIn(int userId, bool isLoggedIn)
        {
            try
            {
                _webService.UserLoggedIn(GetNewAccessToken(), CoordinatorDataStore.Id, userId, isLoggedIn);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public bool UserGetStatus(int userId, UserStatusField fieldName)
        {
            try
            {
                // `UserStatusField` is cast to the proxy enum by numeric value.
                return _webService.UserGetStatus(GetNewAccessToken(), CoordinatorDataStore.Id, userId, (TruNavServer.UserStatusField)fieldName);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public bool IsLdapUserExist(string userName)
        {
            try
            {
                // Checks the LDAP user without a token, so it can run before login.
                return _webService.IsLdapUserExist(userName);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }

        public bool LdapGroupUserGetStatus(int userId)
        {
            try
            {
                return _webService.LdapGroupUserGetStatus(GetNewAccessToken(), CoordinatorDataStore.Id, userId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }
        public bool LdapGroupUserGetStatusGroup(int userId, int grpId)
        {
            try
            {
                return _webService.LdapGroupUserGetStatusGroup(GetNewAccessToken(), CoordinatorDataStore.Id, userId, grpId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);

            }
        }
        public void DeleteLdapGroupUsers()
        {
            try
            {
                // Sends only the token and coordinator id; no user or group id is passed.
                _webService.DeleteLdapGroupUsers(GetNewAccessToken(), CoordinatorDataStore.Id);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }
        }

        public void UserPermisionDeleteByUserId(int userId)
        {
            try
            {
                // `userId` is sent unencrypted, unlike `UserDelete`.
                _webService.UserPermisionDeleteByUserId(GetNewAccessToken(), CoordinatorDataStore.Id, userId);
            }
            catch (FaultException fe)
            {
                throw UnwrappedFaultException(fe);
            }

        }
    }
}
