/*
 * Talks to a device's HTTPS subscription API using Basic credentials for a fixed user name.
 * StartSubscriptions keeps one server-sent-event stream open, stores the session id that the
 * stream delivers, and reports status and data through private event objects; the constructor
 * relays each of these to a public event. Every other request method first checks the stored
 * session id and only logs a message when it is missing. So StartSubscriptions must be running and
 * must have received a session id before subscriptions can be added, removed, replaced, read or
 * stopped, or data changed. AddSubscriptions and RemoveSubscriptions call GetSubscriptions after a
 * 200 OK, and GetSubscriptions publishes the current list.
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using SolroRen.Events;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SolroRen {
    public class VelretixSse {
        /// <summary>
        /// Set from a stream payload that carries sessionUUID, and reset to null whenever the
        /// stream ends or fails; the other requests test it for null, and most of them put it in
        /// the URI path.
        /// </summary>
        private string _sessionUuid;
        private readonly string _baseUri;
        private readonly string _password;
        /// <summary>
        /// Every request authenticates as this user name with the given password, sent as the
        /// Base64 of the ASCII text "user:password".
        /// </summary>
        private const string Username = "api";
        private readonly ConnectionEvent _connectionEvent = new ConnectionEvent();
        private readonly LoggedInEvent _loggedInEvent = new LoggedInEvent();
        private readonly DataEvent _dataEvent = new DataEvent();
        private readonly SubscriptionEvent _subscriptionEvent = new SubscriptionEvent();
        private readonly MessageEvent _messageEvent = new MessageEvent();
        /// <summary>
        /// Holds the last list read by GetSubscriptions; each successful read replaces it rather
        /// than merging into it.
        /// </summary>
        private List<string> _subscriptionList = new List<string>();

        public VelretixSse(string baseUri, string password) {
            _baseUri = baseUri;
            _password = password;
            // These handlers are attached here so that anything raised on the internal objects
            // reaches the public events with this instance as the sender.
            _connectionEvent.ConnectionStatus += EventConnectionUpdate;
            _loggedInEvent.LoggedInStatus += EventLoggedInUpdate;
            _dataEvent.DataResponse += EventDataUpdate;
            _subscriptionEvent.SubscriptionResponse += EvnetSubscriptionUpdate;
            _messageEvent.MessageHandler += EventMessageUpdate;
        }

        public event EventHandler<EventArguments.ConnectionEventArgs> ConnectionEvent;

        public event EventHandler<EventArguments.LoggedInEventArgs> LoggedInEvent;

        public event EventHandler<EventArguments.DataEventArgs> DataEvent;

        public event EventHandler<EventArguments.SubscriptionEventArgs> SubscriptionEvent;

        public event EventHandler<EventArguments.MessageEventArgs> MessageEvent;

        /// <summary>
        /// Each forwarder raises the event again with this instance as the sender, and does nothing
        /// when the public event has no subscribers.
        /// </summary>
        private void EventConnectionUpdate(object sender, EventArguments.ConnectionEventArgs e) {
            ConnectionEvent?.Invoke(this, e);
        }

        private void EventLoggedInUpdate(object sender, EventArguments.LoggedInEventArgs e) {
            LoggedInEvent?.Invoke(this, e);
        }

        private void EventDataUpdate(object sender, EventArguments.DataEventArgs e) {
            DataEvent?.Invoke(this, e);
        }

        private void EvnetSubscriptionUpdate(object sender, EventArguments.SubscriptionEventArgs e) {
            SubscriptionEvent?.Invoke(this, e);
        }

        private void EventMessageUpdate(object sender, EventArguments.MessageEventArgs e) {
            MessageEvent?.Invoke(this, e);
        }

        /// <summary>
        /// The returned task completes only when the stream ends or a failure occurs. Every exit
        /// path clears the session id and raises logged-in false and connection false, and
        /// exceptions are caught rather than rethrown.
        /// </summary>
        public async Task StartSubscriptions() {
            // The callback accepts a server certificate only when the platform reports no policy
            // errors.
            HttpClientHandler handler = new HttpClientHandler {
                ClientCertificateOptions = ClientCertificateOption.Manual,
                ServerCertificateCustomValidationCallback = (httpRequestMessage, cert, cetChain, policyErrors) => policyErrors == SslPolicyErrors.None
            };

            using(HttpClient client = new HttpClient(handler)) {
                // The default HttpClient timeout would cancel the long-lived event stream, so it
                // is turned off.
                client.Timeout = Timeout.InfiniteTimeSpan;

                HttpRequestMessage request = new HttpRequestMessage(System.Net.Http.HttpMethod.Get, ("https://" + _baseUri + ":443/api/ssc/state/subscriptions"));

                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes($"{Username}:{_password}")));
                request.Headers.Add("Accept", "text/event-stream");
                request.Headers.Add("Connection", "keep-alive");

                try {
                    // ResponseHeadersRead returns as soon as the headers arrive, so the body can
                    // be read line by line; buffering the whole body would never finish while the
                    // stream stays open.
                    using(HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead)) {
                        // A non-success status throws here and goes to the general catch, so
                        // connection true is never raised for it, while connection false still is.
                        response.EnsureSuccessStatusCode();
                        _connectionEvent.UpdateConnectionState(true);

                        using(Stream stream = await response.Content.ReadAsStreamAsync()) {
                            using(StreamReader reader = new StreamReader(stream)) {
                                // Lines are handled one at a time in the order the server sends
                                // them, and each raw line is logged before any filtering.
                                while(!reader.EndOfStream) {
                                    string line = await reader.ReadLineAsync();

                                    _messageEvent.UpdateMessage("[StartSubscriptions]: line: " + line);

                                    // Only "data:" lines carry payloads, and every other line,
                                    // blank separators included, is skipped. Each data line is
                                    // handled on its own: the line data: {"a":1} yields {"a":1}
                                    // once the prefix is removed and the rest trimmed.
                                    if(!line.StartsWith("data:")) {
                                        continue;
                                    }

                                    string eventData = line.Substring("data:".Length).Trim();

                                    if(string.IsNullOrEmpty(eventData)) {
                                        continue;
                                    }

                                    // A payload that is not a JSON object or array is dropped
                                    // without a message.
                                    if(!JsonValidator.IsValidJson(eventData)) {
                                        continue;
                                    }

                                    dynamic jsonValues = JsonConvert.DeserializeObject(eventData);

                                    if(jsonValues == null) {
                                        continue;
                                    }

                                    // A payload that contains sessionUUID is taken as the login
                                    // reply: the id is stored for later requests and logged-in
                                    // true is raised. Any other payload is passed on as data.
                                    if(jsonValues["sessionUUID"] != null) {
                                        _sessionUuid = jsonValues["sessionUUID"];
                                        _messageEvent.UpdateMessage("[StartSubscriptions]: sessionUUID: " + _sessionUuid);

                                        _loggedInEvent.UpdateLoggedInState(true);
                                    } else {
                                        _messageEvent.UpdateMessage($"[StartSubscriptions]: data to export: {jsonValues}");
                                        _dataEvent.UpdateReceiveData(jsonValues);
                                    }
                                }
                            }
                        }
                    }

                    // Reached when the server closes the stream normally; the state is reset in
                    // the same way as in the catch blocks below.
                    _sessionUuid = null;
                    _loggedInEvent.UpdateLoggedInState(false);
                    _connectionEvent.UpdateConnectionState(false);
                    _messageEvent.UpdateMessage("[StartSubscriptions]: client async end");
                } catch(IOException ioEx) {
                    // handle disconnection issues and unexpected error
                    _sessionUuid = null;
                    _loggedInEvent.UpdateLoggedInState(false);
                    _connectionEvent.UpdateConnectionState(false);
                    _messageEvent.UpdateMessage("[StartSubscriptions]: ioEx: " + ioEx.Message);
                } catch(Exception ex) {
                    // Catches everything else, including HTTP errors and the non-success status,
                    // and reports it through the message event rather than rethrowing it.
                    _sessionUuid = null;
                    _loggedInEvent.UpdateLoggedInState(false);
                    _connectionEvent.UpdateConnectionState(false);
                    _messageEvent.UpdateMessage("[StartSubscriptions]: ex: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sends the single command as a one-element JSON array to the session's add endpoint; for
        /// example, command x becomes ["x"]. Unlike StartSubscriptions, this method does not catch
        /// request exceptions, so they reach the caller.
        /// </summary>
        public async Task AddSubscriptions(string command) {
            _messageEvent.UpdateMessage("[AddSubscriptions]: command: " + command);

            if(_sessionUuid != null) {
                HttpClientHandler handler = new HttpClientHandler {
                    ClientCertificateOptions = ClientCertificateOption.Manual,
                    ServerCertificateCustomValidationCallback = (httpRequestMessage, cert, cetChain, policyErrors) => policyErrors == SslPolicyErrors.None
                };

                using(HttpClient client = new HttpClient(handler)) {
                    string adjustedCommand = "[\"" + command + "\"]";

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes($"{Username}:{_password}")));

                    HttpContent content = new StringContent(adjustedCommand, Encoding.UTF8, "application/json");

                    string uri = "https://" + _baseUri + ":443/api/ssc/state/subscriptions/" + _sessionUuid + "/add";

                    using(HttpResponseMessage response = await client.PutAsync(uri, content)) {
                        _messageEvent.UpdateMessage($"[AddSubscriptions]: response.StatusCode: {response.StatusCode}");

                        // Only a 200 OK triggers a refresh, and the refreshed list arrives through
                        // the subscription event; any other status is only logged.
                        if(response.StatusCode == HttpStatusCode.OK) {
                            await GetSubscriptions();
                        }
                    }
                }
            } else {
                _messageEvent.UpdateMessage("[AddSubscriptions]: _sessionUuid not valid");
            }
        }

        /// <summary>
        /// Works like AddSubscriptions but targets the remove endpoint, with the same one-element
        /// array body and the same refresh after a 200 OK.
        /// </summary>
        public async Task RemoveSubscriptions(string command) {
            _messageEvent.UpdateMessage("[RemoveSubscriptions]: command: " + command);

            if(_sessionUuid != null) {
                HttpClientHandler handler = new HttpClientHandler {
                    ClientCertificateOptions = ClientCertificateOption.Manual,
                    ServerCertificateCustomValidationCallback = (httpRequestMessage, cert, cetChain, policyErrors) => policyErrors == SslPolicyErrors.None
                };

                using(HttpClient client = new HttpClient(handler)) {
                    string adjustedCommand = "[\"" + command + "\"]";

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes($"{Username}:{_password}")));

                    HttpContent content = new StringContent(adjustedCommand, Encoding.UTF8, "application/json");

                    string uri = "https://" + _baseUri + ":443/api/ssc/state/subscriptions/" + _sessionUuid + "/remove";

                    using(HttpResponseMessage response = await client.PutAsync(uri, content)) {
                        _messageEvent.UpdateMessage($"[RemoveSubscriptions]: response.StatusCode: {response.StatusCode}");

                        if(response.StatusCode == HttpStatusCode.OK) {
                            await GetSubscriptions();
                        }
                    }
                }
            } else {
                _messageEvent.UpdateMessage("[RemoveSubscriptions]: _sessionUuid not valid");
            }
        }

        /// <summary>
        /// Sends subscribeList unchanged as the JSON body to the session URI, so the caller
        /// supplies the complete JSON text; the status is only logged, and no refresh follows.
        /// </summary>
        public async Task UpdateSubscriptions(string subscribeList) {
            if(_sessionUuid != null) {
                HttpClientHandler handler = new HttpClientHandler {
                    ClientCertificateOptions = ClientCertificateOption.Manual,
                    ServerCertificateCustomValidationCallback = (httpRequestMessage, cert, cetChain, policyErrors) => policyErrors == SslPolicyErrors.None
                };

                using(HttpClient client = new HttpClient(handler)) {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes($"{Username}:{_password}")));

                    HttpContent content = new StringContent(subscribeList, Encoding.UTF8, "application/json");

                    string uri = "https://" + _baseUri + ":443/api/ssc/state/subscriptions/" + _sessionUuid;

                    using(HttpResponseMessage response = await client.PutAsync(uri, content)) {
                        _messageEvent.UpdateMessage($"[UpdateSubscriptions]: response.StatusCode: {response.StatusCode}");
                    }
                }
            } else {
                _messageEvent.UpdateMessage("[UpdateSubscriptions]: _sessionUuid not valid");
            }
        }

        /// <summary>
        /// Reads the session's subscriptions as a JSON array of strings, stores the array and
        /// raises it through the subscription event; a reply other than 200 is only logged.
        /// </summary>
        public async Task GetSubscriptions() {
            if(_sessionUuid != null) {
                HttpClientHandler handler = new HttpClientHandler {
                    ClientCertificateOptions = ClientCertificateOption.Manual,
                    ServerCertificateCustomValidationCallback = (httpRequestMessage, cert, cetChain, policyErrors) => policyErrors == SslPolicyErrors.None
                };

                using(HttpClient client = new HttpClient(handler)) {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes($"{Username}:{_password}")));

                    string uri = "https://" + _baseUri + ":443/api/ssc/state/subscriptions/" + _sessionUuid;

                    using(HttpResponseMessage response = await client.GetAsync(uri)) {
                        _messageEvent.UpdateMessage($"[GetSubscriptions]: response.StatusCode: {response.StatusCode}");

                        if(response.StatusCode == HttpStatusCode.OK) {
                            string responseBody = await response.Content.ReadAsStringAsync();

                            try {
                                // If deserialization throws, the field keeps the list that was
                                // just emptied, no subscription event is raised, and the error
                                // goes to the message event.
                                _subscriptionList.Clear();
                                _subscriptionList = JsonConvert.DeserializeObject<List<string>>(responseBody);

                                _subscriptionEvent.UpdateSubscriptionData(_subscriptionList);
                            } catch(Exception ex) {
                                _messageEvent.UpdateMessage("[GetSubscriptions]: response ex: " + ex.Message);
                            }
                        }
                    }
                }
            } else {
                _messageEvent.UpdateMessage("[GetSubscriptions]: _sessionUuid not valid");
            }
        }

        /// <summary>
        /// Sends DELETE to the session URI but does not clear the stored session id; that id is
        /// reset only when the StartSubscriptions stream ends or fails.
        /// </summary>
        public async Task StopSubscriptions() {
            if(_sessionUuid != null) {
                HttpClientHandler handler = new HttpClientHandler {
                    ClientCertificateOptions = ClientCertificateOption.Manual,
                    ServerCertificateCustomValidationCallback = (httpRequestMessage, cert, cetChain, policyErrors) => policyErrors == SslPolicyErrors.None
                };

                using(HttpClient client = new HttpClient(handler)) {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes($"{Username}:{_password}")));

                    string uri = "https://" + _baseUri + ":443/api/ssc/state/subscriptions/" + _sessionUuid;

                    using(HttpResponseMessage response = await client.DeleteAsync(uri)) {
                        _messageEvent.UpdateMessage($"[StopSubscriptions]: response.StatusCode: {response.StatusCode}");
                    }
                }
            } else {
                _messageEvent.UpdateMessage("[StopSubscriptions]: _sessionUuid not valid");
            }
        }

        public async Task ChangeData(string command, string body) {
            if(_sessionUuid != null) {
                HttpClientHandler handler = new HttpClientHandler {
                    ClientCertificateOptions = ClientCertificateOption.Manual,
                    ServerCertificateCustomValidationCallback = (httpRequestMessage, cert, cetChain, policyErrors) => policyErrors == SslPolicyErrors.None
                };

                using(HttpClient client = new HttpClient(handler)) {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes($"{Username}:{_password}")));

                    HttpContent content = new StringContent(body, Encoding.UTF8, "application/json");

                    string uri = "https://" + _baseUri + ":443" + command;

                    using(HttpResponseMessage response = await client.PutAsync(uri, content)) {
                        _messageEvent.UpdateMessage($"[ChangeData]: response.StatusCode: {response.StatusCode}");
                    }
                }
            } else {
                _messageEvent.UpdateMessage("[ChangeData]: _sessionUuid not valid");
            }
        }
    }
}
