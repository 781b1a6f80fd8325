// Stand-in for Caliburn.Micro's phone bootstrapper and container: the bootstrapper, created as an
// application resource, makes the root frame and the phone service, fills AssemblySource,
// configures the container and hands IoC to it; the container holds the phone's services.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Caliburn.Micro
{
    /// <summary>The assemblies searched for views, view models and storage handlers.</summary>
    public static class AssemblySource
    {
        public static readonly BindableCollection<Assembly> Instance = new BindableCollection<Assembly>();
    }

    public class PhoneBootstrapper
    {
        public PhoneBootstrapper()
        {
            RootFrame = new PhoneApplicationFrame();
            PhoneService = new PhoneApplicationService();
            if (Application.Current != null)
                Application.Current.RootVisual = RootFrame;
            AssemblySource.Instance.Clear();
            AssemblySource.Instance.AddRange(SelectAssemblies().Distinct());
            IoC.GetInstance = GetInstance;
            IoC.GetAllInstances = GetAllInstances;
            IoC.BuildUp = BuildUp;
            Configure();
        }

        public PhoneApplicationFrame RootFrame { get; private set; }

        public PhoneApplicationService PhoneService { get; private set; }

        protected virtual void Configure()
        {
        }

        protected virtual IEnumerable<Assembly> SelectAssemblies()
        {
            return new[] { Application.Current != null ? Application.Current.GetType().Assembly : GetType().Assembly };
        }

        protected virtual object GetInstance(Type service, string key)
        {
            return Activator.CreateInstance(service);
        }

        protected virtual IEnumerable<object> GetAllInstances(Type service)
        {
            return new[] { Activator.CreateInstance(service) };
        }

        protected virtual void BuildUp(object instance)
        {
        }
    }

    public class PhoneContainer : SimpleContainer
    {
        /// <summary>
        /// Registers the container itself, the phone service, the navigation service over the root
        /// frame and the event aggregator with the controller that shows requested tasks; starts the
        /// storage handlers of AssemblySource.
        /// </summary>
        public void RegisterPhoneServices(PhoneApplicationFrame rootFrame, PhoneApplicationService phoneService)
        {
            RegisterInstance(typeof(PhoneContainer), null, this);
            RegisterInstance(typeof(SimpleContainer), null, this);
            RegisterInstance(typeof(PhoneApplicationService), null, phoneService);
            RegisterInstance(typeof(INavigationService), null, new FrameAdapter(rootFrame));
            var events = new EventAggregator();
            var taskController = new TaskController();
            events.Subscribe(taskController);
            RegisterInstance(typeof(IEventAggregator), null, events);
            RegisterInstance(typeof(TaskController), null, taskController);
            RegisterInstance(typeof(StorageCoordinator), null, new StorageCoordinator(this, phoneService));
        }
    }
}
