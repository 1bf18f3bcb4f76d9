// Stands in for Microsoft's ObjectBuilder (the dependency injection under CAB), written from the callers.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Microsoft.Practices.ObjectBuilder
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.Method)]
    public class CreateNewAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Constructor)]
    public class InjectionConstructorAttribute : Attribute { }

    /// <summary>
    /// Creates objects in a WorkItem and builds them up: constructor parameters and [ServiceDependency]
    /// properties from the WorkItem and its services, [CreateNew] properties with new built-up objects,
    /// and [EventSubscription] methods subscribed to their topics. An object is built up once.
    /// </summary>
    internal static class Builder
    {
        private static readonly ConditionalWeakTable<object, object> _built = new ConditionalWeakTable<object, object>();
        private const BindingFlags Public = BindingFlags.Public | BindingFlags.Instance;

        internal static object Construct(Type type, WorkItem workItem)
        {
            ConstructorInfo[] ctors = type.GetConstructors();
            ConstructorInfo ctor = ctors.FirstOrDefault(c => c.IsDefined(typeof(InjectionConstructorAttribute), false))
                ?? (ctors.Length == 1 ? ctors[0] : null);
            object[] args = ctor == null ? null : ctor.GetParameters()
                .Select(p => p.IsDefined(typeof(CreateNewAttribute), false) ? Create(p.ParameterType, workItem) : Resolve(p.ParameterType, workItem))
                .ToArray();
            try
            {
                return ctor == null ? Activator.CreateInstance(type) : ctor.Invoke(args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        internal static object Create(Type type, WorkItem workItem)
        {
            object o = Construct(type, workItem);
            BuildUp(o, workItem);
            return o;
        }

        internal static void BuildUp(object o, WorkItem workItem)
        {
            lock (_built)
            {
                object seen;
                if (_built.TryGetValue(o, out seen)) return;
                _built.Add(o, workItem);
            }
            Type type = o.GetType();
            foreach (PropertyInfo p in type.GetProperties(Public).Where(p => p.GetSetMethod() != null && p.GetIndexParameters().Length == 0))
            {
                if (Attribute.IsDefined(p, typeof(ServiceDependencyAttribute), true))
                    p.SetValue(o, Resolve(p.PropertyType, workItem), null);
                else if (Attribute.IsDefined(p, typeof(CreateNewAttribute), true) || p.GetSetMethod().IsDefined(typeof(CreateNewAttribute), true))
                    p.SetValue(o, Create(p.PropertyType, workItem), null);
            }
            foreach (MethodInfo m in type.GetMethods(Public))
            {
                EventSubscriptionAttribute a = (EventSubscriptionAttribute)Attribute.GetCustomAttribute(m, typeof(EventSubscriptionAttribute), true);
                if (a != null) workItem.EventTopics[a.Topic].AddSubscription(o, m, a.ThreadOption, workItem);
            }
        }

        /// <summary>
        /// A WorkItem type resolves to the WorkItem being built in (or the nearest parent of that type);
        /// anything else to a registered service.
        /// </summary>
        private static object Resolve(Type type, WorkItem workItem)
        {
            if (typeof(WorkItem).IsAssignableFrom(type))
            {
                for (WorkItem w = workItem; w != null; w = w.Parent)
                    if (type.IsInstanceOfType(w)) return w;
            }
            object service = workItem.Services.Get(type);
            if (service == null) throw new InvalidOperationException("Service " + type.FullName + " is not registered.");
            return service;
        }
    }
}
