/*
 * Raises ConnectionStatus with a ConnectionEventArgs built from a bool, through
 * OnUpdateConnection, which skips the raise when nothing is subscribed.
 */
using System;
using SolroRen.EventArguments;

namespace SolroRen.Events {
    class ConnectionEvent {
        public event EventHandler<ConnectionEventArgs> ConnectionStatus;

        protected virtual void OnUpdateConnection(ConnectionEventArgs e) {
            ConnectionStatus?.Invoke(this, e);
        }

        public void UpdateConnectionState(bool connection) {
            ConnectionEventArgs e = new ConnectionEventArgs(connection);
            OnUpdateConnection(e);
        }
    }
}
