using System.Threading;
using Fenvevo.Core.Services.Messaging;
using Xunit;

namespace DRTool.Tests
{
    public class EventManagerTests
    {
        [Fact]
        public void EventManagerFiresToEachHandlerOnTheCallersThreadOrThePool()
        {
            IEventManager events = EventManagerFactory.GetEventManager();
            string type = "EVENT.TEST.SSL_MODE_HAS_CHANGED";
            int calls = 0;
            string address = null;
            Thread caller = Thread.CurrentThread;
            ManualResetEvent pooled = new ManualResetEvent(false);
            GlobalEventHandler failing = delegate { throw new System.InvalidOperationException(); };
            GlobalEventHandler handler = delegate(object sender, GlobalEventArgs e)
            {
                Interlocked.Increment(ref calls);
                address = (string)e["ip-address"];
                if (Thread.CurrentThread != caller)
                    pooled.Set();
            };
            GlobalEventArgs args = new GlobalEventArgs(type);
            args["ip-address"] = "127.0.0.2";

            // A handler that throws does not keep the next one from running.
            events.AddHandler(type, failing);
            events.AddHandler(type, handler);
            events.FireEvent(type, this, args);
            Assert.Equal(1, calls);
            Assert.Equal("127.0.0.2", address);

            events.FireAsynchronizedEvent(type, this, args);
            Assert.True(pooled.WaitOne(5000));
            Assert.Equal(2, calls);

            events.RemoveHandler(type, handler);
            events.FireEvent(type, this, args);
            Assert.Equal(2, calls);
            events.RemoveHandler(type, failing);
        }
    }
}
