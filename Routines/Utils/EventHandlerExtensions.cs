using System;

namespace Routines.Utils
{
    public static class EventHandlerExtensions
    {
        /// <summary>
        /// Raises the event when it has subscribers; a null handler does nothing.
        /// </summary>
        public static void SafeRaise<T>(this EventHandler<T> handler, object sender, T e)
        {
            handler?.Invoke(sender, e);
        }
    }
}
