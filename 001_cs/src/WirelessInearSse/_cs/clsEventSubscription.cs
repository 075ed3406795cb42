/*
 * UpdateSubscriptionData wraps the caller's list, not a copy, in SubscriptionEventArgs, and the
 * overridable OnUpdateSubscriptionData raises SubscriptionResponse only when at least one handler
 * is attached.
 */
using System;
using System.Collections.Generic;
using SolroRen.EventArguments;

namespace SolroRen.Events {
    class SubscriptionEvent {
        public event EventHandler<SubscriptionEventArgs> SubscriptionResponse;

        protected virtual void OnUpdateSubscriptionData(SubscriptionEventArgs e) {
            SubscriptionResponse?.Invoke(this, e);
        }

        public void UpdateSubscriptionData(List<string> subscriptionList) {
            SubscriptionEventArgs e = new SubscriptionEventArgs(subscriptionList);
            OnUpdateSubscriptionData(e);
        }
    }
}
