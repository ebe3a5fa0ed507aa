/*
 * Sends each command-line argument as a text message through an in-process message center to a
 * console-printing listener, then unsubscribes that listener and posts one more message. The
 * center routes by type id, so a message reaches the listener only while it is subscribed to
 * TextMessage.Type.
 */
using System;
using System.Threading.Tasks;
using Autodesk.Revit.ApplicationExtensions;

namespace Example
{
    class TextMessage : InternalMessage
    {
        public static readonly Guid Type = new Guid("6f1c2b9e-3d4a-4e5b-8c7d-1a2b3c4d5e6f");

        public TextMessage(string text)
        {
            // The center matches this id against subscriptions to decide which listeners receive
            // the message.
            TypeId = Type;
            Text = text;
        }

        public string Text { get; }
    }

    class PrintingListener : IInternalMessageListener
    {
        public Guid MessageListenerId { get; } = new Guid("0a9b8c7d-6e5f-4a3b-9c2d-1e0f9a8b7c6d");

        public Task RecieveMessageAsync(InternalMessage message)
        {
            // The cast holds because this listener is subscribed only to TextMessage.Type.
            Console.WriteLine($"received: {((TextMessage)message).Text}");
            return Task.CompletedTask;
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            var center = new InternalMessageCenter();
            var listener = new PrintingListener();
            center.SubscribeToMessage(TextMessage.Type, listener);
            foreach (var arg in args)
            {
                center.PostMessage(new TextMessage(arg));
            }
            // Removal matches by listener id, so it relies on MessageListenerId staying the same
            // for the instance.
            center.UnsubscribeToMessage(TextMessage.Type, listener.MessageListenerId);
            // No subscriber remains for this type, so nothing prints.
            center.PostMessage(new TextMessage("after unsubscribe"));
        }
    }
}
