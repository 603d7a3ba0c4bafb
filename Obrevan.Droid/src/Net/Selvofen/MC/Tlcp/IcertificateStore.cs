/*
 * Binds a Java store interface with one lookup. ReadSymmetricKey passes a .NET byte array (JNI [B)
 * to Java readSymmetricKey and returns the Java result as a SymmetricKey.
 */
using Android.Runtime;
using Net.Selvofen.MC.Model;
using System;

namespace Net.Selvofen.MC.Tlcp
{
    [Register("net/selvofen/mc/tlcp/CertificateStore", "", "Net.Selvofen.MC.Tlcp.ICertificateStoreInvoker")]
    public interface ICertificateStore : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("readSymmetricKey", "([B)Lnet/selvofen/mc/model/SymmetricKey;", "GetReadSymmetricKey_arrayBHandler:Net.Selvofen.MC.Tlcp.ICertificateStoreInvoker, Obrevan.Droid")]
        SymmetricKey ReadSymmetricKey(byte[] p0);
    }
}
