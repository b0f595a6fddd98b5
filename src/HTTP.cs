using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using dalnefen.Toolkit14;

namespace WhisperUI
{
    public class HTTP
    {
        /// <summary>
        /// Holds FileMonitor instances in a concurrent bag so they can be added from several
        /// threads without locking.
        /// </summary>
        ConcurrentBag<FileMonitor> fileMonitors = new();
        /// <summary>
        /// Contains no awaits, so it completes immediately.
        /// </summary>
        public async Task StopAsync()
        {
        }

        public void Start(bool UseCors, IMessageHub _messageHub, ISMSAppSettings appSettings,
            Dictionary<string, string> Folders, ICustomEvent CustomEvent, Action<bool> IsRunnning, string ListenIP, string Port)
        {
        }
    }
}
