/*
 * UpdateMessage wraps a string in MessageEventArgs, and the overridable OnUpdateMessage raises
 * MessageHandler, doing nothing while no handler is attached.
 */
using System;
using SolroRen.EventArguments;

namespace SolroRen.Events {
    class MessageEvent {
        public event EventHandler<MessageEventArgs> MessageHandler;

        protected virtual void OnUpdateMessage(MessageEventArgs e) {
            MessageHandler?.Invoke(this, e);
        }

        public void UpdateMessage(string message) {
            MessageEventArgs e = new MessageEventArgs(message);
            OnUpdateMessage(e);
        }
    }
}
