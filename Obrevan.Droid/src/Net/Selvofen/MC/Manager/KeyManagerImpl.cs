/*
 * Exposes a Java key-manager class to C# through JNI. Each public virtual method packs its
 * arguments into JNI values, calls the Java method of the same name through the shared peer-member
 * table in _members, turns the result back into a managed object, and frees the local references
 * it created. Each static n_ method runs the other way: when Java calls a method that a managed
 * subclass overrides, it unwraps the JNI arguments, calls the managed method and converts the
 * result for Java. Connector methods hand the runtime a delegate for each n_ method, built on
 * first request and cached in a static field.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Com.Obrevan.Mobile.Concurrent;
using Java.Interop;
using Java.Util;
using Com.Obrevan.Mobile.Utils;
using Net.Selvofen.MC.Model;

namespace Net.Selvofen.MC.Manager
{
    /// <summary>
    /// Binds the class to its Java counterpart by JNI class name. DoNotGenerateAcw tells the build
    /// not to emit a Java wrapper class for this type, because the Java class already exists and
    /// this type only mirrors it. Deriving from Java.Lang.Object means every instance holds a JNI
    /// handle to a Java object, and every call below is made on that handle.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("net/selvofen/mc/manager/KeyManagerImpl", DoNotGenerateAcw = true)]
    public class KeyManagerImpl : global::Java.Lang.Object, IInternalKeyManager, global::Com.Obrevan.Mobile.Manager.IKeyManager
    {
        /// <summary>
        /// Reads the observable that the Java object exposes for key updates. Nothing is cached on
        /// the managed side, so each read crosses into Java again.
        /// </summary>
        public virtual unsafe global::Com.Obrevan.Mobile.Utils.IObservable KeyUpdateObservable
        {
            // The second argument is the JNI signature, with no parameters and an Observable
            // result. The third names the connector that Java uses to reach a managed override of
            // this getter.
            [Register("getKeyUpdateObservable", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetKeyUpdateObservableHandler")]
            get
            {
                // The key is the Java method name joined to its JNI signature with a dot. _members
                // uses it to look up and cache the Java method ID, so it must match the Java
                // declaration exactly or the lookup fails when the method is first called.
                const string __id = "getKeyUpdateObservable.()Lcom/obrevan/mobile/utils/Observable;";
                // A null argument pointer is how a call with no parameters is made.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the local reference returned from Java to the new
                // wrapper, which takes ownership of it, so no DeleteLocalRef is needed in this
                // getter.
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

        }
        /// <summary>
        /// Asks the Java object to remove the crypt artifacts held for one lock. The signature
        /// takes one String and returns void.
        /// </summary>
        [Register("deleteCryptArtifactsForDevice", "(Ljava/lang/String;)V", "GetDeleteCryptArtifactsForDevice_Ljava_lang_String_Handler")]
        public virtual unsafe void DeleteCryptArtifactsForDevice(string lockId)
        {
            const string __id = "deleteCryptArtifactsForDevice.(Ljava/lang/String;)V";
            // Copies the managed string into a new Java string. The result is a local reference,
            // valid only on this thread until freed, so it is released in the finally block
            // whether the Java call returns normally or throws.
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            try
            {
                // The argument block lives on the stack, which is why the method is marked unsafe.
                // Its length must equal the number of parameters in the signature.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_lockId);
                // InstanceMethods makes a virtual Java call when this object's type is the bound
                // type. For a managed subclass it calls the Java implementation directly, so an
                // override that calls the base method reaches Java instead of looping back into
                // itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Frees the local reference made above. Skipping it would let repeated calls from
                // a long-running native thread fill the local reference table.
                JNIEnv.DeleteLocalRef(native_lockId);
            }
        }

        /// <summary>
        /// Removes one key named by four strings, passed in the order user, mobile, lock, mobile
        /// key. The trailing Z in the signature means Java returns a boolean, which is handed
        /// straight back to the caller.
        /// </summary>
        [Register("deleteKey", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetDeleteKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool DeleteKey(string userId, string mobileId, string lockId, string mobileKeyId)
        {
            const string __id = "deleteKey.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z";
            // One Java string is made per argument before the try block. All four are freed in the
            // finally block, so none leaks when the Java call throws.
            IntPtr native_userId = JNIEnv.NewString(userId);
            IntPtr native_mobileId = JNIEnv.NewString(mobileId);
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            IntPtr native_mobileKeyId = JNIEnv.NewString(mobileKeyId);
            try
            {
                // Slot order must follow the signature. Swapping two ids here would still compile
                // but would send each value to the wrong Java parameter.
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_userId);
                __args[1] = new JniArgumentValue(native_mobileId);
                __args[2] = new JniArgumentValue(native_lockId);
                __args[3] = new JniArgumentValue(native_mobileKeyId);
                // The Java boolean is returned as a C# bool with no further conversion.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                // Deletion order does not matter; each reference is independent and freed exactly
                // once.
                JNIEnv.DeleteLocalRef(native_userId);
                JNIEnv.DeleteLocalRef(native_mobileId);
                JNIEnv.DeleteLocalRef(native_lockId);
                JNIEnv.DeleteLocalRef(native_mobileKeyId);
            }
        }

        /// <summary>
        /// Removes the push packages for one lock. It takes the same lock id string that
        /// GetPushPackages reads by.
        /// </summary>
        [Register("deletePushPackages", "(Ljava/lang/String;)V", "GetDeletePushPackages_Ljava_lang_String_Handler")]
        public virtual unsafe void DeletePushPackages(string lockId)
        {
            const string __id = "deletePushPackages.(Ljava/lang/String;)V";
            // The lock id becomes a Java string that lives only for the duration of this call.
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_lockId);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_lockId);
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so no local references are created and no
        /// cleanup block is needed.
        /// </summary>
        [Register("expireKeysSoftly", "()V", "GetExpireKeysSoftlyHandler")]
        public virtual unsafe void ExpireKeysSoftly()
        {
            const string __id = "expireKeysSoftly.()V";
            // Null is passed for the argument block because the signature has no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Fetches the crypt artifacts held for one user and one lock, returned as the managed
        /// CryptArtifacts wrapper.
        /// </summary>
        [Register("getCryptArtifactsForDevice", "(Ljava/lang/String;Ljava/lang/String;)Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsForDevice_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Net.Selvofen.MC.Model.CryptArtifacts GetCryptArtifactsForDevice(string userId, string lockId)
        {
            const string __id = "getCryptArtifactsForDevice.(Ljava/lang/String;Ljava/lang/String;)Lnet/selvofen/mc/model/CryptArtifacts;";
            // Both ids become Java strings here and both are freed in the finally block after the
            // call, even when Java throws.
            IntPtr native_userId = JNIEnv.NewString(userId);
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_userId);
                __args[1] = new JniArgumentValue(native_lockId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Ownership of the returned local reference moves to the wrapper, so only the two
                // argument strings are deleted below.
                return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_userId);
                JNIEnv.DeleteLocalRef(native_lockId);
            }
        }

        /// <summary>
        /// Works like GetCryptArtifactsForDevice but is keyed by a mobile id as well, so it makes
        /// three Java strings and deletes the same three.
        /// </summary>
        [Register("getCryptArtifactsForMobile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsForMobile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Net.Selvofen.MC.Model.CryptArtifacts GetCryptArtifactsForMobile(string userId, string mobileId, string lockId)
        {
            const string __id = "getCryptArtifactsForMobile.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lnet/selvofen/mc/model/CryptArtifacts;";
            IntPtr native_userId = JNIEnv.NewString(userId);
            IntPtr native_mobileId = JNIEnv.NewString(mobileId);
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_userId);
                __args[1] = new JniArgumentValue(native_mobileId);
                __args[2] = new JniArgumentValue(native_lockId);
                // The call receives three argument slots; their count and order match the three
                // String parameters in the signature.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_userId);
                JNIEnv.DeleteLocalRef(native_mobileId);
                JNIEnv.DeleteLocalRef(native_lockId);
            }
        }

        /// <summary>
        /// Takes a user object instead of a user id string. The user is passed by its existing JNI
        /// handle, so no new Java value is made for it.
        /// </summary>
        [Register("getCryptArtifactsFromCache", "(Lnet/selvofen/mc/model/InternalUser;Ljava/lang/String;)Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsFromCache_Lnet_selvofen_mc_model_InternalUser_Ljava_lang_String_Handler")]
        public virtual unsafe global::Net.Selvofen.MC.Model.CryptArtifacts GetCryptArtifactsFromCache(global::Net.Selvofen.MC.Model.InternalUser user, string lockId)
        {
            const string __id = "getCryptArtifactsFromCache.(Lnet/selvofen/mc/model/InternalUser;Ljava/lang/String;)Lnet/selvofen/mc/model/CryptArtifacts;";
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // A null user is sent to Java as a Java null. The user's handle is borrowed, not
                // created here, so it is never deleted; KeepAlive is used for it instead.
                __args[0] = new JniArgumentValue((user == null) ? IntPtr.Zero : user.Handle);
                __args[1] = new JniArgumentValue(native_lockId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_lockId);
                // Keeps the managed user reachable until the Java call has returned. Otherwise the
                // collector could finalize the wrapper and release the handle while Java is still
                // using it.
                GC.KeepAlive(user);
            }
        }

        /// <summary>
        /// Finds a lock type from the key grants, using a physical lock id given as raw bytes.
        /// </summary>
        [Register("getLockTypeFromKeyGrant", "([B)Lnet/selvofen/mc/model/LockType;", "GetGetLockTypeFromKeyGrant_arrayBHandler")]
        public virtual unsafe global::Net.Selvofen.MC.Model.LockType GetLockTypeFromKeyGrant(byte[] physicalLockId)
        {
            const string __id = "getLockTypeFromKeyGrant.([B)Lnet/selvofen/mc/model/LockType;";
            // Makes a new Java byte array filled from the managed bytes. Unlike Java strings, Java
            // arrays can be written to, so the bytes are copied back once the call ends.
            IntPtr native_physicalLockId = JNIEnv.NewArray(physicalLockId);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_physicalLockId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.LockType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Copy-back and deletion happen only for a non-null input, since only then was a
                // Java array made. For example, with a 6-byte id, any byte Java overwrites during
                // the call is written back into the caller's array here, so the caller sees what
                // Java left.
                if (physicalLockId != null)
                {
                    JNIEnv.CopyArray(native_physicalLockId, physicalLockId);
                    JNIEnv.DeleteLocalRef(native_physicalLockId);
                }
                // Keeps the managed array reachable until the copy-back above has finished.
                GC.KeepAlive(physicalLockId);
            }
        }

        /// <summary>
        /// Uses the same array handling as GetLockTypeFromKeyGrant, but Java returns a String id
        /// instead of a LockType object.
        /// </summary>
        [Register("getLockTypeIdFromKeyGrants", "([B)Ljava/lang/String;", "GetGetLockTypeIdFromKeyGrants_arrayBHandler")]
        public virtual unsafe string GetLockTypeIdFromKeyGrants(byte[] physicalLockId)
        {
            const string __id = "getLockTypeIdFromKeyGrants.([B)Ljava/lang/String;";
            IntPtr native_physicalLockId = JNIEnv.NewArray(physicalLockId);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_physicalLockId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // GetString converts the returned Java string and, because of TransferLocalRef,
                // also frees its local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The copy-back runs in the finally block, so the caller's array reflects Java's
                // writes even when the call throws.
                if (physicalLockId != null)
                {
                    JNIEnv.CopyArray(native_physicalLockId, physicalLockId);
                    JNIEnv.DeleteLocalRef(native_physicalLockId);
                }
                GC.KeepAlive(physicalLockId);
            }
        }

        /// <summary>
        /// Reads the push packages for one lock, returned by Java as a List and exposed as a
        /// managed IList of PushPackage.
        /// </summary>
        [Register("getPushPackages", "(Ljava/lang/String;)Ljava/util/List;", "GetGetPushPackages_Ljava_lang_String_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Model.PushPackage> GetPushPackages(string lockId)
        {
            const string __id = "getPushPackages.(Ljava/lang/String;)Ljava/util/List;";
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_lockId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // FromJniHandle takes over the returned list reference, so only the lock id string
                // is deleted in the finally block.
                return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Model.PushPackage>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_lockId);
            }
        }

        /// <summary>
        /// Starts an asynchronous key-grant query and returns a Promise right away; the result
        /// arrives later through that promise. forceUpdate is passed to Java as a JNI boolean.
        /// </summary>
        [Register("queryKeyGrantAsync", "(Ljava/lang/String;Ljava/lang/String;ZLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetQueryKeyGrantAsync_Ljava_lang_String_Ljava_lang_String_ZLcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise QueryKeyGrantAsync(string userId, string grantId, bool forceUpdate, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            const string __id = "queryKeyGrantAsync.(Ljava/lang/String;Ljava/lang/String;ZLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
            IntPtr native_userId = JNIEnv.NewString(userId);
            IntPtr native_grantId = JNIEnv.NewString(grantId);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_userId);
                __args[1] = new JniArgumentValue(native_grantId);
                // A boolean is a primitive JNI value, so it needs no local reference and no
                // cleanup.
                __args[2] = new JniArgumentValue(forceUpdate);
                // The token is passed as its existing handle, or as a Java null when absent.
                // Because of the cast to Java.Lang.Object, a token that implements the interface
                // without deriving from that class throws InvalidCastException here.
                __args[3] = new JniArgumentValue((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cancellationToken).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_userId);
                JNIEnv.DeleteLocalRef(native_grantId);
                // Only the token needs KeepAlive; the two strings were created here, so they are
                // deleted instead.
                GC.KeepAlive(cancellationToken);
            }
        }

        /// <summary>
        /// Asynchronously queries the keys held locally for one user. It returns a Promise, and the
        /// optional token is handed on to Java for cancellation.
        /// </summary>
        [Register("queryLocalKeysAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetQueryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise QueryLocalKeysAsync(string userId, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            const string __id = "queryLocalKeysAsync.(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
            IntPtr native_userId = JNIEnv.NewString(userId);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_userId);
                // A missing token becomes a Java null. A present token is borrowed by handle and
                // kept alive in finally.
                __args[1] = new JniArgumentValue((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cancellationToken).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_userId);
                GC.KeepAlive(cancellationToken);
            }
        }

        /// <summary>
        /// Asynchronously asks for new or renewed crypt artifacts for one user, mobile and lock.
        /// The serial number is a boxed Java Long and the lock time a Java Date, so either can be
        /// null, which a primitive long could not carry.
        /// </summary>
        [Register("queryNewOrRenewCryptArtifactsAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/util/Date;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetQueryNewOrRenewCryptArtifactsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_util_Date_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise QueryNewOrRenewCryptArtifactsAsync(string userId, string mobileId, string lockId, global::Java.Lang.Long rclSerialNo, global::Java.Util.Date lockDateTime, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            const string __id = "queryNewOrRenewCryptArtifactsAsync.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/util/Date;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
            IntPtr native_userId = JNIEnv.NewString(userId);
            IntPtr native_mobileId = JNIEnv.NewString(mobileId);
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            try
            {
                var __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_userId);
                __args[1] = new JniArgumentValue(native_mobileId);
                __args[2] = new JniArgumentValue(native_lockId);
                // Each object argument is either its existing handle or a Java null. None of these
                // three handles is created here, so each is kept alive in finally instead of
                // deleted.
                __args[3] = new JniArgumentValue((rclSerialNo == null) ? IntPtr.Zero : rclSerialNo.Handle);
                __args[4] = new JniArgumentValue((lockDateTime == null) ? IntPtr.Zero : lockDateTime.Handle);
                __args[5] = new JniArgumentValue((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cancellationToken).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The three strings made before the try block are freed here, whatever the Java
                // call did.
                JNIEnv.DeleteLocalRef(native_userId);
                JNIEnv.DeleteLocalRef(native_mobileId);
                JNIEnv.DeleteLocalRef(native_lockId);
                // These three KeepAlive calls cover the three borrowed handles, keeping their
                // wrappers from being finalized while Java still holds them.
                GC.KeepAlive(rclSerialNo);
                GC.KeepAlive(lockDateTime);
                GC.KeepAlive(cancellationToken);
            }
        }

        /// <summary>
        /// Asynchronously refreshes the Rcl for one user, mobile and lock, returning a Promise.
        /// Arguments and cleanup follow the same pattern as UpdatePushRecordsAsync.
        /// </summary>
        [Register("refreshRclAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetRefreshRclAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise RefreshRclAsync(string userId, string mobileId, string lockId, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            const string __id = "refreshRclAsync.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
            IntPtr native_userId = JNIEnv.NewString(userId);
            IntPtr native_mobileId = JNIEnv.NewString(mobileId);
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_userId);
                __args[1] = new JniArgumentValue(native_mobileId);
                __args[2] = new JniArgumentValue(native_lockId);
                __args[3] = new JniArgumentValue((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cancellationToken).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_userId);
                JNIEnv.DeleteLocalRef(native_mobileId);
                JNIEnv.DeleteLocalRef(native_lockId);
                GC.KeepAlive(cancellationToken);
            }
        }

        /// <summary>
        /// Stores crypt artifacts for one lock. It takes the same lock id as
        /// GetCryptArtifactsForDevice and DeleteCryptArtifactsForDevice.
        /// </summary>
        [Register("saveCryptArtifactsForDevice", "(Ljava/lang/String;Lnet/selvofen/mc/model/CryptArtifacts;)V", "GetSaveCryptArtifactsForDevice_Ljava_lang_String_Lnet_selvofen_mc_model_CryptArtifacts_Handler")]
        public virtual unsafe void SaveCryptArtifactsForDevice(string lockId, global::Net.Selvofen.MC.Model.CryptArtifacts cryptArtifacts)
        {
            const string __id = "saveCryptArtifactsForDevice.(Ljava/lang/String;Lnet/selvofen/mc/model/CryptArtifacts;)V";
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_lockId);
                // The artifacts object is passed by its handle, or as a Java null when it is null.
                __args[1] = new JniArgumentValue((cryptArtifacts == null) ? IntPtr.Zero : cryptArtifacts.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_lockId);
                // The artifacts were borrowed, not created, so they are kept alive until the call
                // returns instead of being deleted.
                GC.KeepAlive(cryptArtifacts);
            }
        }

        /// <summary>
        /// Asynchronously updates the push records for one user, mobile and lock, returning a
        /// Promise that settles later.
        /// </summary>
        [Register("updatePushRecordsAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUpdatePushRecordsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise UpdatePushRecordsAsync(string userId, string mobileId, string lockId, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            const string __id = "updatePushRecordsAsync.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
            IntPtr native_userId = JNIEnv.NewString(userId);
            IntPtr native_mobileId = JNIEnv.NewString(mobileId);
            IntPtr native_lockId = JNIEnv.NewString(lockId);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_userId);
                __args[1] = new JniArgumentValue(native_mobileId);
                __args[2] = new JniArgumentValue(native_lockId);
                __args[3] = new JniArgumentValue((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cancellationToken).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_userId);
                JNIEnv.DeleteLocalRef(native_mobileId);
                JNIEnv.DeleteLocalRef(native_lockId);
                GC.KeepAlive(cancellationToken);
            }
        }

        /// <summary>
        /// Caches the delegate for the getter's callback. It stays null until the runtime first
        /// asks for it, after which the same delegate is returned on later requests.
        /// </summary>
        static Delegate cb_getKeyUpdateObservable;
#pragma warning disable 0169
        /// <summary>
        /// Named in the third argument of the getter's Register attribute. The runtime calls it by
        /// that name, not by a direct call, when a managed subclass overrides the property and Java
        /// needs a native method bound to it.
        /// </summary>
        static Delegate GetGetKeyUpdateObservableHandler()
        {
            if (cb_getKeyUpdateObservable == null)
                cb_getKeyUpdateObservable = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetKeyUpdateObservable);
            return cb_getKeyUpdateObservable;
        }

        /// <summary>
        /// Entry point Java calls for the getter: jnienv is the calling thread's JNI environment
        /// and native__this is the Java object. It finds the managed peer, reads the property,
        /// which may be overridden, and returns a new local reference for Java to own.
        /// </summary>
        static IntPtr n_GetKeyUpdateObservable(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this reference belongs to the Java caller's frame
            // and must not be freed here.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).KeyUpdateObservable);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate that lets Java reach a managed override of
        /// DeleteCryptArtifactsForDevice.
        /// </summary>
        static Delegate cb_deleteCryptArtifactsForDevice_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on its first call and returns the cached one on later calls.
        /// </summary>
        static Delegate GetDeleteCryptArtifactsForDevice_Ljava_lang_String_Handler()
        {
            if (cb_deleteCryptArtifactsForDevice_Ljava_lang_String_ == null)
                cb_deleteCryptArtifactsForDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DeleteCryptArtifactsForDevice_Ljava_lang_String_);
            return cb_deleteCryptArtifactsForDevice_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java lock id to a managed string without freeing the Java reference, then
        /// calls the managed method, which is the override when the object is a subclass.
        /// </summary>
        static void n_DeleteCryptArtifactsForDevice_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_lockId)
        {
            var __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var lockId = JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer);
            __this.DeleteCryptArtifactsForDevice(lockId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for DeleteKey.
        /// </summary>
        static Delegate cb_deleteKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type lists jnienv, this and the four string handles, then bool as the
        /// result. It has to match the n_ method's parameters exactly for the cast to compile.
        /// </summary>
        static Delegate GetDeleteKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_deleteKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_deleteKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_DeleteKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_deleteKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Turns each of the four Java string handles into a managed string, keeping the same order
        /// as the Java parameters, and returns the override's boolean to Java.
        /// </summary>
        static bool n_DeleteKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_mobileId, IntPtr native_lockId, IntPtr native_mobileKeyId)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the Java strings owned by the caller, so none is deleted in
            // this method.
            string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            string mobileId = JNIEnv.GetString(native_mobileId, JniHandleOwnership.DoNotTransfer);
            string lockId = JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer);
            string mobileKeyId = JNIEnv.GetString(native_mobileKeyId, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.DeleteKey(userId, mobileId, lockId, mobileKeyId);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for DeletePushPackages.
        /// </summary>
        static Delegate cb_deletePushPackages_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetDeletePushPackages_Ljava_lang_String_Handler()
        {
            if (cb_deletePushPackages_Ljava_lang_String_ == null)
                cb_deletePushPackages_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DeletePushPackages_Ljava_lang_String_);
            return cb_deletePushPackages_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for DeletePushPackages. It finds the peer, converts the lock id and
        /// calls the managed method in a single expression.
        /// </summary>
        static void n_DeletePushPackages_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_lockId)
        {
            global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeletePushPackages(JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer));
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for ExpireKeysSoftly.
        /// </summary>
        static Delegate cb_expireKeysSoftly;
#pragma warning disable 0169
        /// <summary>
        /// The Action takes only jnienv and this because the Java method has no parameters and no
        /// result.
        /// </summary>
        static Delegate GetExpireKeysSoftlyHandler()
        {
            if (cb_expireKeysSoftly == null)
                cb_expireKeysSoftly = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ExpireKeysSoftly);
            return cb_expireKeysSoftly;
        }

        /// <summary>
        /// Forwards the parameterless call to the managed method on the peer found for the Java
        /// object.
        /// </summary>
        static void n_ExpireKeysSoftly(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpireKeysSoftly();
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for GetCryptArtifactsForDevice.
        /// </summary>
        static Delegate cb_getCryptArtifactsForDevice_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetCryptArtifactsForDevice_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getCryptArtifactsForDevice_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getCryptArtifactsForDevice_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetCryptArtifactsForDevice_Ljava_lang_String_Ljava_lang_String_);
            return cb_getCryptArtifactsForDevice_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both ids, calls the managed method, and returns its result as a fresh local
        /// reference that the Java caller then owns.
        /// </summary>
        static IntPtr n_GetCryptArtifactsForDevice_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_lockId)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            string lockId = JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new reference instead of handing out the wrapper's own
            // handle, so the wrapper can still be used after Java releases the returned one.
            return JNIEnv.ToLocalJniHandle(__this.GetCryptArtifactsForDevice(userId, lockId));
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for GetCryptArtifactsForMobile.
        /// </summary>
        static Delegate cb_getCryptArtifactsForMobile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetCryptArtifactsForMobile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getCryptArtifactsForMobile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getCryptArtifactsForMobile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetCryptArtifactsForMobile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_getCryptArtifactsForMobile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the user, mobile and lock ids in signature order before calling the managed
        /// method.
        /// </summary>
        static IntPtr n_GetCryptArtifactsForMobile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_mobileId, IntPtr native_lockId)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            string mobileId = JNIEnv.GetString(native_mobileId, JniHandleOwnership.DoNotTransfer);
            string lockId = JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetCryptArtifactsForMobile(userId, mobileId, lockId));
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for GetCryptArtifactsFromCache.
        /// </summary>
        static Delegate cb_getCryptArtifactsFromCache_Lnet_selvofen_mc_model_InternalUser_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetCryptArtifactsFromCache_Lnet_selvofen_mc_model_InternalUser_Ljava_lang_String_Handler()
        {
            if (cb_getCryptArtifactsFromCache_Lnet_selvofen_mc_model_InternalUser_Ljava_lang_String_ == null)
                cb_getCryptArtifactsFromCache_Lnet_selvofen_mc_model_InternalUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetCryptArtifactsFromCache_Lnet_selvofen_mc_model_InternalUser_Ljava_lang_String_);
            return cb_getCryptArtifactsFromCache_Lnet_selvofen_mc_model_InternalUser_Ljava_lang_String_;
        }

        /// <summary>
        /// Unlike the string parameters, the user arrives as an object handle and is turned back
        /// into a managed InternalUser wrapper.
        /// </summary>
        static IntPtr n_GetCryptArtifactsFromCache_Lnet_selvofen_mc_model_InternalUser_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_user, IntPtr native_lockId)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject finds or makes the managed wrapper for the user's Java object without
            // taking ownership of its reference.
            global::Net.Selvofen.MC.Model.InternalUser user = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.InternalUser>(native_user, JniHandleOwnership.DoNotTransfer);
            string lockId = JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetCryptArtifactsFromCache(user, lockId));
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for GetLockTypeFromKeyGrant.
        /// </summary>
        static Delegate cb_getLockTypeFromKeyGrant_arrayB;
#pragma warning disable 0169
        static Delegate GetGetLockTypeFromKeyGrant_arrayBHandler()
        {
            if (cb_getLockTypeFromKeyGrant_arrayB == null)
                cb_getLockTypeFromKeyGrant_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetLockTypeFromKeyGrant_arrayB);
            return cb_getLockTypeFromKeyGrant_arrayB;
        }

        /// <summary>
        /// Mirrors the byte handling of the managed method in the opposite direction: Java bytes
        /// are copied into a managed array, the managed method runs, and any changes are copied
        /// back into the Java array.
        /// </summary>
        static IntPtr n_GetLockTypeFromKeyGrant_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_physicalLockId)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray with typeof(byte) builds a managed byte array from the Java array; the cast
            // is needed because it returns a general Array.
            byte[] physicalLockId = (byte[])JNIEnv.GetArray(native_physicalLockId, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The result handle is taken before the copy-back, so the override's return value is
            // fixed before the array is written back.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetLockTypeFromKeyGrant(physicalLockId));
            // Without this copy-back, a change the override made to the bytes would not reach the
            // Java caller's array.
            if (physicalLockId != null)
                JNIEnv.CopyArray(physicalLockId, native_physicalLockId);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for GetLockTypeIdFromKeyGrants.
        /// </summary>
        static Delegate cb_getLockTypeIdFromKeyGrants_arrayB;
#pragma warning disable 0169
        static Delegate GetGetLockTypeIdFromKeyGrants_arrayBHandler()
        {
            if (cb_getLockTypeIdFromKeyGrants_arrayB == null)
                cb_getLockTypeIdFromKeyGrants_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetLockTypeIdFromKeyGrants_arrayB);
            return cb_getLockTypeIdFromKeyGrants_arrayB;
        }

        /// <summary>
        /// Same array round-trip as the lock-type callback, but the result is a string.
        /// </summary>
        static IntPtr n_GetLockTypeIdFromKeyGrants_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_physicalLockId)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] physicalLockId = (byte[])JNIEnv.GetArray(native_physicalLockId, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // NewString makes the Java string that is returned; Java owns that local reference
            // from here on.
            var __ret = JNIEnv.NewString(__this.GetLockTypeIdFromKeyGrants(physicalLockId));
            if (physicalLockId != null)
                JNIEnv.CopyArray(physicalLockId, native_physicalLockId);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for GetPushPackages.
        /// </summary>
        static Delegate cb_getPushPackages_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetPushPackages_Ljava_lang_String_Handler()
        {
            if (cb_getPushPackages_Ljava_lang_String_ == null)
                cb_getPushPackages_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetPushPackages_Ljava_lang_String_);
            return cb_getPushPackages_Ljava_lang_String_;
        }

        /// <summary>
        /// Calls the managed method for the lock id and converts the IList it returns into a Java
        /// list handle.
        /// </summary>
        static IntPtr n_GetPushPackages_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_lockId)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string lockId = JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer);
            // JavaList.ToLocalJniHandle is used rather than JNIEnv.ToLocalJniHandle because the
            // result is a managed IList that must become a Java List.
            return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Model.PushPackage>.ToLocalJniHandle(__this.GetPushPackages(lockId));
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for QueryKeyGrantAsync.
        /// </summary>
        static Delegate cb_queryKeyGrantAsync_Ljava_lang_String_Ljava_lang_String_ZLcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetQueryKeyGrantAsync_Ljava_lang_String_Ljava_lang_String_ZLcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_queryKeyGrantAsync_Ljava_lang_String_Ljava_lang_String_ZLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_queryKeyGrantAsync_Ljava_lang_String_Ljava_lang_String_ZLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>)n_QueryKeyGrantAsync_Ljava_lang_String_Ljava_lang_String_ZLcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_queryKeyGrantAsync_Ljava_lang_String_Ljava_lang_String_ZLcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// The boolean comes in as a plain value, while the token arrives as a handle and is
        /// wrapped as ICancellationToken.
        /// </summary>
        static IntPtr n_QueryKeyGrantAsync_Ljava_lang_String_Ljava_lang_String_ZLcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_grantId, bool forceUpdate, IntPtr native_cancellationToken)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            string grantId = JNIEnv.GetString(native_grantId, JniHandleOwnership.DoNotTransfer);
            // GetObject looks up or creates a managed view of the token through the interface,
            // without taking ownership of its reference.
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.QueryKeyGrantAsync(userId, grantId, forceUpdate, cancellationToken));
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for QueryLocalKeysAsync.
        /// </summary>
        static Delegate cb_queryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetQueryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_queryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_queryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_QueryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_queryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Converts the user id and the token, then returns the override's Promise to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_QueryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_cancellationToken)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.QueryLocalKeysAsync(userId, cancellationToken));
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for QueryNewOrRenewCryptArtifactsAsync.
        /// </summary>
        static Delegate cb_queryNewOrRenewCryptArtifactsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_util_Date_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetQueryNewOrRenewCryptArtifactsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_util_Date_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_queryNewOrRenewCryptArtifactsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_util_Date_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_queryNewOrRenewCryptArtifactsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_util_Date_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_QueryNewOrRenewCryptArtifactsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_util_Date_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_queryNewOrRenewCryptArtifactsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_util_Date_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Turns three strings and three object handles back into managed values in signature
        /// order, then returns the Promise from the managed method.
        /// </summary>
        static IntPtr n_QueryNewOrRenewCryptArtifactsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_util_Date_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_mobileId, IntPtr native_lockId, IntPtr native_rclSerialNo, IntPtr native_lockDateTime, IntPtr native_cancellationToken)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            string mobileId = JNIEnv.GetString(native_mobileId, JniHandleOwnership.DoNotTransfer);
            string lockId = JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer);
            // The serial number is rebuilt as a Java.Lang.Long wrapper, not as a C# long, so a
            // null from Java stays representable.
            global::Java.Lang.Long rclSerialNo = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_rclSerialNo, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Date lockDateTime = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_lockDateTime, JniHandleOwnership.DoNotTransfer);
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.QueryNewOrRenewCryptArtifactsAsync(userId, mobileId, lockId, rclSerialNo, lockDateTime, cancellationToken));
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for RefreshRclAsync.
        /// </summary>
        static Delegate cb_refreshRclAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetRefreshRclAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_refreshRclAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_refreshRclAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_RefreshRclAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_refreshRclAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Converts the three ids and the token in signature order and returns the managed Promise
        /// as a new local reference.
        /// </summary>
        static IntPtr n_RefreshRclAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_mobileId, IntPtr native_lockId, IntPtr native_cancellationToken)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            string mobileId = JNIEnv.GetString(native_mobileId, JniHandleOwnership.DoNotTransfer);
            string lockId = JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer);
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.RefreshRclAsync(userId, mobileId, lockId, cancellationToken));
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for SaveCryptArtifactsForDevice.
        /// </summary>
        static Delegate cb_saveCryptArtifactsForDevice_Ljava_lang_String_Lnet_selvofen_mc_model_CryptArtifacts_;
#pragma warning disable 0169
        static Delegate GetSaveCryptArtifactsForDevice_Ljava_lang_String_Lnet_selvofen_mc_model_CryptArtifacts_Handler()
        {
            if (cb_saveCryptArtifactsForDevice_Ljava_lang_String_Lnet_selvofen_mc_model_CryptArtifacts_ == null)
                cb_saveCryptArtifactsForDevice_Ljava_lang_String_Lnet_selvofen_mc_model_CryptArtifacts_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SaveCryptArtifactsForDevice_Ljava_lang_String_Lnet_selvofen_mc_model_CryptArtifacts_);
            return cb_saveCryptArtifactsForDevice_Ljava_lang_String_Lnet_selvofen_mc_model_CryptArtifacts_;
        }

        /// <summary>
        /// Rebuilds the managed lock id and artifacts wrapper from Java's handles, then calls the
        /// managed method, which returns nothing to Java.
        /// </summary>
        static void n_SaveCryptArtifactsForDevice_Ljava_lang_String_Lnet_selvofen_mc_model_CryptArtifacts_(IntPtr jnienv, IntPtr native__this, IntPtr native_lockId, IntPtr native_cryptArtifacts)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string lockId = JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer);
            // The artifacts are borrowed with DoNotTransfer, so Java still owns its reference
            // after this method returns.
            global::Net.Selvofen.MC.Model.CryptArtifacts cryptArtifacts = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts>(native_cryptArtifacts, JniHandleOwnership.DoNotTransfer);
            __this.SaveCryptArtifactsForDevice(lockId, cryptArtifacts);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the callback delegate for UpdatePushRecordsAsync.
        /// </summary>
        static Delegate cb_updatePushRecordsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetUpdatePushRecordsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_updatePushRecordsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_updatePushRecordsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_UpdatePushRecordsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_updatePushRecordsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Unwraps the three ids and the token and returns the managed Promise to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_UpdatePushRecordsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_mobileId, IntPtr native_lockId, IntPtr native_cancellationToken)
        {
            KeyManagerImpl __this = global::Java.Lang.Object.GetObject<KeyManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            string mobileId = JNIEnv.GetString(native_mobileId, JniHandleOwnership.DoNotTransfer);
            string lockId = JNIEnv.GetString(native_lockId, JniHandleOwnership.DoNotTransfer);
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UpdatePushRecordsAsync(userId, mobileId, lockId, cancellationToken));
        }
#pragma warning restore 0169

        /// <summary>
        /// Exposes the JNI class handle held by _members, for code that needs the Java class
        /// itself.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared member table so that the base class resolves methods and fields
        /// against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class this type's Java class, so it can tell whether an instance is
        /// exactly the bound type or a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Pairs with ThresholdClass by giving the managed type that the bound Java class maps to.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // This constructor is NOT invoked by managed code and is present
        // solely for the purpose of having a .ctor with the appropriate
        // javah-generated signature, which is used when marshaling return
        // types.
        protected KeyManagerImpl (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Single shared table for the whole class, keyed by the Java class name and this managed
        /// type. Every __id above is resolved through it, and it caches the method IDs it finds, so
        /// the class name must match the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("net/selvofen/mc/manager/KeyManagerImpl", typeof (KeyManagerImpl));
    }
}
