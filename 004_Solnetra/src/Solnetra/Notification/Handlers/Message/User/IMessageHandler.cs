/*
 * Exposes the Java interface com/solnetra/notification/handlers/message/user/MessageHandler to
 * .NET, and the Register attribute names IMessageHandlerInvoker as the managed type that stands in
 * for Java objects implementing it.
 */
namespace Solnetra.Notification.Handlers.Message.User {
    [global::Android.Runtime.Register ("com/solnetra/notification/handlers/message/user/MessageHandler", "", "Solnetra.Notification.Handlers.Message.User.IMessageHandlerInvoker")]
    public interface IMessageHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The JNI signature binds this to Java handlePushMessage, which takes a
        /// com.solnetra.notification.PushMessage and returns void. The connector points to a
        /// handler getter on IMessageHandlerInvoker in the Solnetra.Droid.Bindings assembly.
        /// </summary>
        [global::Android.Runtime.Register ("handlePushMessage", "(Lcom/solnetra/notification/PushMessage;)V", "GetHandlePushMessage_Lcom_solnetra_notification_PushMessage_Handler:Solnetra.Notification.Handlers.Message.User.IMessageHandlerInvoker, Solnetra.Droid.Bindings")]
        void HandlePushMessage (global::Solnetra.Notification.PushMessage p0);
    }
}
