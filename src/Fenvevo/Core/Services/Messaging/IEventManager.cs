using System;

namespace Fenvevo.Core.Services.Messaging
{
    /// <summary>
    /// Handles a named event fired through the <see cref="IEventManager"/>.
    /// </summary>
    public delegate void GlobalEventHandler(object sender, GlobalEventArgs e);

    /// <summary>
    /// The application's event bus: handlers registered per event type, events fired on the
    /// caller's thread or on a pool thread, and notifications (popup, e-mail, event log).
    /// </summary>
    public interface IEventManager
    {
        void AddHandler(string eventType, GlobalEventHandler handler);
        void RemoveHandler(string eventType, GlobalEventHandler handler);
        void FireEvent(string eventType, object sender, GlobalEventArgs e);
        void FireAsynchronizedEvent(string eventType, object sender, GlobalEventArgs e);
        void FireNotification(NotificationDetail ntf);
        void OnApplicationExit(object sender, EventArgs e);
    }
}
