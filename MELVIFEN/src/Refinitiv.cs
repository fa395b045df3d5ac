/*
 * Keeps one streaming connection to the Refinitiv Data Platform and routes market-price messages
 * to live feeds. The static constructor calls Connect, which starts a background thread running
 * Run. Run gets an OAuth token by password grant, finds WebSocket endpoints for the configured
 * region, and opens one session, or up to two in hot-standby mode. It then loops, refreshing the
 * token and resending the login on each logged-in session. Sessions pass non-login messages to the
 * static ReceiveMessage, which finds the RefinitivLiveFeedGroup that Subscribe stored in _records
 * by record name. Tokens, position, hosts and sessions live in static fields written by the Run
 * thread.
 */
using MELVIFEN.ThirdPartySchemas.BLP; 
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Net.WebSockets;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Concurrent;
using MELVIFEN.ThirdPartySchemas.TR;

namespace MELVIFEN
{
    public static class Refinitiv
    {
        /// <summary>
        /// WebSocket session using the tr_json2 protocol; it reads the outer class's token,
        /// position and application id when logging in, and sets IsLoggedIn from Login-domain
        /// replies.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class RefinitivWebSocketSession : WebSocketSession
        {
            public RefinitivWebSocketSession(string name, IPSettings ip) : base(name, new Uri("wss://" + ip.Host + ":" + ip.Port + "/WebSocket"), false, "tr_json2")
            { }
            
            /// <summary>
            /// Builds the Login request by hand with ID 1, the same ID that Close uses to end the
            /// login stream; the current _authToken is read on each call, so Run resends it after
            /// every token refresh.
            /// </summary>
            public override void SendLogin(bool isRefresh)
            {
                string messageJson = "{\"ID\":1,\"Domain\":\"Login\",\"Key\": {\"NameType\":\"AuthnToken\",\"Elements\":{\"ApplicationId\":\"" + _appID +
                "\",\"Position\":\"" + _position + "\",\"AuthenticationToken\":\"" + _authToken + "\"}}";

                // On a refresh the request carries a Refresh field set to false, placed after Key
                // and before the closing brace added below.
                if (isRefresh)
                {
                    messageJson += ",\"Refresh\": false";
                }

                messageJson += "}";
                SendMessage(messageJson);
            }

            /// <summary>
            /// Each frame is a JSON array of messages; Login-domain messages update IsLoggedIn here
            /// and every other message goes to Refinitiv.ReceiveMessage.
            /// </summary>
            protected override void ReceiveMessage(string message)
            {
                JsonElement response = JsonDocument.Parse(message).RootElement;

                foreach (JsonElement elt in response.EnumerateArray())
                {
                    string? type = elt.GetProperty("Type").GetString();

                    // Messages without a Domain property are treated as data, not login traffic.
                    if (elt.TryGetProperty("Domain", out var domainProperty) && domainProperty.GetString() == "Login")
                    {
                        switch (type)
                        {
                            // A Close on the login stream is skipped and leaves IsLoggedIn
                            // unchanged.
                            case "Close":
                                continue;

                            case "Refresh":
                                // A Refresh whose stream state is anything but Open marks the
                                // session logged out and skips the success check below.
                                if (elt.TryGetProperty("State", out var stateProperty))
                                {
                                    if (stateProperty.TryGetProperty("Stream", out var streamProperty) && streamProperty.GetString() != "Open")
                                    {
                                        IsLoggedIn = false;
                                        MELVIFENTrace.Write("Login stream was closed (state is " + streamProperty.GetString() + ")",
                                            MELVIFEN.Data.eLogLevel.FATAL);
                                        continue;
                                    }
                                }
                                break;

                            // A Status can only log the session out; an Open stream leaves
                            // IsLoggedIn as it was.
                            case "Status":
                                if (elt.TryGetProperty("State", out var stateProperty2) && stateProperty2.TryGetProperty("Stream", out var streamProperty2) &&
                                    streamProperty2.GetString() != "Open")
                                {
                                    IsLoggedIn = false;
                                    MELVIFENTrace.Write("Stream is no longer open (state is " + streamProperty2.GetString() + ")",
                                        MELVIFEN.Data.eLogLevel.FATAL);
                                    continue;
                                }

                                continue;

                            // Any other Login message type is logged whole as a warning.
                            default:
                                MELVIFENTrace.Write(message, MELVIFEN.Data.eLogLevel.WARN);
                                continue;
                        }

                        // Reached only from an Open or stateless Refresh; && binds tighter than
                        // ||, so the session counts as logged in when State is absent or when
                        // State.Data is "Ok".
                        if (!elt.TryGetProperty("State", out var stateProperty1) ||
                            stateProperty1.TryGetProperty("Data", out var dataProperty) && dataProperty.GetString() == "Ok")
                        {
                            IsLoggedIn = true;
                        }

                    }
                    else
                    {
                        Refinitiv.ReceiveMessage(elt);
                    }
                }
            }
        }

        /// <summary>
        /// Matches the ID 1 written by SendLogin, so Close targets the login stream.
        /// </summary>
        private static readonly int _loginId = 1;

        /// <summary>
        /// Subscription groups keyed by record name; feeds on the same record share one group and
        /// its request ID.
        /// </summary>
        private static readonly ConcurrentDictionary<string, RefinitivLiveFeedGroup> _records = new();

        /// <summary>
        /// Set by Connect; Subscribe waits for a login only when it is not null.
        /// </summary>
        private static Thread _thread;

        /// <summary>
        /// Sessions keyed by name ("Session1", "Session2"); Connect clears it and Run fills it.
        /// </summary>
        private static readonly Dictionary<string, RefinitivWebSocketSession> _webSocketSessions = [];

        /// <summary>
        /// Access token from the last successful grant; sent as a Bearer header to discovery and
        /// inside each session's login.
        /// </summary>
        private static string _authToken;

        /// <summary>
        /// Used by the refresh_token grant and replaced on each successful grant.
        /// </summary>
        private static string _refreshToken;

        private static readonly string _authUrl = "https://api.refinitiv.com:443/auth/oauth2/v1/token";

        private static readonly string _discoveryUrl = "https://api.refinitiv.com/streaming/pricing/v1/";

        private static readonly string _appID = "256";

        /// <summary>
        /// Default scope for unattended/machine applications (using username and password)
        /// for Refinitiv Data Platform services
        /// </summary>
        private static readonly string _scope = "trapi.streaming.pricing.read";

        /// <summary>
        /// Text of this machine's first IPv4 address, set by Run before any session is opened.
        /// </summary>
        private static string _position;

        /// <summary>
        /// Token lifetime in milliseconds from expires_in, -1 until a response has carried it; Run
        /// sleeps for 90% of it between refreshes.
        /// </summary>
        private static int _expiration_in_ms = -1;

        /// <summary>
        /// Lifetime from the last password grant; when a refresh returns a different lifetime, Run
        /// falls back to a password grant.
        /// </summary>
        private static int _original_expiration_in_ms = -1;

        /// <summary>
        /// When false, discovery keeps endpoints with two locations and Run opens one session; when
        /// true, it keeps single-location endpoints and opens up to two.
        /// </summary>
        private static readonly bool _hotstandby = false;

        /// <summary>
        /// Guard flags for RetryOnce, one per request kind, so a retried request that fails again
        /// is not retried a third time.
        /// </summary>
        private static bool _authRetrying;

        private static bool _discoveryRetrying;

        /// <summary>
        /// Runs the request again once, after a pause, unless it is itself such a retry; false
        /// when it is not run.
        /// </summary>
        private static bool RetryOnce(ref bool retrying, Func<bool> request)
        {
            // The flag stays set while request runs, so a nested RetryOnce from inside it returns
            // false; finally clears it even when request throws.
            if (retrying)
                return false;
            retrying = true;
            try
            {
                // Pauses for _delayToTestConnection ms, which is 3000 once the static constructor
                // has run.
                Thread.Sleep(_delayToTestConnection);
                return request();
            }
            finally
            {
                retrying = false;
            }
        }

        /// <summary>
        /// Endpoints found by DiscoverServices; each call appends to this list.
        /// </summary>
        private static readonly List<IPSettings> _hosts = [];

        /// <summary>
        /// Read from Env.UserSettings by Connect; supplies the login, client id, password and
        /// region.
        /// </summary>
        private static RefinitivSettings _settings = null;

        private static readonly int _delayToTestConnection = 0;

        /// <summary>
        /// Field initializers run first, so the delay is 0 until this body sets it; it must be set
        /// before Connect starts the thread that may retry with it.
        /// </summary>
        static Refinitiv()
        {
            _delayToTestConnection = 3000;

            Connect();
        }

        /// <summary>
        /// Can be called again to reconnect: settings are reread and the session map cleared before
        /// a new thread runs Run.
        /// </summary>
        public static void Connect()
        {
            _settings = Env.UserSettings.Refinitiv;

            _webSocketSessions.Clear();

            // A background thread does not keep the process alive while Run loops forever.
            _thread = new Thread(Run) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>
        /// Authenticate with Refinitiv Data Platform authentication server using password
        /// grant type for getting an access token.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private static bool GetAuthenticationInfo(bool isRefresh, string? url = null)
        {
            // Redirects pass their Location here; a null or empty url means the default token
            // endpoint.
            if (string.IsNullOrEmpty(url))
                url = _authUrl;

            MELVIFENTrace.Write($"Sending authentication request (isRefresh {isRefresh}) to {url}", MELVIFEN.Data.eLogLevel.INFO);

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);

            try
            {
                // The refresh grant sends the stored refresh token; the password grant sends the
                // scope, the escaped password and a request for exclusive sign-on control.
                string data = "username=" + _settings.Login + "&client_id=" + _settings.ClientId;

                if (isRefresh)
                {
                    data += "&grant_type=refresh_token&refresh_token=" + _refreshToken;
                }
                else
                {
                    data += "&takeExclusiveSignOnControl=True" + "&scope=" + _scope + "&grant_type=password&password=" + Uri.EscapeDataString(_settings.Password);
                }

                byte[] postBytes = Encoding.ASCII.GetBytes(data);

                webRequest.Method = "POST";
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.ContentLength = postBytes.Length;
                // Redirects are handled in the catch block, so the POST body is sent again to the
                // Location.
                webRequest.AllowAutoRedirect = false;

                Stream requestStream = webRequest.GetRequestStream();
                requestStream.Write(postBytes, 0, postBytes.Length);
                requestStream.Close();

                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();

                // A body is read only when the reply is chunked or declares a positive length;
                // otherwise the call returns false.
                if (webResponse.GetResponseHeader("Transfer-Encoding").Equals("chunked") || webResponse.ContentLength > 0)
                {
                    using (StreamReader responseStream = new StreamReader(webResponse.GetResponseStream()))
                    {
                        string jsonString = responseStream.ReadToEnd();
                        JsonElement response = JsonDocument.Parse(jsonString).RootElement;

                        _authToken = response.GetProperty("access_token").ToString();
                        _refreshToken = response.GetProperty("refresh_token").ToString();

                        if (response.TryGetProperty("expires_in", out var test))
                        {
                            // expires_in is read as a JSON string of seconds, so "600" becomes
                            // 600000 ms.
                            _expiration_in_ms = int.Parse(test.GetString()) * 1000;
                        }

                        // Only a password grant sets the baseline lifetime that Run compares
                        // refreshes against.
                        if (!isRefresh)
                        {
                            _original_expiration_in_ms = _expiration_in_ms;
                        }

                        webResponse.Close();
                        return true;
                    }
                }
                else
                {
                    webResponse.Close();
                    return false;
                }
            }
            catch (WebException e)
            {
                // HTTP error statuses arrive as ProtocolError with the response attached;
                // connection-level failures are logged below and end with false.
                if (e.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse response = (HttpWebResponse)e.Response;
                    HttpStatusCode status = response.StatusCode;
                    bool returnValue = false;

                    switch (status)
                    {
                        // Follows the Location header by recursion with the same grant type;
                        // without a Location the result stays false.
                        case HttpStatusCode.Moved:
                        case HttpStatusCode.Found:
                        case HttpStatusCode.RedirectKeepVerb:
                        case HttpStatusCode.PermanentRedirect:
                            MELVIFENTrace.Write($"Refinitiv Data Platform authentication HTTP code: {status} {response.StatusDescription}\n", MELVIFEN.Data.eLogLevel.WARN);

                            string? redirectUrl = response.Headers.Get("Location");

                            if (!string.IsNullOrEmpty(redirectUrl))
                            {
                                returnValue = GetAuthenticationInfo(isRefresh, redirectUrl);
                            }

                            break;

                        case HttpStatusCode.BadRequest:
                        case HttpStatusCode.Unauthorized:
                            MELVIFENTrace.Write($"Refinitiv Data Platform authentication HTTP code: {status} {response.StatusDescription}\n", MELVIFEN.Data.eLogLevel.WARN);

                            // A rejected refresh token falls back once to the password grant; a
                            // rejected password grant is final.
                            if (isRefresh)
                            {
                                MELVIFENTrace.Write("Retry with username and password", MELVIFEN.Data.eLogLevel.WARN);
                                returnValue = GetAuthenticationInfo(false);
                            }
                            else
                                returnValue = false;

                            break;

                        case HttpStatusCode.Forbidden:
                        case HttpStatusCode.UnavailableForLegalReasons:
                            MELVIFENTrace.Write($"Refinitiv Data Platform authentication HTTP code: {status} {response.StatusDescription}\n", MELVIFEN.Data.eLogLevel.WARN);
                            MELVIFENTrace.Write("Stop retrying with the request", MELVIFEN.Data.eLogLevel.WARN);

                            returnValue = false;
                            break;

                        // Other statuses retry once, after a pause, against the default URL, not
                        // the URL that failed.
                        default:
                            MELVIFENTrace.Write($"Refinitiv Data Platform authentication HTTP code: {status} {response.StatusDescription}\n", MELVIFEN.Data.eLogLevel.WARN);
                            MELVIFENTrace.Write("Retry the request to Refinitiv Data Platform", MELVIFEN.Data.eLogLevel.WARN);

                            response.Close();
                            returnValue = RetryOnce(ref _authRetrying, () => GetAuthenticationInfo(isRefresh));
                            break;
                    }

                    response.Close();

                    return returnValue;
                }
                else
                {
                    if (e.InnerException != null)
                        MELVIFENTrace.Write($"Authentication server request failed: {e.Message} -- {e.InnerException.Message}\n", MELVIFEN.Data.eLogLevel.FATAL);
                    else
                        MELVIFENTrace.Write("Authentication server request failed: " + e.Message, MELVIFEN.Data.eLogLevel.FATAL);
                }
            }

            return false;
        }

        /// <summary>
        /// Requests a list of Refinitiv Data Platform services that can be used for the
        /// configured credentials.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private static bool DiscoverServices(string? url = null)
        {
            // Redirects pass their Location here; null or empty means the default discovery URL.
            if (string.IsNullOrEmpty(url))
                url = _discoveryUrl;

            string discoveryRequestUrl = url + "?transport=websocket";

            MELVIFENTrace.Write("Sending service discovery request to " + discoveryRequestUrl + "\n", MELVIFEN.Data.eLogLevel.INFO);

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(discoveryRequestUrl);
            // Needs the token from GetAuthenticationInfo, so discovery must follow a successful
            // authentication.
            webRequest.Headers.Add("Authorization", "Bearer " + _authToken);
            webRequest.AllowAutoRedirect = false;
            webRequest.UserAgent = "MELVIFEN";

            try
            {
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();

                if (webResponse.GetResponseHeader("Transfer-Encoding").Equals("chunked") || webResponse.ContentLength > 0)
                {
                    using (StreamReader responseStream = new StreamReader(webResponse.GetResponseStream()))
                    {
                        string jsonString = responseStream.ReadToEnd();
                        JsonElement response = JsonDocument.Parse(jsonString).RootElement;

                        foreach (var service in response.GetProperty("services").EnumerateArray())
                        {
                            string[] locationList = [.. service.GetProperty("location").EnumerateArray().Select(e => e.GetString())];

                            // Keeps only services whose first location starts with the configured
                            // region; region "us-east-1" with locations
                            // ["us-east-1a","us-east-1b"] is kept when not in hot-standby mode.
                            if (locationList[0].StartsWith(_settings.Region))
                            {
                                if (_hotstandby && locationList.Length == 1)
                                {
                                    _hosts.Add(new IPSettings() { Host = service.GetProperty("endpoint").GetString(), Port = service.GetProperty("port").GetInt32() });
                                }
                                else if (!_hotstandby && locationList.Length == 2)
                                {
                                    _hosts.Add(new IPSettings() { Host = service.GetProperty("endpoint").GetString(), Port = service.GetProperty("port").GetInt32() });
                                }
                            }
                        }

                        // Hot-standby needs at least two hosts and the other mode at least one;
                        // otherwise the result is false and Run stops before opening any session.
                        if (_hotstandby && _hosts.Count < 2)
                        {
                            MELVIFENTrace.Write($"Expected 2 hosts but received: {_hosts.Count} or the region: {_settings.Region} is not present in list of endpoints\n", MELVIFEN.Data.eLogLevel.FATAL);
                            return false;
                        }
                        else if (!_hotstandby && _hosts.Count == 0)
                        {
                            MELVIFENTrace.Write("The region: " + _settings.Region + " is not present in list of endpoints\n", MELVIFEN.Data.eLogLevel.FATAL);
                            return false;
                        }

                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (WebException e)
            {
                if (e.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse response = (HttpWebResponse)e.Response;
                    HttpStatusCode status = response.StatusCode;
                    bool returnValue = false;

                    switch (status)
                    {
                        // Follows the Location header by recursion; without one the result is
                        // false.
                        case HttpStatusCode.Moved:
                        case HttpStatusCode.Found:
                        case HttpStatusCode.RedirectMethod:
                        case HttpStatusCode.RedirectKeepVerb:
                        case HttpStatusCode.PermanentRedirect:
                            MELVIFENTrace.Write($"Refinitiv Data Platform service discovery HTTP code: {status} {response.StatusDescription}\n", MELVIFEN.Data.eLogLevel.WARN);

                            string? redirectUrl = response.Headers.Get("Location");
                            if (!string.IsNullOrEmpty(redirectUrl))
                            {
                                MELVIFENTrace.Write("Perform URL redirect to " + redirectUrl, MELVIFEN.Data.eLogLevel.WARN);
                                returnValue = DiscoverServices(redirectUrl);
                            }
                            else
                                returnValue = false;

                            break;

                        case HttpStatusCode.Forbidden:
                        case HttpStatusCode.UnavailableForLegalReasons:
                            MELVIFENTrace.Write($"Refinitiv Data Platform service discovery HTTP code: {status} {response.StatusDescription}\n", MELVIFEN.Data.eLogLevel.WARN);
                            MELVIFENTrace.Write("Stop retrying with the request", MELVIFEN.Data.eLogLevel.WARN);

                            returnValue = false;
                            break;

                        default:
                            MELVIFENTrace.Write($"Refinitiv Data Platform service discovery HTTP code: {status} {response.StatusDescription}\n", MELVIFEN.Data.eLogLevel.WARN);
                            MELVIFENTrace.Write("Retry the service discovery request", MELVIFEN.Data.eLogLevel.WARN);

                            // Retries once, after a pause, against the default discovery URL, not
                            // the redirect target.
                            response.Close();
                            returnValue = RetryOnce(ref _discoveryRetrying, () => DiscoverServices());
                            break;
                    }

                    response.Close();

                    return returnValue;
                }
                else
                {
                    if (e.InnerException != null)
                        MELVIFENTrace.Write($"Service discovery request failed: {e.Message} -- {e.InnerException.Message}\n", MELVIFEN.Data.eLogLevel.FATAL);
                    else
                        MELVIFENTrace.Write("Service discovery request failed: " + e.Message, MELVIFEN.Data.eLogLevel.FATAL);
                }

                return false;
            }
        }

        [ExcludeFromCodeCoverage]
        private static void Run()
        {
            IPAddress address = Array.Find(Dns.GetHostEntry(Dns.GetHostName()).AddressList, ip => ip.AddressFamily == AddressFamily.InterNetwork);
            _position = (address == null) ? "127.0.0.1/net" : address.ToString();

            // Either failure ends the thread: no sessions are opened and no refresh loop runs.
            if (!GetAuthenticationInfo(isRefresh: false))
                return;

            if (!DiscoverServices())
                return;

            foreach (IPSettings ip in _hosts)
            {
                // Names follow the map size, so the first session is "Session1"; each session's
                // own Run is started on a task.
                RefinitivWebSocketSession webSocket = new("Session" + (_webSocketSessions.Count + 1), ip);
                _webSocketSessions.Add(webSocket.Name, webSocket);

                Task.Factory.StartNew(webSocket.Run);
                // At most two sessions are opened, and only one when not in hot-standby mode.
                if (_webSocketSessions.Count == 2)
                {
                    break;
                }

                if (!_hotstandby)
                {
                    break;
                }
            }

            while (true)
            {
                // Refreshes at 90% of the lifetime, so a 600 s token gives a sleep of 540000 ms.
                Thread.Sleep((int)(_expiration_in_ms * 0.9));

                // A failed refresh is logged, and the loop goes on.
                if (!GetAuthenticationInfo(isRefresh: true))
                {
                    MELVIFENTrace.Write("Could not connect to Refinitiv", MELVIFEN.Data.eLogLevel.FATAL);
                }

                // If the refreshed lifetime differs from the password grant's lifetime, a new
                // password grant is requested.
                if (_expiration_in_ms != _original_expiration_in_ms)
                {
                    MELVIFENTrace.Write("expire time changed from " + (_original_expiration_in_ms / 1000) + " sec to " + (_expiration_in_ms / 1000) + " sec; retry with password",
                        MELVIFEN.Data.eLogLevel.WARN);
                    if (!GetAuthenticationInfo(isRefresh: false))
                    {
                        MELVIFENTrace.Write("Could not connect to Refinitiv", MELVIFEN.Data.eLogLevel.FATAL);
                    }
                }

                // Only logged-in sessions resend the login, which carries the new token.
                foreach (var webSocketSession in _webSocketSessions)
                {
                    if (webSocketSession.Value.IsLoggedIn)
                        webSocketSession.Value.SendLogin(isRefresh: true);
                }
            }
        }

        /// <summary>
        /// Sends on the first logged-in session in map order; returns false when none is logged in,
        /// so callers can report that nothing was sent.
        /// </summary>
        private static bool SendMessage(string jsonMsg)
        {
            var session = _webSocketSessions.Values.FirstOrDefault(e => e.IsLoggedIn);

            if (session != null)
            {
                session.SendMessage(jsonMsg);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Takes the same JSON array a session receives and dispatches each element through
        /// ReceiveMessage, without the Login-domain handling.
        /// </summary>
        internal static void TestReceiveMessage(string message)
        {
            JsonElement dataObjects = JsonDocument.Parse(message).RootElement;

            foreach (JsonElement dataObject in dataObjects.EnumerateArray())
            {
                ReceiveMessage(dataObject);
            }
        }

        /// <summary>
        /// Routes by Type; every message except Close and Ping must carry Key.Name, since
        /// GetProperty throws when it is absent.
        /// </summary>
        private static void ReceiveMessage(JsonElement message)
        {
            string type = message.GetProperty("Type").GetString();

            switch (type)
            {
                case "Refresh":
                case "Update":
                    // Data for a record that has no group is dropped.
                    if (_records.TryGetValue(message.GetProperty("Key").GetProperty("Name").GetString(), out var group))
                    {
                        group.ProcessMessage(message);
                    }
                    break;

                case "Close":
                case "Ping":
                    break;

                // Other types go to the record group's error handler, or are logged when no group
                // holds that record.
                default:
                    if (_records.TryGetValue(message.GetProperty("Key").GetProperty("Name").GetString(), out var groupBis))
                    {
                        groupBis.ProcessError(message);
                    }
                    else
                    {
                        MELVIFENTrace.Write(message.ToString(), MELVIFEN.Data.eLogLevel.WARN);
                    }
                    break;
            }
        }

        public static int Subscribe(RefinitivLiveFeed liveFeed)
        {
            if (_thread != null)
            {
                // Before sending, calls Tools.Retry with the check that any session is logged in,
                // passing the 3000 ms delay.
                Tools.Retry(() => _webSocketSessions.Values.Any(e => e.IsLoggedIn), delay: _delayToTestConnection);
            }

            // GetOrAdd makes feeds on one record share a group and its Id; each call still sends a
            // request with that feed's own field view.
            RefinitivLiveFeedGroup group = _records.GetOrAdd(liveFeed.Record, _ => new RefinitivLiveFeedGroup());
            group.Feeds.Add(liveFeed);

            var jsonMessage = new RefinitivInput()
            {
                Domain = "MarketPrice",
                ID = group.Id,
                Key = new RefinitivKey() { Name = liveFeed.Record, Service = "ELEKTRON_DD" },
                View = [.. liveFeed.Fields]
            };

            // The feed stays in the group even when the request could not be sent; it is only told
            // "Not Connected".
            if (!SendMessage(JsonSerializer.Serialize(jsonMessage)))
            {
                liveFeed.NotifyError("Not Connected");
            }

            return group.Id;
        }

        public static void Unsubscribe(RefinitivLiveFeed liveFeed)
        {
            if (_records.TryGetValue(liveFeed.Record, out var group))
            {
                // The record's Close is sent only when its last feed leaves; group Id 5 sends {
                // "ID": 5, "Type": "Close" } once the single quotes are swapped for double quotes.
                if (group.Feeds.TryRemove(liveFeed) && group.Feeds.None())
                {
                    _records.TryRemove(liveFeed.Record, out _);
                    SendMessage(("{ 'ID': " + group.Id + ", 'Type': 'Close' }").Replace('\'', '\"'));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public static void Close()
        {
            // Closes the login stream (Login domain, ID 1) over the first logged-in session;
            // nothing is sent when none is logged in.
            SendMessage(("{ 'Domain':'Login', 'ID': " + _loginId + ", 'Type': 'Close' }").Replace('\'', '\"'));
        }
    }
}
