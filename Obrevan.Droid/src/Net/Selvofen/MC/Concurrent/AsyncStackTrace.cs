/*
 * Binds the Java class net/selvofen/mc/concurrent/AsyncStackTrace and its nested frame type for
 * managed code. Static members are direct calls through the shared _members cache. The three
 * virtual members also register native callbacks, so a Java call on an object whose managed class
 * overrides them lands in the override. Within these members, a frame object comes out of
 * OverrideAsyncStack and goes back in through Restore. Java lists and arrays are converted to
 * managed collections on the way in, and back to Java handles when Java calls the callbacks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Concurrent {
	[global::Android.Runtime.Register ("net/selvofen/mc/concurrent/AsyncStackTrace", DoNotGenerateAcw=true)]
	public class AsyncStackTrace : global::Java.Lang.Object {
		/// <summary>
		/// Shared by this class's members only; the nested frame class keeps its own table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/concurrent/AsyncStackTrace", typeof (global::Net.Selvofen.MC.Concurrent.AsyncStackTrace));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding declares; together with ThresholdType it lets
		/// virtual calls detect a managed subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// takes ownership of the reference.
		/// </summary>
		protected AsyncStackTrace (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegate for getStackTrace, built on first request and then reused.
		/// </summary>
		static Delegate cb_getStackTrace;
#pragma warning disable 0169
		static Delegate GetGetStackTraceHandler ()
		{
			// CreateDelegate wraps n_GetStackTrace with the runtime's exception handling for calls
			// coming from Java.
			if (cb_getStackTrace == null)
				cb_getStackTrace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStackTrace);
			return cb_getStackTrace;
		}

		/// <summary>
		/// Entry point when Java calls getStackTrace on a managed subclass. DoNotTransfer leaves
		/// Java owning the this reference, and the property's list is turned into a new local
		/// reference returned to Java.
		/// </summary>
		static IntPtr n_GetStackTrace (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<IList<Java.Lang.StackTraceElement>>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Concurrent.AsyncStackTrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StackTrace);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncStackTrace']/method[@name='getStackTrace' and count(parameter)=0]"
		public virtual unsafe IList<IList<Java.Lang.StackTraceElement>> StackTrace {
			// The third Register argument names the handler method above, which links this getter
			// to its Java callback.
			[Register ("getStackTrace", "()Ljava/util/List;", "GetGetStackTraceHandler")]
			get {
				const string __id = "getStackTrace.()Ljava/util/List;";
				// On a managed subclass instance, the threshold members make this call reach the
				// Java base method instead of re-entering the managed override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the local reference and presents the Java list of lists
				// as an IList.
				return JavaList<IList<Java.Lang.StackTraceElement>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncStackTrace']/method[@name='capture' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("capture", "(I)Lnet/selvofen/mc/concurrent/AsyncStackTrace;", "")]
		public static unsafe global::Net.Selvofen.MC.Concurrent.AsyncStackTrace Capture (int ignoreFrames)
		{
			const string __id = "capture.(I)Lnet/selvofen/mc/concurrent/AsyncStackTrace;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// ignoreFrames is sent as a plain Java int, with no range check on this side.
			__args [0] = new JniArgumentValue (ignoreFrames);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Concurrent.AsyncStackTrace> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncStackTrace']/method[@name='enableAsyncStackTrace' and count(parameter)=0]"
		[Register ("enableAsyncStackTrace", "()V", "")]
		public static unsafe void EnableAsyncStackTrace ()
		{
			const string __id = "enableAsyncStackTrace.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Same lazily built callback pattern as getStackTrace, for getCapturePointSyncStackTrace.
		/// </summary>
		static Delegate cb_getCapturePointSyncStackTrace;
#pragma warning disable 0169
		static Delegate GetGetCapturePointSyncStackTraceHandler ()
		{
			if (cb_getCapturePointSyncStackTrace == null)
				cb_getCapturePointSyncStackTrace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCapturePointSyncStackTrace);
			return cb_getCapturePointSyncStackTrace;
		}

		static IntPtr n_GetCapturePointSyncStackTrace (IntPtr jnienv, IntPtr native__this)
		{
			// When Java calls back, the managed array from the override is turned into a new Java
			// array handle for the caller.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Concurrent.AsyncStackTrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCapturePointSyncStackTrace ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncStackTrace']/method[@name='getCapturePointSyncStackTrace' and count(parameter)=0]"
		[Register ("getCapturePointSyncStackTrace", "()[Ljava/lang/StackTraceElement;", "GetGetCapturePointSyncStackTraceHandler")]
		public virtual unsafe global::Java.Lang.StackTraceElement[] GetCapturePointSyncStackTrace ()
		{
			const string __id = "getCapturePointSyncStackTrace.()[Ljava/lang/StackTraceElement;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray takes over the local reference and builds a managed StackTraceElement array
			// from the Java array.
			return (global::Java.Lang.StackTraceElement[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.StackTraceElement));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncStackTrace']/method[@name='overrideAsyncStack' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.concurrent.AsyncStackTrace']]"
		[Register ("overrideAsyncStack", "(Lnet/selvofen/mc/concurrent/AsyncStackTrace;)Lnet/selvofen/mc/concurrent/AsyncStackTrace$AsyncStackTraceFrame;", "")]
		public static unsafe global::Net.Selvofen.MC.Concurrent.AsyncStackTrace.AsyncStackTraceFrame OverrideAsyncStack (global::Net.Selvofen.MC.Concurrent.AsyncStackTrace asyncStackTraceToContinue)
		{
			const string __id = "overrideAsyncStack.(Lnet/selvofen/mc/concurrent/AsyncStackTrace;)Lnet/selvofen/mc/concurrent/AsyncStackTrace$AsyncStackTraceFrame;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passing null sends a Java null; the parameter is typed as AsyncStackTrace, so its
			// Handle is read without a cast.
			__args [0] = new JniArgumentValue (asyncStackTraceToContinue == null ? IntPtr.Zero : asyncStackTraceToContinue.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned frame object, which is the same type that Restore accepts.
			var __r = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Concurrent.AsyncStackTrace.AsyncStackTraceFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (asyncStackTraceToContinue);
			return __r;
		}

		static Delegate cb_printStackTrace_Ljava_io_PrintWriter_;
#pragma warning disable 0169
		static Delegate GetPrintStackTrace_Ljava_io_PrintWriter_Handler ()
		{
			if (cb_printStackTrace_Ljava_io_PrintWriter_ == null)
				cb_printStackTrace_Ljava_io_PrintWriter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrintStackTrace_Ljava_io_PrintWriter_);
			return cb_printStackTrace_Ljava_io_PrintWriter_;
		}

		static void n_PrintStackTrace_Ljava_io_PrintWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wr)
		{
			// Both references belong to the Java caller, hence DoNotTransfer for this and for the
			// writer.
			var __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Concurrent.AsyncStackTrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var wr = global::Java.Lang.Object.GetObject<Java.IO.PrintWriter> (native_wr, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so a managed override runs.
			__this.PrintStackTrace (wr);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncStackTrace']/method[@name='printStackTrace' and count(parameter)=1 and parameter[1][@type='java.io.PrintWriter']]"
		[Register ("printStackTrace", "(Ljava/io/PrintWriter;)V", "GetPrintStackTrace_Ljava_io_PrintWriter_Handler")]
		public virtual unsafe void PrintStackTrace (global::Java.IO.PrintWriter wr)
		{
			const string __id = "printStackTrace.(Ljava/io/PrintWriter;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null writer is passed on to Java as null.
			__args [0] = new JniArgumentValue ((wr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wr).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (wr);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncStackTrace']/method[@name='restore' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.concurrent.AsyncStackTrace.AsyncStackTraceFrame']]"
		[Register ("restore", "(Lnet/selvofen/mc/concurrent/AsyncStackTrace$AsyncStackTraceFrame;)V", "")]
		public static unsafe void Restore (global::Net.Selvofen.MC.Concurrent.AsyncStackTrace.AsyncStackTraceFrame previous)
		{
			const string __id = "restore.(Lnet/selvofen/mc/concurrent/AsyncStackTrace$AsyncStackTraceFrame;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null frame is passed to Java as null rather than rejected here.
			__args [0] = new JniArgumentValue (previous == null ? IntPtr.Zero : previous.Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (previous);
		}

		/// <summary>
		/// Nested Java class AsyncStackTrace$AsyncStackTraceFrame; it exposes no Java methods of
		/// its own, so managed code only holds it and passes it along.
		/// </summary>
		[global::Android.Runtime.Register ("net/selvofen/mc/concurrent/AsyncStackTrace$AsyncStackTraceFrame", DoNotGenerateAcw=true)]
		public class AsyncStackTraceFrame : global::Java.Lang.Object {
			/// <summary>
			/// Keeps a separate method cache keyed to the nested class name with its $ separator.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/concurrent/AsyncStackTrace$AsyncStackTraceFrame", typeof (global::Net.Selvofen.MC.Concurrent.AsyncStackTrace.AsyncStackTraceFrame));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor is the protected wrapping one, so managed code gets frames from
			/// Java rather than building them.
			/// </summary>
			protected AsyncStackTraceFrame (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
