/*
 * Binds a Java callback interface whose single method consume takes a string and a list of
 * PassThroughRecord objects.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	/// <summary>
	/// Consume's JNI signature passes a raw java/util/List, so the PassThroughRecord element type
	/// is declared only in the .NET parameter.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/PassThroughConsumer", "", "Net.Selvofen.MC.Manager.IPassThroughConsumerInvoker")]
	public interface IPassThroughConsumer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='PassThroughConsumer']/method[@name='consume' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;net.selvofen.mc.tlcp.model.PassThroughRecord&gt;']]"
		[Register ("consume", "(Ljava/lang/String;Ljava/util/List;)V", "GetConsume_Ljava_lang_String_Ljava_util_List_Handler:Net.Selvofen.MC.Manager.IPassThroughConsumerInvoker, Obrevan.Droid")]
		void Consume (string p0, global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.PassThroughRecord> p1);
	}
}
