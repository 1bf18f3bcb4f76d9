// Stands in for the event broker of Microsoft's Composite UI Application Block (CAB), written from the callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    [AttributeUsage(AttributeTargets.Method)]
    public class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic) { Topic = topic; }
        public EventSubscriptionAttribute(string topic, ThreadOption threadOption) { Topic = topic; ThreadOption = threadOption; }
        public string Topic { get; private set; }
        public ThreadOption ThreadOption { get; set; }
    }

    public enum ThreadOption { Publisher, Background, UserInterface }

    public enum PublicationScope { Global, WorkItem, Descendants }

    /// <summary>
    /// A named topic and its subscribers. Firing calls every subscriber in scope whose parameter takes the
    /// event args, then throws an <see cref="EventTopicException"/> if any of them threw.
    /// </summary>
    public class EventTopic
    {
        private readonly List<Subscription> _subscriptions = new List<Subscription>();

        internal EventTopic(string name) { Name = name; }

        public string Name { get; private set; }

        internal void AddSubscription(object subscriber, MethodInfo method, ThreadOption option, WorkItem workItem)
        {
            lock (_subscriptions)
            {
                if (_subscriptions.Any(s => ReferenceEquals(s.Subscriber, subscriber) && s.Method == method)) return;
                _subscriptions.Add(new Subscription { Subscriber = subscriber, Method = method, Option = option, WorkItem = workItem });
            }
        }

        public void Fire(object sender, EventArgs e, WorkItem workItem, PublicationScope scope)
        {
            Subscription[] subscriptions;
            lock (_subscriptions) subscriptions = _subscriptions.ToArray();
            List<Exception> errors = new List<Exception>();
            foreach (Subscription s in subscriptions.Where(s => InScope(s.WorkItem, workItem, scope)))
            {
                Type argsType = s.Method.GetParameters()[1].ParameterType;
                if (e != null && !argsType.IsInstanceOfType(e)) continue;
                Action call = () => s.Method.Invoke(s.Subscriber, new object[] { sender, e });
                try
                {
                    if (s.Option == ThreadOption.UserInterface) UIThread.Invoke(call);
                    else call();
                }
                catch (Exception ex)
                {
                    errors.Add(ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex);
                }
            }
            if (errors.Count > 0) throw new EventTopicException(Name, errors);
        }

        private static bool InScope(WorkItem subscriberWorkItem, WorkItem publisher, PublicationScope scope)
        {
            if (scope == PublicationScope.Global || publisher == null) return true;
            if (scope == PublicationScope.WorkItem) return subscriberWorkItem == publisher;
            for (WorkItem w = subscriberWorkItem; w != null; w = w.Parent)
                if (w == publisher) return true;
            return false;
        }

        private class Subscription
        {
            public object Subscriber;
            public MethodInfo Method;
            public ThreadOption Option;
            public WorkItem WorkItem;
        }
    }

    /// <summary>The topics of a WorkItem tree; a topic is created the first time it is named.</summary>
    public class EventTopicCollection
    {
        private readonly Dictionary<string, EventTopic> _topics = new Dictionary<string, EventTopic>();

        public EventTopic this[string topicName]
        {
            get
            {
                lock (_topics)
                {
                    EventTopic topic;
                    if (!_topics.TryGetValue(topicName, out topic)) _topics.Add(topicName, topic = new EventTopic(topicName));
                    return topic;
                }
            }
        }

        public bool Contains(string topicName)
        {
            lock (_topics) return _topics.ContainsKey(topicName);
        }
    }

    /// <summary>Carries the exceptions the subscribers of a topic threw while it was fired.</summary>
    public class EventTopicException : Exception
    {
        public EventTopicException() : this("", new Exception[0]) { }

        public EventTopicException(string topicName, IList<Exception> exceptions)
            : base("Subscribers of event topic '" + topicName + "' failed: " + string.Join("; ", exceptions.Select(x => x.Message)))
        {
            Exceptions = new ReadOnlyCollection<Exception>(exceptions);
        }

        public ReadOnlyCollection<Exception> Exceptions { get; private set; }
    }

    /// <summary>
    /// The UI thread that <see cref="ThreadOption.UserInterface"/> subscribers run on, set by the shell
    /// application while it runs. A call from another thread is marshalled there synchronously; on that
    /// thread, or with no UI thread set, the call runs directly.
    /// </summary>
    internal static class UIThread
    {
        private static Thread _thread;
        private static Action<Action> _send;

        internal static void Set(Thread thread, Action<Action> send)
        {
            _thread = thread;
            _send = send;
        }

        internal static void Invoke(Action call)
        {
            if (_thread == null || _thread == Thread.CurrentThread || !_thread.IsAlive)
            {
                call();
                return;
            }
            Exception error = null;
            _send(() =>
            {
                try { call(); }
                catch (Exception ex) { error = ex; }
            });
            if (error != null) throw error;
        }
    }
}
