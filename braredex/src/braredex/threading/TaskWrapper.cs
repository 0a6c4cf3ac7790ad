/*
 * Turns a function into a unit of work whose outcome is exposed through a Task from a
 * TaskCompletionSource, so one thread can wait on the result while another runs ExecuteTask. The
 * function's return value or thrown exception completes that Task. Times recorded at construction
 * and after execution give TaskDuration. A shared StopTask with no function is recognised by
 * reference through IsStopTask.
 */
using System;
using System.Threading.Tasks;

namespace braredex.threading
{
    using log = util.Logger;

    class TaskWrapper
    {
        private readonly Func<object> action;
        private readonly TaskCompletionSource<object> taskCompletion;
        private readonly DateTime timeQueued;
        private DateTime timeCompleted;
        private Task<object> task;

        public TaskWrapper(Func<object> action)
        {
            this.action = action;
            this.taskCompletion = new TaskCompletionSource<object>();
            // The Task is handed out before the work runs and completes only when ExecuteTask
            // calls SetResult or SetException.
            this.task = taskCompletion.Task;
            this.timeQueued = DateTime.Now;
        }

        public Task<object> Task
        {
            get { return task; }
        }

        public DateTime TimeQueued
        {
            get { return timeQueued;  }
        }

        public DateTime TimeCompleted
        {
            get { return timeCompleted; }
        }

        /// <summary>
        /// Before ExecuteTask finishes, TimeCompleted is default(DateTime), so the value is large
        /// and negative. If the task was queued and completed 250 ms later, the value is 250.
        /// </summary>
        public double TaskDuration
        {
            get
            {
                return (TimeCompleted - TimeQueued).TotalMilliseconds;
            }
        }

        public bool IsStopTask
        {
            // Reference comparison: only the single static StopTask instance counts, not another
            // wrapper with a null action.
            get { return this == TaskWrapper.StopTask; }
        }

        public void ExecuteTask()
        {
            if (task.IsCanceled)
            {
                return;
            }
            
            try
            {
                object result = action.Invoke();
                taskCompletion.SetResult(result);
            }
            catch (Exception e)
            {
                // The exception is carried by the Task rather than rethrown, so the thread running
                // ExecuteTask keeps going.
                taskCompletion.SetException(e);
            }
            // Set after both success and failure, but not when the early cancelled return is
            // taken.
            this.timeCompleted = DateTime.Now;
        }

        public override string ToString()
        {
            return string.Format("{0}: {1}, {2}: {3}, {4}: {5}", new []{"Task", Task.ToString(),"TimeQueued", TimeQueued.ToString(), "TimeCompleted", TimeCompleted.ToString()});
        }

        static readonly util.CatLogger log = new util.CatLogger("TskWrp");
        public static TaskWrapper StopTask  = new TaskWrapper(null);
    }
}
