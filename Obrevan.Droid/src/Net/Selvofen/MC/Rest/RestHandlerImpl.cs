/*
 * Binds a Java REST handler class and its two nested handler interfaces to .NET through JNI.
 * Managed calls to AddSpecificRequestData and ParseContent pack their arguments into JNI values
 * and invoke the Java virtual methods. Static n_ callbacks, exposed through cached delegates named
 * in the Register attributes, carry calls made from Java into managed overrides. The two invoker
 * classes wrap Java objects that implement RequestBodyHandler or ResponseBodyHandler so they can
 * be used through the managed interfaces, looking up each Java method ID lazily against a class
 * reference held per instance. Byte arrays crossing the boundary are copied back after each call,
 * so changes made on either side show in the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;

namespace Net.Selvofen.MC.Rest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']"
	[global::Android.Runtime.Register ("net/selvofen/mc/rest/RestHandlerImpl", DoNotGenerateAcw=true)]
	public class RestHandlerImpl : global::Net.Selvofen.MC.Rest.AbstractRestHandler {
		/// <summary>
		/// Hides the base class's class_ref so code using this type gets the JNI class handle of
		/// this Java class, taken from this class's own static _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members makes the Java.Lang.Object base resolve fields and
		/// methods against this Java class rather than the base binding's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the base object, which compares
		/// them with the instance's real type when choosing how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java instance: the handle and its
		/// ownership go straight to the base, and no new Java object is created.
		/// </summary>
		protected RestHandlerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/constructor[@name='RestHandlerImpl' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.rest.RestHandlerImpl.RequestBodyHandler'] and parameter[2][@type='net.selvofen.mc.rest.RestHandlerImpl.ResponseBodyHandler']]"
		[Register (".ctor", "(Lnet/selvofen/mc/rest/RestHandlerImpl$RequestBodyHandler;Lnet/selvofen/mc/rest/RestHandlerImpl$ResponseBodyHandler;)V", "")]
		public unsafe RestHandlerImpl (global::Net.Selvofen.MC.Rest.RestHandlerImpl.IRequestBodyHandler requestBodyHandler, global::Net.Selvofen.MC.Rest.RestHandlerImpl.IResponseBodyHandler responseBodyHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this peer, so creating
			// another here would give one managed object two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// Two stack slots match the two parameters of the Java constructor signature; a null
			// handler is passed as a null JNI reference (IntPtr.Zero).
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The cast assumes each handler implementation derives from Java.Lang.Object; an
			// implementation that does not throws InvalidCastException here.
			__args [0] = new JniArgumentValue ((requestBodyHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestBodyHandler).Handle);
			__args [1] = new JniArgumentValue ((responseBodyHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseBodyHandler).Handle);
			// Passing GetType() lets a managed subclass be created as its own registered Java type
			// instead of as the plain binding class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/selvofen/mc/rest/RestHandlerImpl$RequestBodyHandler;Lnet/selvofen/mc/rest/RestHandlerImpl$ResponseBodyHandler;)V", GetType (), __args);
			// The handle is bound to this peer before FinishCreateInstance runs the Java
			// constructor, so the Java object already has its managed peer while it is being
			// constructed; TransferLocalRef hands the local reference over to the peer to manage.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lnet/selvofen/mc/rest/RestHandlerImpl$RequestBodyHandler;Lnet/selvofen/mc/rest/RestHandlerImpl$ResponseBodyHandler;)V", this, __args);
			// Keeps both handler wrappers reachable until the JNI call that read their handles has
			// finished, so their Java references cannot be released mid-call.
			GC.KeepAlive (requestBodyHandler);
			GC.KeepAlive (responseBodyHandler);
		}

		/// <summary>
		/// Delegate for the Java-to-managed addSpecificRequestData callback, created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_addSpecificRequestData_Lnet_selvofen_mc_rest_HttpRequest_Builder_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AddSpecificRequestData; the
		/// runtime calls it when registering the native method, and the null check means the
		/// delegate is built only on the first call.
		/// </summary>
		static Delegate GetAddSpecificRequestData_Lnet_selvofen_mc_rest_HttpRequest_Builder_Ljava_lang_Object_Handler ()
		{
			if (cb_addSpecificRequestData_Lnet_selvofen_mc_rest_HttpRequest_Builder_Ljava_lang_Object_ == null)
				cb_addSpecificRequestData_Lnet_selvofen_mc_rest_HttpRequest_Builder_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSpecificRequestData_Lnet_selvofen_mc_rest_HttpRequest_Builder_Ljava_lang_Object_);
			return cb_addSpecificRequestData_Lnet_selvofen_mc_rest_HttpRequest_Builder_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point when Java calls addSpecificRequestData on an object with a managed peer. The
		/// raw handles are wrapped with DoNotTransfer because the references belong to the calling
		/// JNI frame, and the call on __this is virtual, so a managed subclass override runs.
		/// </summary>
		static void n_AddSpecificRequestData_Lnet_selvofen_mc_rest_HttpRequest_Builder_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_httpRequest, IntPtr native_data)
		{
			global::Net.Selvofen.MC.Rest.RestHandlerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.RestHandlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Rest.HttpRequest.Builder httpRequest = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.HttpRequest.Builder> (native_httpRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.AddSpecificRequestData (httpRequest, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/method[@name='addSpecificRequestData' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.rest.HttpRequest.Builder'] and parameter[2][@type='java.lang.Object'] and parameter[2][@name='data']]"
		[Register ("addSpecificRequestData", "(Lnet/selvofen/mc/rest/HttpRequest$Builder;Ljava/lang/Object;)V", "GetAddSpecificRequestData_Lnet_selvofen_mc_rest_HttpRequest_Builder_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TIn"})]
		protected override unsafe void AddSpecificRequestData (global::Net.Selvofen.MC.Rest.HttpRequest.Builder httpRequest, global::Java.Lang.Object data)
		{
			// Makes a new local reference for data, or zero for null; the finally block deletes it
			// so repeated calls do not fill the local reference table.
			IntPtr native_data = JNIEnv.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (httpRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) httpRequest).Handle);
				__args [1] = new JniArgumentValue (native_data);
				// Invokes the Java method virtually, so a Java-side override runs; the member key
				// is the Java method name and JNI signature joined by a dot.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addSpecificRequestData.(Lnet/selvofen/mc/rest/HttpRequest$Builder;Ljava/lang/Object;)V", this, __args);
			} finally {
				// The cleanup runs even when the Java method throws, so the local reference is
				// always freed and both arguments stay alive until the call returns.
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (httpRequest);
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed parseContent callback, cached the same way as the
		/// addSpecificRequestData one.
		/// </summary>
		static Delegate cb_parseContent_arrayBLjava_lang_reflect_Type_;
#pragma warning disable 0169
		static Delegate GetParseContent_arrayBLjava_lang_reflect_Type_Handler ()
		{
			if (cb_parseContent_arrayBLjava_lang_reflect_Type_ == null)
				cb_parseContent_arrayBLjava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseContent_arrayBLjava_lang_reflect_Type_);
			return cb_parseContent_arrayBLjava_lang_reflect_Type_;
		}

		/// <summary>
		/// Handles Java calls to parseContent: the Java byte array is copied into a managed array,
		/// the managed override parses it, and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_ParseContent_arrayBLjava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_body, IntPtr native_responseType)
		{
			global::Net.Selvofen.MC.Rest.RestHandlerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.RestHandlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] body = (byte[]) JNIEnv.GetArray (native_body, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Reflect.IType responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_responseType, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseContent (body, responseType));
			// Copies the managed array back into the Java array after parsing, so changes the
			// override made to the bytes show on the Java side; a null body has nothing to copy.
			if (body != null)
				JNIEnv.CopyArray (body, native_body);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/method[@name='parseContent' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.reflect.Type']]"
		[Register ("parseContent", "([BLjava/lang/reflect/Type;)Ljava/lang/Object;", "GetParseContent_arrayBLjava_lang_reflect_Type_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TOut"})]
		protected override unsafe global::Java.Lang.Object ParseContent (byte[] body, global::Java.Lang.Reflect.IType responseType)
		{
			// Copies body into a new Java byte[] before the call; only a non-null body has that
			// copy read back and freed in the finally block.
			IntPtr native_body = JNIEnv.NewArray (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_body);
				__args [1] = new JniArgumentValue (responseType == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseContent.([BLjava/lang/reflect/Type;)Ljava/lang/Object;", this, __args);
				// The returned local reference is handed to the wrapper with TransferLocalRef; the
				// result is typed Java.Lang.Object because the Java method declares it with the
				// type parameter TOut.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (body != null) {
					// Copying back comes before the delete so Java-side changes are kept; for
					// example, if parseContent sets the first byte of {1,2,3} to 0, body holds
					// {0,2,3} after the return.
					JNIEnv.CopyArray (native_body, body);
					JNIEnv.DeleteLocalRef (native_body);
				}
				GC.KeepAlive (body);
				GC.KeepAlive (responseType);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/interface[@name='RequestBodyHandler' and @static='true']"
		[Register ("net/selvofen/mc/rest/RestHandlerImpl$RequestBodyHandler", DoNotGenerateAcw=true)]
		internal class IRequestBodyHandlerInvoker : global::Java.Lang.Object, IRequestBodyHandler {
			/// <summary>
			/// Global reference to the wrapped object's runtime class, used for every GetMethodID
			/// lookup in this invoker and freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class itself, from _members; Validate tests handles against it, while
			/// method lookups use the per-instance class_ref.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Uses the wrapped object's concrete class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Returns the managed peer for the handle, letting the runtime reuse an existing
			/// wrapper or make a new one under the given ownership.
			/// </summary>
			public static IRequestBodyHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRequestBodyHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, so a handle whose object does not implement
			/// the interface throws InvalidCastException naming its real Java class before any peer
			/// is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.rest.RestHandlerImpl.RequestBodyHandler"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRequestBodyHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that dies with the current JNI frame,
				// so it is promoted to a global reference for the invoker's lifetime and the local
				// one is dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getContentType;
#pragma warning disable 0169
			static Delegate GetGetContentTypeHandler ()
			{
				if (cb_getContentType == null)
					cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
				return cb_getContentType;
			}

			/// <summary>
			/// Handles Java calls to getContentType on a managed implementation, converting the
			/// managed string into a new Java string; a null result becomes a null reference.
			/// </summary>
			static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Rest.RestHandlerImpl.IRequestBodyHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.RestHandlerImpl.IRequestBodyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ContentType);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance, looked up against the object's concrete class on
			/// first use.
			/// </summary>
			IntPtr id_getContentType;
			public unsafe string ContentType {
				get {
					if (id_getContentType == IntPtr.Zero)
						id_getContentType = JNIEnv.GetMethodID (class_ref, "getContentType", "()Ljava/lang/String;");
					// TransferLocalRef lets GetString take over and release the returned local
					// reference after reading the string.
					IntPtr __ret = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getContentType);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_serialize_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetSerialize_Ljava_lang_Object_Handler ()
			{
				if (cb_serialize_Ljava_lang_Object_ == null)
					cb_serialize_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Ljava_lang_Object_);
				return cb_serialize_Ljava_lang_Object_;
			}

			/// <summary>
			/// Handles Java calls to serialize on a managed implementation; the managed byte[]
			/// result is copied into a new Java array that is returned to the caller.
			/// </summary>
			static IntPtr n_Serialize_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Net.Selvofen.MC.Rest.RestHandlerImpl.IRequestBodyHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.RestHandlerImpl.IRequestBodyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.Serialize (p0));
			}
#pragma warning restore 0169

			IntPtr id_serialize_Ljava_lang_Object_;
			public unsafe byte[] Serialize (global::Java.Lang.Object p0)
			{
				if (id_serialize_Ljava_lang_Object_ == IntPtr.Zero)
					id_serialize_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Ljava/lang/Object;)[B");
				// The local reference for the argument is deleted once the call has returned,
				// after the result array has been read.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IntPtr __ret = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_serialize_Ljava_lang_Object_, __args);
				// Copies the returned Java byte[] into a new managed array and releases the local
				// reference through TransferLocalRef.
				byte[] __result = (byte[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (byte));
				JNIEnv.DeleteLocalRef (native_p0);
				return __result;
			}

			/// <summary>
			/// Peer members bound to the RequestBodyHandler interface name; java_class_ref and
			/// JniPeerMembers read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/RestHandlerImpl$RequestBodyHandler", typeof (IRequestBodyHandlerInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/interface[@name='ResponseBodyHandler' and @static='true']"
		[Register ("net/selvofen/mc/rest/RestHandlerImpl$ResponseBodyHandler", DoNotGenerateAcw=true)]
		internal class IResponseBodyHandlerInvoker : global::Java.Lang.Object, IResponseBodyHandler {
			/// <summary>
			/// Same role as in the request invoker: a global reference to the wrapped object's
			/// runtime class for method lookups.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			public static IResponseBodyHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResponseBodyHandler> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object does not implement ResponseBodyHandler, naming the
			/// actual class in the exception message.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.rest.RestHandlerImpl.ResponseBodyHandler"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and clears it before the base releases the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first through the base call, then the object's class is promoted to a
			/// global reference stored in class_ref.
			/// </summary>
			public IResponseBodyHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getAccept;
#pragma warning disable 0169
			static Delegate GetGetAcceptHandler ()
			{
				if (cb_getAccept == null)
					cb_getAccept = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccept);
				return cb_getAccept;
			}

			/// <summary>
			/// Handles Java calls to getAccept on a managed implementation and returns the value as
			/// a new Java string.
			/// </summary>
			static IntPtr n_GetAccept (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Rest.RestHandlerImpl.IResponseBodyHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.RestHandlerImpl.IResponseBodyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Accept);
			}
#pragma warning restore 0169

			IntPtr id_getAccept;
			/// <summary>
			/// Looks up getAccept on first use and caches the ID, then calls it and converts the
			/// returned Java string, freeing its local reference.
			/// </summary>
			public unsafe string Accept {
				get {
					if (id_getAccept == IntPtr.Zero)
						id_getAccept = JNIEnv.GetMethodID (class_ref, "getAccept", "()Ljava/lang/String;");
					IntPtr __ret = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAccept);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getAcceptCharset;
#pragma warning disable 0169
			static Delegate GetGetAcceptCharsetHandler ()
			{
				if (cb_getAcceptCharset == null)
					cb_getAcceptCharset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptCharset);
				return cb_getAcceptCharset;
			}

			static IntPtr n_GetAcceptCharset (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Rest.RestHandlerImpl.IResponseBodyHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.RestHandlerImpl.IResponseBodyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.AcceptCharset);
			}
#pragma warning restore 0169

			IntPtr id_getAcceptCharset;
			/// <summary>
			/// Same lazy lookup and string conversion as Accept, for getAcceptCharset.
			/// </summary>
			public unsafe string AcceptCharset {
				get {
					if (id_getAcceptCharset == IntPtr.Zero)
						id_getAcceptCharset = JNIEnv.GetMethodID (class_ref, "getAcceptCharset", "()Ljava/lang/String;");
					IntPtr __ret = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAcceptCharset);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_deserialize_arrayBLjava_lang_reflect_Type_;
#pragma warning disable 0169
			static Delegate GetDeserialize_arrayBLjava_lang_reflect_Type_Handler ()
			{
				if (cb_deserialize_arrayBLjava_lang_reflect_Type_ == null)
					cb_deserialize_arrayBLjava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Deserialize_arrayBLjava_lang_reflect_Type_);
				return cb_deserialize_arrayBLjava_lang_reflect_Type_;
			}

			/// <summary>
			/// Handles Java calls to deserialize: the bytes are copied into a managed array, the
			/// managed implementation deserializes them, and the result goes back as a new local
			/// reference.
			/// </summary>
			static IntPtr n_Deserialize_arrayBLjava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Net.Selvofen.MC.Rest.RestHandlerImpl.IResponseBodyHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.RestHandlerImpl.IResponseBodyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				global::Java.Lang.Reflect.IType p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Deserialize (p0, p1));
				// Writes any changes the implementation made to the managed array back into the
				// caller's Java array.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_deserialize_arrayBLjava_lang_reflect_Type_;
			/// <summary>
			/// The result is typed Java.Lang.Object because the Java method declares it with the
			/// type parameter T.
			/// </summary>
			public unsafe global::Java.Lang.Object Deserialize (byte[] p0, global::Java.Lang.Reflect.IType p1)
			{
				if (id_deserialize_arrayBLjava_lang_reflect_Type_ == IntPtr.Zero)
					id_deserialize_arrayBLjava_lang_reflect_Type_ = JNIEnv.GetMethodID (class_ref, "deserialize", "([BLjava/lang/reflect/Type;)Ljava/lang/Object;");
				// Copies p0 into a new Java array for the call; only when p0 is non-null is that
				// copy read back into p0 and deleted.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				IntPtr __ret = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_deserialize_arrayBLjava_lang_reflect_Type_, __args);
				global::Java.Lang.Object __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __result;
			}

			/// <summary>
			/// Peer members bound to the ResponseBodyHandler interface name, used by java_class_ref
			/// and JniPeerMembers in this invoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/RestHandlerImpl$ResponseBodyHandler", typeof (IResponseBodyHandlerInvoker));
		}

		/// <summary>
		/// Shared by every RestHandlerImpl instance: it supplies the class handle, the constructor
		/// calls and the virtual dispatch for addSpecificRequestData and parseContent.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/RestHandlerImpl", typeof (RestHandlerImpl));

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/interface[@name='RequestBodyHandler' and @static='true']"
		[global::Android.Runtime.Register ("net/selvofen/mc/rest/RestHandlerImpl$RequestBodyHandler", "", "Net.Selvofen.MC.Rest.RestHandlerImpl/IRequestBodyHandlerInvoker")]
		public interface IRequestBodyHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/interface[@name='RequestBodyHandler' and @static='true']/method[@name='getContentType' and count(parameter)=0]"
			string ContentType {
				// The third Register argument names the handler getter, the invoker type and the
				// assembly, which the runtime uses to route Java calls to a managed implementation
				// of this property.
				[Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler:Net.Selvofen.MC.Rest.RestHandlerImpl/IRequestBodyHandlerInvoker, Obrevan.Droid")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/interface[@name='RequestBodyHandler' and @static='true']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='T']]"
			[Register ("serialize", "(Ljava/lang/Object;)[B", "GetSerialize_Ljava_lang_Object_Handler:Net.Selvofen.MC.Rest.RestHandlerImpl/IRequestBodyHandlerInvoker, Obrevan.Droid")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			byte[] Serialize (global::Java.Lang.Object p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/interface[@name='ResponseBodyHandler' and @static='true']"
		[global::Android.Runtime.Register ("net/selvofen/mc/rest/RestHandlerImpl$ResponseBodyHandler", "", "Net.Selvofen.MC.Rest.RestHandlerImpl/IResponseBodyHandlerInvoker")]
		public interface IResponseBodyHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/interface[@name='ResponseBodyHandler' and @static='true']/method[@name='getAccept' and count(parameter)=0]"
			string Accept {
				// Routes Java calls to getAccept through GetGetAcceptHandler on the response
				// invoker type.
				[Register ("getAccept", "()Ljava/lang/String;", "GetGetAcceptHandler:Net.Selvofen.MC.Rest.RestHandlerImpl/IResponseBodyHandlerInvoker, Obrevan.Droid")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/interface[@name='ResponseBodyHandler' and @static='true']/method[@name='getAcceptCharset' and count(parameter)=0]"
			string AcceptCharset {
				// Routes Java calls to getAcceptCharset through GetGetAcceptCharsetHandler on the
				// response invoker type.
				[Register ("getAcceptCharset", "()Ljava/lang/String;", "GetGetAcceptCharsetHandler:Net.Selvofen.MC.Rest.RestHandlerImpl/IResponseBodyHandlerInvoker, Obrevan.Droid")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='RestHandlerImpl']/interface[@name='ResponseBodyHandler' and @static='true']/method[@name='deserialize' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.reflect.Type']]"
			[Register ("deserialize", "([BLjava/lang/reflect/Type;)Ljava/lang/Object;", "GetDeserialize_arrayBLjava_lang_reflect_Type_Handler:Net.Selvofen.MC.Rest.RestHandlerImpl/IResponseBodyHandlerInvoker, Obrevan.Droid")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			global::Java.Lang.Object Deserialize (byte[] p0, global::Java.Lang.Reflect.IType p1);

		}
	}
}
