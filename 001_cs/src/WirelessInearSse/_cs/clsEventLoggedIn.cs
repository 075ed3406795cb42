/*
 * UpdateLoggedInState wraps a login flag in LoggedInEventArgs, and the overridable
 * OnUpdateLoggedIn raises LoggedInStatus, doing nothing while no handler is attached.
 */
using System;
using SolroRen.EventArguments;

namespace SolroRen.Events {
    class LoggedInEvent {
        public event EventHandler<LoggedInEventArgs> LoggedInStatus;

        protected virtual void OnUpdateLoggedIn(LoggedInEventArgs e) {
            LoggedInStatus?.Invoke(this, e);
        }

        public void UpdateLoggedInState(bool loggedIn) {
            LoggedInEventArgs e = new LoggedInEventArgs(loggedIn);
            OnUpdateLoggedIn(e);
        }
    }
}
