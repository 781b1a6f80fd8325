// Stand-in for Caliburn.Micro's phone task requests: RequestTask creates and configures a launcher
// or chooser and publishes it; the controller that PhoneContainer subscribes shows it.
using System;

namespace Caliburn.Micro
{
    public class TaskExecutionRequested
    {
        public object Task { get; set; }
    }

    public static class PhoneTaskExtensions
    {
        public static void RequestTask<TTask>(this IEventAggregator events, Action<TTask> callback = null) where TTask : new()
        {
            var task = new TTask();
            if (callback != null)
                callback(task);
            events.PublishOnCurrentThread(new TaskExecutionRequested { Task = task });
        }
    }

    public class TaskController : IHandle<TaskExecutionRequested>
    {
        public void Handle(TaskExecutionRequested message)
        {
            message.Task.GetType().GetMethod("Show").Invoke(message.Task, null);
        }
    }
}
