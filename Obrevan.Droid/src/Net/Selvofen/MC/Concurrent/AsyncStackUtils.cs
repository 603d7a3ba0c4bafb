/*
 * Binds the static helpers of the Java class net/selvofen/mc/concurrent/AsyncStackUtils. The two
 * array methods copy each managed array into a new Java array and call Java. They then write the
 * Java array contents back into the managed array and free the local reference, so changes Java
 * makes to elements become visible to the caller. TrimAsyncFrames instead converts a managed list
 * into a Java list and wraps the list Java returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Concurrent {
	[global::Android.Runtime.Register ("net/selvofen/mc/concurrent/AsyncStackUtils", DoNotGenerateAcw=true)]
	public class AsyncStackUtils : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/concurrent/AsyncStackUtils", typeof (global::Net.Selvofen.MC.Concurrent.AsyncStackUtils));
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
		/// This is the runtime's wrapping constructor; with no public constructor, the class is not
		/// instantiated from managed code.
		/// </summary>
		protected AsyncStackUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncStackUtils']/method[@name='countOverlappingFrames' and count(parameter)=2 and parameter[1][@type='java.lang.Object[]'] and parameter[2][@type='java.lang.Object[]']]"
		[Register ("countOverlappingFrames", "([Ljava/lang/Object;[Ljava/lang/Object;)I", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe int CountOverlappingFrames (global::Java.Lang.Object[] stack1, global::Java.Lang.Object[] stack2)
		{
			// The Java method is generic in T, which erases to Object[], so arrays of any
			// Java.Lang.Object elements can be passed.
			const string __id = "countOverlappingFrames.([Ljava/lang/Object;[Ljava/lang/Object;)I";
			// Each managed array becomes a new Java array, held as a local reference until the
			// finally block.
			IntPtr native_stack1 = JNIEnv.NewArray (stack1);
			IntPtr native_stack2 = JNIEnv.NewArray (stack2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_stack1);
				__args [1] = new JniArgumentValue (native_stack2);
				// The int result is returned directly, and the cleanup in finally still runs
				// before the caller sees it.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Only a non-null array is copied back and released, and the copy-back runs even
				// when the call threw.
				if (stack1 != null) {
					JNIEnv.CopyArray (native_stack1, stack1);
					JNIEnv.DeleteLocalRef (native_stack1);
				}
				if (stack2 != null) {
					JNIEnv.CopyArray (native_stack2, stack2);
					JNIEnv.DeleteLocalRef (native_stack2);
				}
				// Keeps both managed arrays and the peers they hold reachable until the Java call
				// and the copy-back are done.
				GC.KeepAlive (stack1);
				GC.KeepAlive (stack2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncStackUtils']/method[@name='getStackDiff' and count(parameter)=3 and parameter[1][@type='java.lang.Object[]'] and parameter[2][@type='java.lang.Object[]'] and parameter[3][@type='int']]"
		[Register ("getStackDiff", "([Ljava/lang/Object;[Ljava/lang/Object;I)Ljava/util/List;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::System.Collections.IList GetStackDiff (global::Java.Lang.Object[] stackMain, global::Java.Lang.Object[] stackSubtract, int skipTop)
		{
			const string __id = "getStackDiff.([Ljava/lang/Object;[Ljava/lang/Object;I)Ljava/util/List;";
			IntPtr native_stackMain = JNIEnv.NewArray (stackMain);
			IntPtr native_stackSubtract = JNIEnv.NewArray (stackSubtract);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_stackMain);
				__args [1] = new JniArgumentValue (native_stackSubtract);
				// skipTop is forwarded unchanged as a Java int.
				__args [2] = new JniArgumentValue (skipTop);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java list comes back as a non-generic IList because its element type is the
				// erased T.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same copy-back and release rule as in CountOverlappingFrames, applied to both
				// inputs.
				if (stackMain != null) {
					JNIEnv.CopyArray (native_stackMain, stackMain);
					JNIEnv.DeleteLocalRef (native_stackMain);
				}
				if (stackSubtract != null) {
					JNIEnv.CopyArray (native_stackSubtract, stackSubtract);
					JNIEnv.DeleteLocalRef (native_stackSubtract);
				}
				GC.KeepAlive (stackMain);
				GC.KeepAlive (stackSubtract);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncStackUtils']/method[@name='trimAsyncFrames' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.StackTraceElement&gt;']]"
		[Register ("trimAsyncFrames", "(Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<Java.Lang.StackTraceElement> TrimAsyncFrames (global::System.Collections.Generic.IList<Java.Lang.StackTraceElement> stackTrace)
		{
			const string __id = "trimAsyncFrames.(Ljava/util/List;)Ljava/util/List;";
			// Converts the managed list into a Java list local reference that the finally block
			// deletes.
			IntPtr native_stackTrace = JavaList<Java.Lang.StackTraceElement>.ToLocalJniHandle (stackTrace);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stackTrace);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java list and takes ownership of its local reference.
				return JavaList<Java.Lang.StackTraceElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stackTrace);
				// Keeps the input list alive while Java may still be reading it.
				GC.KeepAlive (stackTrace);
			}
		}

	}
}
