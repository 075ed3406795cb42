/*
 * Get-only EventArgs payloads, each wrapping the one value its constructor receives: a connection
 * flag, a login flag, a dynamic JSON payload, a list of subscription strings, or a text message.
 */
using System;
using System.Collections.Generic;

namespace SolroRen.EventArguments {
    public class ConnectionEventArgs : EventArgs {
        public bool IsConnected { get; }

        public ConnectionEventArgs(bool isConnected) {
            IsConnected = isConnected;
        }
    }

    public class LoggedInEventArgs : EventArgs {
        public bool IsLoggedIn { get; }

        public LoggedInEventArgs(bool isLoggedIn) {
            IsLoggedIn = isLoggedIn;
        }
    }

    public class DataEventArgs : EventArgs {
        /// <summary>
        /// Because this is dynamic, member access on the payload binds at run time, so a member the
        /// JSON lacks fails only when a handler reads it.
        /// </summary>
        public dynamic JsonData { get; }

        public DataEventArgs(dynamic jsonData) {
            JsonData = jsonData;
        }
    }

    public class SubscriptionEventArgs : EventArgs {
        /// <summary>
        /// The caller's list is kept by reference, so later changes by the raiser are visible to
        /// handlers.
        /// </summary>
        public List<string> SubscriptionList { get; }

        public SubscriptionEventArgs(List<string> subscriptionList) {
            SubscriptionList = subscriptionList;
        }
    }

    public class MessageEventArgs : EventArgs {
        public string Message { get; }

        public MessageEventArgs(string message) {
            Message = message;
        }
    }
}
