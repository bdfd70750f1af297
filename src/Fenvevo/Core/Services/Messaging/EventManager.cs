/*
 * Provides a process-wide publish/subscribe hub keyed by event type name. EventManagerFactory
 * builds one EventManager and ties its thread pool's shutdown to the Windows Forms ApplicationExit
 * event. Each event type's handler list is touched only while holding that type's lock from
 * GetLocker. FireEvent copies the list under the lock, then invokes the copies on the caller's
 * thread; a handler that throws is logged and the loop moves on. FireAsynchronizedEvent queues
 * HandleCallbackEvent on a SmartThreadPool, which calls FireEvent on a pool thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using log4net;

using Amib.Threading;

namespace Fenvevo.Core.Services.Messaging
{
    public static class EventManagerFactory
    {
        private static IEventManager eventManager;

        static EventManagerFactory()
        {
            if (eventManager == null)
            {
                eventManager = new EventManager();
                // Stops the event thread pool when Windows Forms raises ApplicationExit; no other
                // shutdown of the pool appears here.
                System.Windows.Forms.Application.ApplicationExit += new System.EventHandler(eventManager.OnApplicationExit);
            }
        }

        /// <summary>
        /// returns a singleton event manager
        /// </summary>
        /// <returns></returns>
        public static IEventManager GetEventManager()
        {
            return eventManager;
        }
    }

    internal class EventManager : IEventManager
    {
        private readonly SmartThreadPool smartThreadPool;

        /// <summary>
        /// Maps an event type string to an ArrayList of its handlers. Keys are added but never
        /// removed, so a type whose handlers were all removed keeps an empty list.
        /// </summary>
        private readonly Hashtable handlerMap = new Hashtable();
        private readonly NotificationHandler ntfHandler = new NotificationHandler();

        /// <summary>
        /// One lock object per event type, created on first use and kept for the life of the
        /// manager, so work on different event types does not contend.
        /// </summary>
        private readonly Dictionary<string, object> lockers =
            new Dictionary<string, object>();

        private readonly Object lockObject = new Object();
        
        private readonly ILog logger = LogManager.GetLogger("fenvevo.log");
        
        public EventManager()
        {
            // Idle timeout 10000 ms, at most 30 and at least 5 worker threads, so no more than 30
            // asynchronous events are dispatched at once.
            smartThreadPool = new SmartThreadPool(10000, 30, 5);
            smartThreadPool.Start();
        }

        /// <summary>
        /// Appends without checking for duplicates. Adding the same delegate twice makes FireEvent
        /// call it twice, and RemoveHandler then has to be called twice.
        /// </summary>
        public void AddHandler(string eventType, GlobalEventHandler handler)
        {
            lock (GetLocker(eventType))
            {
                ArrayList eventHandlerList;

                if (handlerMap.ContainsKey(eventType))
                {
                    eventHandlerList = (ArrayList)handlerMap[eventType];
                }
                else
                {
                    eventHandlerList = new ArrayList();
                    // Different event types hold different locks, so two threads can insert new
                    // types at the same time; this lock serialises those writes to the shared
                    // Hashtable.
                    lock (handlerMap) { handlerMap[eventType] = eventHandlerList; }
                }
                
                try
                {
                	logger.Debug("Core.Event.Manager.AddHandler: eventType: " + eventType);
                }
                catch {}
                
                eventHandlerList.Add(handler);
            }
        }

        /// <summary>
        /// Matches by delegate equality (same target and method) and removes only the first
        /// matching entry. An unknown event type or an unregistered handler is only logged.
        /// </summary>
        public void RemoveHandler(string eventType, GlobalEventHandler handler)
        {
            lock (GetLocker(eventType))
            {
                if (!handlerMap.ContainsKey(eventType))
                {
                	try
                	{
                		logger.Error("Core.Event.Manager.RemoveHandler: !handlerMap.ContainsKey(eventType): " + eventType);
                		return;
                	}
                	catch {return;}
                }
                
                ArrayList eventHandlerList = (ArrayList)handlerMap[eventType];
                if (eventHandlerList.Contains(handler))
                {
                	try
                	{
                		logger.Debug("Core.Event.Manager.RemoveHandler: Event was removed: eventType: " + eventType);
                	}
                	catch {}

                    eventHandlerList.Remove(handler);
                }
                else
                {
                    logger.Error("Core.Event.Manager.RemoveHandler: Event wasn't removed: eventType: " + eventType);

                }
            }
        }

        /// <summary>
        /// Checking and inserting under lockObject means two threads asking for the same new type
        /// get the same object.
        /// </summary>
        private object GetLocker(string eventType)
        {
            lock (lockObject)
            {
                if (!lockers.ContainsKey(eventType))
                {
                    lockers[eventType] = new Object();
                }
                return lockers[eventType];
            }
        }

        /// <summary>
        /// Handlers are copied while the type's lock is held and invoked after it is released. A
        /// handler can therefore add or remove handlers, itself included, without disturbing this
        /// loop or deadlocking. A handler that removes itself still lets the next one in the copy
        /// run, and it is absent from the next FireEvent.
        /// </summary>
        public void FireEvent(string eventType, object sender, GlobalEventArgs e)
        {
            ArrayList nukeList = null;
            lock (GetLocker(eventType))
            {
                // if there are no listeners, just return
                if (!handlerMap.ContainsKey(eventType))
                {
                    return;
                }

                nukeList = GetCopyArray((ArrayList)handlerMap[eventType]);
            }

            try
            {
                logger.DebugFormat(
                    "EventManager.FireEvent Event [{0}] has [{1}] eventHandlers",
                    eventType, nukeList.Count);
            }
            catch {}

            foreach (GlobalEventHandler handler in nukeList)
            {
                // Any exception from a handler is logged here and the loop moves on to the next
                // handler.
                try
                {
                	try
                	{
                		logger.DebugFormat(
                		    "EventManager.FireEvent Begin {0} {1} => {2}",
                		    eventType, handler.Target, handler.Method);
                	}
                	catch (Exception ex)
                	{
                        logger.Debug("EventManager.FireEvent Begin cannot get handler info",
                                     ex);
                	}

                    handler.Invoke(sender, e);
                    
                    try
                    {
                    	logger.DebugFormat("EventManager.FireEvent End {0} {1} => {2}",
                        	                eventType, handler.Target, handler.Method);
                    }
                    catch (Exception ex)
                    {
                    	logger.Debug("EventManager.FireEvent End cannot get handler info",
                                     ex);
                    }
                }
                catch (Exception exc)
                {
                    logger.ErrorFormat("Error occurred while processing event {0} {1}", eventType, exc);
                }
            }
        }

        private ArrayList GetCopyArray(ArrayList handlerList)
        {
            ArrayList nukeList = new ArrayList();
            foreach (GlobalEventHandler handler in handlerList)
            {
                nukeList.Add(handler);
            }
            return nukeList;
        }

        /// <summary>
        /// Queues the event to be fired on the thread pool. The given GlobalEventArgs
        /// instance is passed on as it is, without being copied.
        /// </summary>
        /// <param name="eventType"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FireAsynchronizedEvent(string eventType, object sender, GlobalEventArgs e)
        {
            // WorkItemCallback takes a single state object, so the three arguments travel in a
            // Hashtable whose keys must match those read in HandleCallbackEvent.
            Hashtable container = new Hashtable();
            container["eventType"] = eventType;
            container["sender"] = sender;
            container["eventArgs"] = e;
            smartThreadPool.QueueWorkItem(new WorkItemCallback(HandleCallbackEvent), container);
        }

        /// <summary>
        /// Runs on a pool thread; exceptions from handlers are already caught inside FireEvent. The
        /// null return only satisfies the WorkItemCallback signature.
        /// </summary>
        public Object HandleCallbackEvent(Object state)
        {
            Hashtable container = (Hashtable) state;
            String eventType = container["eventType"].ToString();
            GlobalEventArgs eventArgs = (GlobalEventArgs) container["eventArgs"];
            FireEvent(eventType, container["sender"], eventArgs);
            
            return null;              
        }

        public void FireNotification(NotificationDetail ntf)
        {
            ntfHandler.Handle(ntf);
        }

        public void OnApplicationExit(System.Object sender, EventArgs e)
        {
            try
            {
                smartThreadPool.Shutdown();
            }
            catch (Exception)
            {
            }
        }
    }
}
