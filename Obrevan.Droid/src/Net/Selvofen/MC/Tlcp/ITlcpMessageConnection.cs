/*
 * Binds a Java message connection that extends IAsyncDataConnection and adds one read-only integer
 * property.
 */
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Net.Selvofen.MC.Nfc;
using System;

namespace Net.Selvofen.MC.Tlcp
{
     [Register("net/selvofen/mc/tlcp/TlcpMessageConnection", "", "Net.Selvofen.MC.Tlcp.ITlcpMessageConnectionInvoker")]
    public interface ITlcpMessageConnection : IAsyncDataConnection, IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        int MaxSize
        {
            // Maps to Java getMaxSize returning int (JNI I). No setter is registered, so MaxSize
            // cannot be assigned from .NET.
            [Register("getMaxSize", "()I", "GetGetMaxSizeHandler:Net.Selvofen.MC.Tlcp.ITlcpMessageConnectionInvoker, Obrevan.Droid")]
            get;
        }

        
    }
}
