/*
 * Binds a Java interface that issues a REST request and returns an IPromise. It takes two strings,
 * an HttpRequest.HttpMethod, a request body and a response type, plus a cancellation token. Two
 * overloads exist, differing only in how the response type is described.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	/// <summary>
	/// Both ExecuteRequest overloads have the Java name executeRequest. Their JNI signatures tell
	/// them apart by the fifth parameter: a java/lang/Class in one and a java/lang/reflect/Type in
	/// the other. JavaTypeParameters records the Java type parameters TIn and TOut. Those
	/// parameters are erased at the boundary, so the body travels as a plain Java Object, and the
	/// settled promise value must be cast by the caller.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/UserRestHandler", "", "Net.Selvofen.MC.Manager.IUserRestHandlerInvoker")]
	public interface IUserRestHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='UserRestHandler']/method[@name='executeRequest' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='net.selvofen.mc.rest.HttpRequest.HttpMethod'] and parameter[4][@type='TIn'] and parameter[5][@type='java.lang.Class&lt;TOut&gt;'] and parameter[6][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("executeRequest", "(Ljava/lang/String;Ljava/lang/String;Lnet/selvofen/mc/rest/HttpRequest$HttpMethod;Ljava/lang/Object;Ljava/lang/Class;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_Class_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IUserRestHandlerInvoker, Obrevan.Droid")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TIn","TOut"})]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteRequest (string p0, string p1, global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod p2, global::Java.Lang.Object p3, global::Java.Lang.Class p4, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='UserRestHandler']/method[@name='executeRequest' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='net.selvofen.mc.rest.HttpRequest.HttpMethod'] and parameter[4][@type='TIn'] and parameter[5][@type='java.lang.reflect.Type'] and parameter[6][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("executeRequest", "(Ljava/lang/String;Ljava/lang/String;Lnet/selvofen/mc/rest/HttpRequest$HttpMethod;Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IUserRestHandlerInvoker, Obrevan.Droid")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TIn","TOut"})]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteRequest (string p0, string p1, global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod p2, global::Java.Lang.Object p3, global::Java.Lang.Reflect.IType p4, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p5);
	}
}
