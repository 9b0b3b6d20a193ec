/*
 * Wraps the Java enum com/pax/dal/entity/EBeepMode so managed code can read its seven constants,
 * ask a constant for its byte code, look a constant up by name, or list them all. Every member
 * goes through the shared static _members table, which finds fields and methods on the Java class
 * by name plus JNI signature. No results are cached on the managed side, so each property read or
 * call crosses into Java. Instances only ever come from Java: the constructor is internal and
 * wraps an existing Java reference.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity {
	/// <summary>
	/// DoNotGenerateAcw stops the Android build from emitting a Java wrapper class for this type,
	/// because the named Java class already exists and this type only refers to it.
	/// </summary>
	[Register ("com/pax/dal/entity/EBeepMode", DoNotGenerateAcw = true)]
	public sealed class EBeepMode : global::Java.Lang.Enum {

		/// <summary>
		/// The getter reads the Java static field FREQUENCE_LEVEL_0 by the key "name.type
		/// signature" and wraps the returned local reference; TransferLocalRef hands that reference
		/// to the wrapper, which releases it. A Java enum constant is one Java object, so repeated
		/// reads wrap the same Java instance, but each read repeats the JNI lookup.
		/// </summary>
		[Register ("FREQUENCE_LEVEL_0")]
		public static global::Com.Pax.Dal.Entity.EBeepMode FrequenceLevel0 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EBeepMode> (_members.StaticFields.GetObjectValue ("FREQUENCE_LEVEL_0.Lcom/pax/dal/entity/EBeepMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("FREQUENCE_LEVEL_1")]
		public static global::Com.Pax.Dal.Entity.EBeepMode FrequenceLevel1 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EBeepMode> (_members.StaticFields.GetObjectValue ("FREQUENCE_LEVEL_1.Lcom/pax/dal/entity/EBeepMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("FREQUENCE_LEVEL_2")]
		public static global::Com.Pax.Dal.Entity.EBeepMode FrequenceLevel2 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EBeepMode> (_members.StaticFields.GetObjectValue ("FREQUENCE_LEVEL_2.Lcom/pax/dal/entity/EBeepMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("FREQUENCE_LEVEL_3")]
		public static global::Com.Pax.Dal.Entity.EBeepMode FrequenceLevel3 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EBeepMode> (_members.StaticFields.GetObjectValue ("FREQUENCE_LEVEL_3.Lcom/pax/dal/entity/EBeepMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("FREQUENCE_LEVEL_4")]
		public static global::Com.Pax.Dal.Entity.EBeepMode FrequenceLevel4 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EBeepMode> (_members.StaticFields.GetObjectValue ("FREQUENCE_LEVEL_4.Lcom/pax/dal/entity/EBeepMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("FREQUENCE_LEVEL_5")]
		public static global::Com.Pax.Dal.Entity.EBeepMode FrequenceLevel5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EBeepMode> (_members.StaticFields.GetObjectValue ("FREQUENCE_LEVEL_5.Lcom/pax/dal/entity/EBeepMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("FREQUENCE_LEVEL_6")]
		public static global::Com.Pax.Dal.Entity.EBeepMode FrequenceLevel6 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EBeepMode> (_members.StaticFields.GetObjectValue ("FREQUENCE_LEVEL_6.Lcom/pax/dal/entity/EBeepMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Raw JNI class handle held by _members, for internal code that needs the jclass itself
		/// rather than a wrapper.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this class handle and
		/// managed type, both taken from _members so they match every lookup in this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when GetObject or GetArray wraps a Java reference; transfer tells
		/// the wrapper whether to take over the reference or leave it with the caller.
		/// </summary>
		internal EBeepMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A static field initializer runs before any static member first reads it, so the
		/// properties declared above can safely use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EBeepMode", typeof (EBeepMode));

		public unsafe sbyte BeepMode {
			[Register ("getBeepMode", "()B", "GetGetBeepModeHandler")]
			get {
				// getBeepMode takes no arguments, hence the null argument pointer. "()B" means a
				// Java byte, which is signed, so values lie in -128..127: a Java value of 0xFF
				// reads here as -1, and (byte)BeepMode gives 255.
				const string __id = "getBeepMode.()B";
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EBeepMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EBeepMode;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EBeepMode ValueOf (string p0)
		{
			// The name becomes a new Java string local reference; the finally block deletes it on
			// every path, including when valueOf throws, so repeated lookups do not fill the JNI
			// local-reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single argument slot on the stack, valid only during this call and needing no
				// freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java valueOf needs the exact, case-sensitive constant name: "FREQUENCE_LEVEL_3"
				// gives FrequenceLevel3, while "FrequenceLevel3" throws IllegalArgumentException
				// from Java into managed code.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EBeepMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EBeepMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EBeepMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/EBeepMode;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EBeepMode[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/EBeepMode;";
			// values() builds a new Java array on each call, in the Java declaration order.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the Java array into a managed array of wrappers and, under
			// TransferLocalRef, releases the array's local reference.
			return (global::Com.Pax.Dal.Entity.EBeepMode[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EBeepMode));
		}

	}
}
