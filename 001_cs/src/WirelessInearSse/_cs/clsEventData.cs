/*
 * UpdateReceiveData wraps a dynamic payload in DataEventArgs, and the overridable
 * OnUpdateReceiveData raises DataResponse, doing nothing while no handler is attached.
 */
using System;
using SolroRen.EventArguments;

namespace SolroRen.Events {
    class DataEvent {
        public event EventHandler<DataEventArgs> DataResponse;

        protected virtual void OnUpdateReceiveData(DataEventArgs e) {
            DataResponse?.Invoke(this, e);
        }

        public void UpdateReceiveData(dynamic data) {
            DataEventArgs e = new DataEventArgs(data);
            OnUpdateReceiveData(e);
        }
    }
}
