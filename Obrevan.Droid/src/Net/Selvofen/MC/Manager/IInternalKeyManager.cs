/*
 * Declares the .NET binding for a Java key-manager interface. It covers crypto artifacts for a
 * device or mobile, read from a cache, saved or deleted, plus key grants, push packages and key
 * expiry. Every member carries a Register attribute naming one Java method and its JNI signature,
 * and calls reach the Java object through those names. The four methods ending in Async return an
 * IPromise rather than a direct result and take an ICancellationToken as their last argument. The
 * other methods return their value or act before returning. Nothing in the interface enforces an
 * order of calls between members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	/// <summary>
	/// The first Register argument names the Java interface this type stands for. The third
	/// argument names the invoker type used to wrap a Java object that is handed to .NET as this
	/// interface. Because the interface extends IKeyManager, an implementer must also supply that
	/// interface's members. The JNI signatures set the wire types. Z is a primitive boolean
	/// (DeleteKey's result, QueryKeyGrantAsync's third argument). [B is a byte array.
	/// Ljava/lang/Long; is a boxed Long, so p3 of QueryNewOrRenewCryptArtifactsAsync is an object
	/// rather than a primitive. GetPushPackages returns a raw java/util/List, so the PushPackage
	/// element type is not part of the signature.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/InternalKeyManager", "", "Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker")]
	public interface IInternalKeyManager : global::Com.Obrevan.Mobile.Manager.IKeyManager {


		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='deleteCryptArtifactsForDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteCryptArtifactsForDevice", "(Ljava/lang/String;)V", "GetDeleteCryptArtifactsForDevice_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		void DeleteCryptArtifactsForDevice (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='deleteKey' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("deleteKey", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetDeleteKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		bool DeleteKey (string p0, string p1, string p2, string p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='deletePushPackages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deletePushPackages", "(Ljava/lang/String;)V", "GetDeletePushPackages_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		void DeletePushPackages (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='expireKeysSoftly' and count(parameter)=0]"
		[Register ("expireKeysSoftly", "()V", "GetExpireKeysSoftlyHandler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		void ExpireKeysSoftly ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='getCryptArtifactsForDevice' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getCryptArtifactsForDevice", "(Ljava/lang/String;Ljava/lang/String;)Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsForDevice_Ljava_lang_String_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Model.CryptArtifacts GetCryptArtifactsForDevice (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='getCryptArtifactsForMobile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getCryptArtifactsForMobile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsForMobile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Model.CryptArtifacts GetCryptArtifactsForMobile (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='getCryptArtifactsFromCache' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.model.InternalUser'] and parameter[2][@type='java.lang.String']]"
		[Register ("getCryptArtifactsFromCache", "(Lnet/selvofen/mc/model/InternalUser;Ljava/lang/String;)Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsFromCache_Lnet_selvofen_mc_model_InternalUser_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Model.CryptArtifacts GetCryptArtifactsFromCache (global::Net.Selvofen.MC.Model.InternalUser p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='getLockTypeFromKeyGrant' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getLockTypeFromKeyGrant", "([B)Lnet/selvofen/mc/model/LockType;", "GetGetLockTypeFromKeyGrant_arrayBHandler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Model.LockType GetLockTypeFromKeyGrant (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='getLockTypeIdFromKeyGrants' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getLockTypeIdFromKeyGrants", "([B)Ljava/lang/String;", "GetGetLockTypeIdFromKeyGrants_arrayBHandler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		string GetLockTypeIdFromKeyGrants (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='getPushPackages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPushPackages", "(Ljava/lang/String;)Ljava/util/List;", "GetGetPushPackages_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Model.PushPackage> GetPushPackages (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='queryKeyGrantAsync' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("queryKeyGrantAsync", "(Ljava/lang/String;Ljava/lang/String;ZLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetQueryKeyGrantAsync_Ljava_lang_String_Ljava_lang_String_ZLcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise QueryKeyGrantAsync (string p0, string p1, bool p2, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='queryNewOrRenewCryptArtifactsAsync' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Long'] and parameter[5][@type='java.util.Date'] and parameter[6][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("queryNewOrRenewCryptArtifactsAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/util/Date;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetQueryNewOrRenewCryptArtifactsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_util_Date_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise QueryNewOrRenewCryptArtifactsAsync (string p0, string p1, string p2, global::Java.Lang.Long p3, global::Java.Util.Date p4, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='refreshRclAsync' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("refreshRclAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetRefreshRclAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise RefreshRclAsync (string p0, string p1, string p2, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='saveCryptArtifactsForDevice' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='net.selvofen.mc.model.CryptArtifacts']]"
		[Register ("saveCryptArtifactsForDevice", "(Ljava/lang/String;Lnet/selvofen/mc/model/CryptArtifacts;)V", "GetSaveCryptArtifactsForDevice_Ljava_lang_String_Lnet_selvofen_mc_model_CryptArtifacts_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		void SaveCryptArtifactsForDevice (string p0, global::Net.Selvofen.MC.Model.CryptArtifacts p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalKeyManager']/method[@name='updatePushRecordsAsync' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("updatePushRecordsAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUpdatePushRecordsAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IInternalKeyManagerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise UpdatePushRecordsAsync (string p0, string p1, string p2, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3);
	}
}
