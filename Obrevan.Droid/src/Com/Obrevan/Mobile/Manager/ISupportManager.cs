/*
 * Exposes one read-only string from a Java support manager.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Manager
{
	[Register("com/obrevan/mobile/manager/SupportManager", "", "Com.Obrevan.Mobile.Manager.ISupportManagerInvoker")]
	public interface ISupportManager : IJavaObject
	{

		/// <summary>
		/// Maps to the Java getter getEnvironmentInfos, which takes no arguments and returns a
		/// java.lang.String marshalled to a C# string.
		/// </summary>
		string EnvironmentInfos
		{
			[Register("getEnvironmentInfos", "()Ljava/lang/String;", "GetGetEnvironmentInfosHandler:Com.Obrevan.Mobile.Manager.ISupportManagerInvoker, Obrevan.Droid")]
			get;
		}
	}
}
