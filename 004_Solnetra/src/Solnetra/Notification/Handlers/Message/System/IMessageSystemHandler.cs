/*
 * Exposes the Java interface
 * com/solnetra/notification/handlers/message/system/MessageSystemHandler to .NET, and the Register
 * attribute names IMessageSystemHandlerInvoker as the managed type that stands in for Java objects
 * implementing it.
 */
namespace Solnetra.Notification.Handlers.Message.System {
    [global::Android.Runtime.Register ("com/solnetra/notification/handlers/message/system/MessageSystemHandler", "", "Solnetra.Notification.Handlers.Message.System.IMessageSystemHandlerInvoker")]
    public interface IMessageSystemHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The JNI signature binds this to Java preHandleMessage, which takes an android.os.Bundle
        /// and returns a boolean.
        /// </summary>
        [global::Android.Runtime.Register ("preHandleMessage", "(Landroid/os/Bundle;)Z", "GetPreHandleMessage_Landroid_os_Bundle_Handler:Solnetra.Notification.Handlers.Message.System.IMessageSystemHandlerInvoker, Solnetra.Droid.Bindings")]
        bool PreHandleMessage (global::Android.OS.Bundle p0);
    }
}
