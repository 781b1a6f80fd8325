// Stand-in for Caliburn.Micro's phone storage: storage handlers name the properties of a view model
// to keep in the phone state; the coordinator saves them when the app is deactivated and restores
// them into the next instance that the container builds, once it is activated.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.Phone.Shell;

namespace Caliburn.Micro
{
    public interface IStorageHandler
    {
        void Configure();

        bool Handles(object instance);

        void Save(object instance, IDictionary<string, object> state);

        void Restore(object instance, IDictionary<string, object> state);
    }

    public class StorageInstruction<T>
    {
        internal StorageInstruction(PropertyInfo property)
        {
            Property = property;
        }

        internal PropertyInfo Property { get; private set; }
        internal bool KeptInPhoneState { get; private set; }
        internal bool RestoredAfterActivation { get; private set; }

        internal string Key { get { return typeof(T).FullName + "." + Property.Name; } }

        /// <summary>
        /// Only the phone state is offered here; Caliburn.Micro also lets a property be kept in the
        /// app settings, which outlast the app being closed.
        /// </summary>
        public StorageInstruction<T> InPhoneState()
        {
            KeptInPhoneState = true;
            return this;
        }

        public StorageInstruction<T> RestoreAfterActivation()
        {
            RestoredAfterActivation = true;
            return this;
        }
    }

    public abstract class StorageHandler<T> : IStorageHandler
    {
        private readonly List<StorageInstruction<T>> _instructions = new List<StorageInstruction<T>>();

        public abstract void Configure();

        public StorageInstruction<T> Property<TProperty>(Expression<Func<T, TProperty>> property)
        {
            var instruction = new StorageInstruction<T>((PropertyInfo)((MemberExpression)property.Body).Member);
            _instructions.Add(instruction);
            return instruction;
        }

        public bool Handles(object instance)
        {
            return instance is T;
        }

        public void Save(object instance, IDictionary<string, object> state)
        {
            foreach (StorageInstruction<T> instruction in _instructions.Where(x => x.KeptInPhoneState))
                state[instruction.Key] = instruction.Property.GetValue(instance);
        }

        /// <summary>Puts back, once, the values kept for this type: at once, or when the screen is next activated.</summary>
        public void Restore(object instance, IDictionary<string, object> state)
        {
            var kept = new List<KeyValuePair<PropertyInfo, object>>();
            foreach (StorageInstruction<T> instruction in _instructions.Where(x => x.KeptInPhoneState && state.ContainsKey(x.Key)))
            {
                kept.Add(new KeyValuePair<PropertyInfo, object>(instruction.Property, state[instruction.Key]));
                state.Remove(instruction.Key);
            }
            if (kept.Count == 0)
                return;
            Action restore = () => kept.ForEach(x => x.Key.SetValue(instance, x.Value));
            var screen = instance as IActivate;
            if (screen == null || !_instructions.Any(x => x.RestoredAfterActivation))
            {
                restore();
                return;
            }
            EventHandler<ActivationEventArgs> onActivated = null;
            onActivated = (sender, e) =>
            {
                screen.Activated -= onActivated;
                restore();
            };
            screen.Activated += onActivated;
        }
    }

    public class StorageCoordinator
    {
        private readonly List<IStorageHandler> _handlers;
        private readonly List<WeakReference> _tracked = new List<WeakReference>();
        private readonly PhoneApplicationService _phoneService;

        public StorageCoordinator(SimpleContainer container, PhoneApplicationService phoneService)
        {
            _phoneService = phoneService;
            _handlers = AssemblySource.Instance
                .SelectMany(a => a.GetTypes())
                .Where(t => typeof(IStorageHandler).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface)
                .Select(t => (IStorageHandler)Activator.CreateInstance(t))
                .ToList();
            _handlers.ForEach(x => x.Configure());
            container.Activated += OnInstanceBuilt;
            phoneService.Deactivated += OnDeactivated;
        }

        private void OnInstanceBuilt(object instance)
        {
            List<IStorageHandler> handlers = _handlers.Where(x => x.Handles(instance)).ToList();
            if (handlers.Count == 0)
                return;
            _tracked.Add(new WeakReference(instance));
            handlers.ForEach(x => x.Restore(instance, _phoneService.State));
        }

        private void OnDeactivated(object sender, DeactivatedEventArgs e)
        {
            _tracked.RemoveAll(x => !x.IsAlive);
            foreach (object instance in _tracked.Select(x => x.Target).Where(x => x != null))
                _handlers.Where(x => x.Handles(instance)).ToList().ForEach(x => x.Save(instance, _phoneService.State));
        }
    }
}
