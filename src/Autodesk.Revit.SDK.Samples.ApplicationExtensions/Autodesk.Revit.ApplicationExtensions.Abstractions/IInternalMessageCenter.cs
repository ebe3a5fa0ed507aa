using System;

namespace Autodesk.Revit.ApplicationExtensions
{
    /// <summary>
    /// An interface for an internal message center for the Revit Extension Service host.
    /// </summary>
    /// <remarks>Irrevocable APIs - this API cannot change once published.</remarks>
    public interface IInternalMessageCenter
    {
        /// <summary>
        /// Post an in-proc message.
        /// </summary>
        /// <param name="message">The message to post.</param>
        void PostMessage(InternalMessage message);

        /// <summary>
        /// Subscribe to an in-proc message.
        /// </summary>
        /// <param name="messageTypeId">The guid with the type of the message.</param>
        /// <param name="messageListener">An instance of the listener to the given message.</param>
        void SubscribeToMessage(Guid messageTypeId, IInternalMessageListener messageListener);

        /// <summary>
        /// Unsubscribe from an in-proc message.
        /// </summary>
        /// <param name="messageTypeId">The guid with the type of the message to unsubscribe to.</param>
        /// <param name="messageListenerId">The guid of the instance of the subscriber to the message.</param>
        void UnsubscribeToMessage(Guid messageTypeId, Guid messageListenerId);
    }
}
