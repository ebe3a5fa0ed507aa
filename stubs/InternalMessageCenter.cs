// Stand-in for the message center that the Revit Extension Service host hands in;
// Revit cannot run here, so this plain in-proc version lets the example run.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Autodesk.Revit.ApplicationExtensions
{
    /// <summary>
    /// An in-proc message center that delivers each posted message to the listeners subscribed to its type id.
    /// </summary>
    public class InternalMessageCenter : IInternalMessageCenter
    {
        private readonly Dictionary<Guid, List<IInternalMessageListener>> listeners = new Dictionary<Guid, List<IInternalMessageListener>>();

        /// <inheritdoc/>
        public void PostMessage(InternalMessage message)
        {
            if (listeners.TryGetValue(message.TypeId, out var subscribers))
            {
                Task.WaitAll(subscribers.Select(listener => listener.RecieveMessageAsync(message)).ToArray());
            }
        }

        /// <inheritdoc/>
        public void SubscribeToMessage(Guid messageTypeId, IInternalMessageListener messageListener)
        {
            if (!listeners.TryGetValue(messageTypeId, out var subscribers))
            {
                listeners[messageTypeId] = subscribers = new List<IInternalMessageListener>();
            }
            subscribers.Add(messageListener);
        }

        /// <inheritdoc/>
        public void UnsubscribeToMessage(Guid messageTypeId, Guid messageListenerId)
        {
            if (listeners.TryGetValue(messageTypeId, out var subscribers))
            {
                subscribers.RemoveAll(listener => listener.MessageListenerId == messageListenerId);
            }
        }
    }
}
