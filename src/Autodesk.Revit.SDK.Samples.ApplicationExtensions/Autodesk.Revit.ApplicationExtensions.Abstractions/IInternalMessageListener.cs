using System;
using System.Threading.Tasks;

namespace Autodesk.Revit.ApplicationExtensions
{
    /// <summary>
    /// An interface for an internal message listeners (subscribers) for the Revit Extension Service host.
    /// </summary>
    /// <remarks>Irrevocable APIs - this API cannot change once published.</remarks>
    public interface IInternalMessageListener
    {
        /// <summary>
        /// The unique id for the given instance of the listener.
        /// </summary>
        Guid MessageListenerId { get; }

        /// <summary>
        /// An async handler for the received message.
        /// </summary>
        /// <param name="message">The received message.</param>
        /// <returns>An asynchronous task.</returns>
        Task RecieveMessageAsync(InternalMessage message);
    }
}
