/*
 * Binds a Java interface whose one method processPassThroughRecords takes two strings and a list
 * of PassThroughRecord, and returns nothing.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	/// <summary>
	/// ProcessPassThroughRecords has signature ending in V, so the call gives no result back; any
	/// outcome must show up through other objects.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/PassThroughManager", "", "Net.Selvofen.MC.Manager.IPassThroughManagerInvoker")]
	public interface IPassThroughManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='PassThroughManager']/method[@name='processPassThroughRecords' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;net.selvofen.mc.tlcp.model.PassThroughRecord&gt;']]"
		[Register ("processPassThroughRecords", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "GetProcessPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler:Net.Selvofen.MC.Manager.IPassThroughManagerInvoker, Obrevan.Droid")]
		void ProcessPassThroughRecords (string p0, string p1, global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.PassThroughRecord> p2);
	}
}
