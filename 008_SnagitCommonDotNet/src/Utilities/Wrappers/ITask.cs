/*
 * Puts Task.Delay and Task.WhenAny behind an interface. WhenAny completes with whichever task
 * finishes first.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
    public interface ITask
    {
        Task Delay(TimeSpan delay);
        Task Delay(TimeSpan delay, CancellationToken cancellationToken);
        Task<Task> WhenAny(params Task[] tasks);
    }
}
