// STAND-IN for System.Management (WMI), which Mono does not implement: the build references this
// assembly where the OS is not Windows, and the framework's own on Windows. Only the members the
// program uses are here. The watcher does not run WMI queries: it watches the machine's drives
// every WithinInterval and raises EventArrived when one appears (__InstanceCreationEvent) or
// goes (__InstanceDeletionEvent).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace System.Management
{
    public class WqlEventQuery
    {
        public string EventClassName { get; set; }
        public TimeSpan WithinInterval { get; set; }
        public string Condition { get; set; }
    }

    public class EventArrivedEventArgs : EventArgs
    {
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class ManagementEventWatcher
    {
        private readonly WqlEventQuery query;
        private Timer timer;
        private HashSet<string> drives;

        public event EventArrivedEventHandler EventArrived;

        public ManagementEventWatcher(WqlEventQuery query)
        {
            this.query = query;
        }

        public void Start()
        {
            this.drives = Drives();
            TimeSpan interval = this.query.WithinInterval > TimeSpan.Zero ? this.query.WithinInterval : TimeSpan.FromSeconds(2);
            this.timer = new Timer(this.Poll, null, interval, interval);
        }

        public void Stop()
        {
            if (this.timer != null)
                this.timer.Dispose();
            this.timer = null;
        }

        private void Poll(object state)
        {
            HashSet<string> now = Drives();
            bool arrived = this.query.EventClassName == "__InstanceDeletionEvent"
                ? this.drives.Any(d => !now.Contains(d))
                : now.Any(d => !this.drives.Contains(d));
            this.drives = now;
            if (arrived && this.EventArrived != null)
                this.EventArrived(this, new EventArrivedEventArgs());
        }

        private static HashSet<string> Drives()
        {
            return new HashSet<string>(DriveInfo.GetDrives().Select(d => d.Name));
        }
    }
}
