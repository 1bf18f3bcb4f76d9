// Stands in for Microsoft's Composite UI Application Block (CAB): WorkItem, its collections and modules,
// written from the callers in this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// A container of objects, services, workspaces and child WorkItems. Objects added to it are built up
    /// (injection and event subscriptions) in it. Event topics are shared by the whole WorkItem tree.
    /// </summary>
    public class WorkItem
    {
        private WorkItem _parent;
        private EventTopicCollection _eventTopics = new EventTopicCollection();

        public WorkItem()
        {
            Items = new ManagedObjectCollection<object>(this, false, null);
            SmartParts = new ManagedObjectCollection<object>(this, false, null);
            WorkItems = new ManagedObjectCollection<WorkItem>(this, false, null);
            Workspaces = new ManagedObjectCollection<IWorkspace>(this, true, w => w.Workspaces);
            Services = new ServiceCollection(this);
            UIExtensionSites = new UIExtensionSiteCollection(this);
        }

        public WorkItem Parent { get { return _parent; } }
        public WorkItem RootWorkItem { get { return _parent == null ? this : _parent.RootWorkItem; } }
        public ManagedObjectCollection<object> Items { get; private set; }
        public ManagedObjectCollection<object> SmartParts { get; private set; }
        public ManagedObjectCollection<WorkItem> WorkItems { get; private set; }
        public ManagedObjectCollection<IWorkspace> Workspaces { get; private set; }
        public ServiceCollection Services { get; private set; }
        public EventTopicCollection EventTopics { get { return RootWorkItem._eventTopics; } }
        public UIExtensionSiteCollection UIExtensionSites { get; private set; }

        /// <summary>Called once the WorkItem has been added to its parent and built up there.</summary>
        protected virtual void OnBuiltUp(string id) { }

        internal void AttachTo(WorkItem parent, string id)
        {
            _parent = parent;
            OnBuiltUp(id);
        }
    }

    /// <summary>
    /// Objects of a WorkItem under string ids. Adding builds the object up in the owning WorkItem;
    /// a lookup that searches up continues in the parent's collection.
    /// </summary>
    public class ManagedObjectCollection<TItem> : IEnumerable<KeyValuePair<string, TItem>>
    {
        private readonly WorkItem _owner;
        private readonly bool _searchUp;
        private readonly Func<WorkItem, ManagedObjectCollection<TItem>> _inParent;
        private readonly Dictionary<string, TItem> _items = new Dictionary<string, TItem>();

        internal ManagedObjectCollection(WorkItem owner, bool searchUp, Func<WorkItem, ManagedObjectCollection<TItem>> inParent)
        {
            _owner = owner;
            _searchUp = searchUp;
            _inParent = inParent;
        }

        public TTypeToBuild AddNew<TTypeToBuild>() where TTypeToBuild : TItem
        {
            return (TTypeToBuild)AddNew(typeof(TTypeToBuild));
        }

        public TItem AddNew(Type typeToBuild)
        {
            return AddNew(typeToBuild, null);
        }

        /// <summary>Builds the type in the owning WorkItem and adds it under the id (a new one when null).</summary>
        public TItem AddNew(Type typeToBuild, string id)
        {
            TItem item = (TItem)Builder.Construct(typeToBuild, _owner);
            Add(item, id);
            return item;
        }

        public void Add(TItem item, string id)
        {
            if (item == null) throw new ArgumentNullException("item");
            if (id == null) id = Guid.NewGuid().ToString();
            _items[id] = item;
            WorkItem child = item as WorkItem;
            if (child != null && child != _owner && child.Parent == null)
            {
                Builder.BuildUp(child, _owner);
                child.AttachTo(_owner, id);
            }
            else
            {
                Builder.BuildUp(item, _owner);
            }
        }

        /// <summary>Returns the item with this id, or null when there is none.</summary>
        public TItem this[string id]
        {
            get
            {
                TItem item;
                if (id != null && _items.TryGetValue(id, out item)) return item;
                if (_searchUp && _owner.Parent != null) return _inParent(_owner.Parent)[id];
                return default(TItem);
            }
        }

        public bool Contains(string id)
        {
            return this[id] != null;
        }

        public T Get<T>(string id)
        {
            return (T)(object)this[id];
        }

        public void Remove(TItem item)
        {
            foreach (string id in _items.Where(p => ReferenceEquals(p.Value, item)).Select(p => p.Key).ToList())
                _items.Remove(id);
        }

        public IEnumerator<KeyValuePair<string, TItem>> GetEnumerator()
        {
            return _items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Services of a WorkItem by the type they are registered as. Lookups continue in the parent WorkItem.
    /// </summary>
    public class ServiceCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();
        private readonly Dictionary<Type, Type> _onDemand = new Dictionary<Type, Type>();

        internal ServiceCollection(WorkItem owner)
        {
            _owner = owner;
        }

        public void AddNew<TService, TRegisterAs>() where TService : TRegisterAs
        {
            AddNew(typeof(TService), typeof(TRegisterAs));
        }

        public object AddNew(Type serviceType, Type registerAs)
        {
            object service = Builder.Construct(serviceType, _owner);
            Add(registerAs, service);
            return service;
        }

        /// <summary>Registers the service; it is built the first time it is asked for.</summary>
        public void AddOnDemand<TService, TRegisterAs>() where TService : TRegisterAs
        {
            _services.Remove(typeof(TRegisterAs));
            _onDemand[typeof(TRegisterAs)] = typeof(TService);
        }

        public void Add<TService>(TService serviceInstance)
        {
            Add(typeof(TService), serviceInstance);
        }

        public void Add(Type registerAs, object serviceInstance)
        {
            _onDemand.Remove(registerAs);
            _services[registerAs] = serviceInstance;
            Builder.BuildUp(serviceInstance, _owner);
        }

        public TService Get<TService>()
        {
            return (TService)Get(typeof(TService));
        }

        /// <summary>Returns the service registered as this type here or in a parent WorkItem, or null.</summary>
        public object Get(Type serviceType)
        {
            object service;
            Type onDemandType;
            if (_services.TryGetValue(serviceType, out service)) return service;
            if (_onDemand.TryGetValue(serviceType, out onDemandType)) return AddNew(onDemandType, serviceType);
            return _owner.Parent == null ? null : _owner.Parent.Services.Get(serviceType);
        }

        /// <summary>Removes the service; a type that is not registered is ignored.</summary>
        public void Remove<TService>()
        {
            _services.Remove(typeof(TService));
            _onDemand.Remove(typeof(TService));
        }
    }

    /// <summary>Base of the modules; the loader builds it in the root WorkItem and calls Load.</summary>
    public abstract class ModuleInit
    {
        public virtual void Load() { }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class ServiceDependencyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class ModuleAttribute : Attribute
    {
        public ModuleAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ModuleDependencyAttribute : Attribute
    {
        public ModuleDependencyAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }
}
