/*
 * Gives managed code the four constants of the Java enum com/pax/dal/entity/ECryptOpt, plus lookup
 * by name and a listing of all of them. Each getter and method finds its Java member through the
 * static _members table and calls Java every time. No numeric getter exists here, so only the
 * constants' identity and names reach managed code.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity {
	[Register ("com/pax/dal/entity/ECryptOpt", DoNotGenerateAcw = true)]
	public sealed class ECryptOpt : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the Java static field CBC and wraps the returned local reference; the wrapper
		/// takes ownership and frees it.
		/// </summary>
		[Register ("CBC")]
		public static global::Com.Pax.Dal.Entity.ECryptOpt Cbc {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOpt> (_members.StaticFields.GetObjectValue ("CBC.Lcom/pax/dal/entity/ECryptOpt;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CFB")]
		public static global::Com.Pax.Dal.Entity.ECryptOpt Cfb {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOpt> (_members.StaticFields.GetObjectValue ("CFB.Lcom/pax/dal/entity/ECryptOpt;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ECB")]
		public static global::Com.Pax.Dal.Entity.ECryptOpt Ecb {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOpt> (_members.StaticFields.GetObjectValue ("ECB.Lcom/pax/dal/entity/ECryptOpt;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("OFB")]
		public static global::Com.Pax.Dal.Entity.ECryptOpt Ofb {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOpt> (_members.StaticFields.GetObjectValue ("OFB.Lcom/pax/dal/entity/ECryptOpt;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Java class handle for com/pax/dal/entity/ECryptOpt, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal ECryptOpt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every member in this class resolves through this one table, so its class name must stay
		/// equal to the Java class; its initializer runs before first use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/ECryptOpt", typeof (ECryptOpt));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ECryptOpt']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/ECryptOpt;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ECryptOpt ValueOf (string p0)
		{
			// A Java string local reference for the name, freed in the finally block on both the
			// normal and the exception path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Lookup is exact: "OFB" gives Ofb, but "Ofb" or "ofb" lead Java to throw
				// IllegalArgumentException into managed code.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/ECryptOpt;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOpt> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ECryptOpt']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/ECryptOpt;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ECryptOpt[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/ECryptOpt;";
			// values() builds a new Java array in declaration order, which may differ from the
			// order of the properties above; the result is converted to a managed array of
			// wrappers.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Pax.Dal.Entity.ECryptOpt[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.ECryptOpt));
		}

	}
}
