/*
 * Exposes the Java enum com.pax.dal.entity.EReaderType to C# as a sealed wrapper class. Each
 * static property reads one Java enum constant through JNI and wraps it as a managed peer. All
 * field reads and method calls go through the shared _members table, which is keyed by the JNI
 * class name and looks members up by "name.signature" strings, so those strings must match the
 * Java class exactly. ValueOf and Values call the Java enum's own static lookups, and
 * GetEReaderType calls an instance method that returns a Java byte. Instances arise only from
 * Java; the internal constructor wraps a reference the runtime already holds.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/EReaderType", DoNotGenerateAcw=true)]
	public sealed partial class EReaderType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Pax.Dal.Entity.EReaderType Default {
			get {
				// The string is the Java field name, a dot, then the field's JNI type signature,
				// and the lookup fails if the Java class has no static field with that name and
				// type. TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='ICC']"
		[Register ("ICC")]
		public static global::Com.Pax.Dal.Entity.EReaderType Icc {
			get {
				// Every read repeats the JNI static-field lookup instead of caching a C# value, so
				// keep the result in a local variable when it is used in a loop.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("ICC.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='ICC_PICC']"
		[Register ("ICC_PICC")]
		public static global::Com.Pax.Dal.Entity.EReaderType IccPicc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("ICC_PICC.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='ICC_PICCEXTERNAL']"
		[Register ("ICC_PICCEXTERNAL")]
		public static global::Com.Pax.Dal.Entity.EReaderType IccPiccexternal {
			get {
				// The C# name joins the Java words without a separator, so ICC_PICCEXTERNAL
				// becomes IccPiccexternal; the Register attribute and the field string keep the
				// Java spelling, and only that spelling is used for the lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("ICC_PICCEXTERNAL.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='MAG']"
		[Register ("MAG")]
		public static global::Com.Pax.Dal.Entity.EReaderType Mag {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("MAG.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='MAG_ICC']"
		[Register ("MAG_ICC")]
		public static global::Com.Pax.Dal.Entity.EReaderType MagIcc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("MAG_ICC.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='MAG_ICC_PICC']"
		[Register ("MAG_ICC_PICC")]
		public static global::Com.Pax.Dal.Entity.EReaderType MagIccPicc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("MAG_ICC_PICC.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='MAG_ICC_PICCEXTERNAL']"
		[Register ("MAG_ICC_PICCEXTERNAL")]
		public static global::Com.Pax.Dal.Entity.EReaderType MagIccPiccexternal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("MAG_ICC_PICCEXTERNAL.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='MAG_PICC']"
		[Register ("MAG_PICC")]
		public static global::Com.Pax.Dal.Entity.EReaderType MagPicc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("MAG_PICC.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='MAG_PICCEXTERNAL']"
		[Register ("MAG_PICCEXTERNAL")]
		public static global::Com.Pax.Dal.Entity.EReaderType MagPiccexternal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("MAG_PICCEXTERNAL.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='PICC']"
		[Register ("PICC")]
		public static global::Com.Pax.Dal.Entity.EReaderType Picc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("PICC.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/field[@name='PICCEXTERNAL']"
		[Register ("PICCEXTERNAL")]
		public static global::Com.Pax.Dal.Entity.EReaderType Piccexternal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (_members.StaticFields.GetObjectValue ("PICCEXTERNAL.Lcom/pax/dal/entity/EReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared _members table, so the base Java.Lang.Object sends its own JNI
			// calls through the same class binding.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and which
			// managed type this wrapper stands for; both come from _members, so they always agree
			// with the class name that table was built with.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime calls this, to wrap a Java reference it already has; enum constants are
		/// created on the Java side, so the class has no public constructor.
		/// </summary>
		internal EReaderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table for the whole class, shared by every property and method here; its class name
		/// must equal the one in the Register attribute, or every field and method lookup fails.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/pax/dal/entity/EReaderType", typeof (EReaderType));

		internal static new IntPtr class_ref {
			get {
				// The new modifier hides the base class_ref, so code in this assembly gets this
				// enum's Java class handle rather than the base class's.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/method[@name='getEReaderType' and count(parameter)=0]"
		[Register ("getEReaderType", "()B", "")]
		public unsafe sbyte GetEReaderType ()
		{
			const string __id = "getEReaderType.()B";
			// The signature ()B means no arguments and a Java byte result, which maps to a signed
			// sbyte in the range -128 to 127. The call dispatches virtually on this Java object;
			// null is passed because there are no arguments.
			sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EReaderType;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EReaderType ValueOf (string p0)
		{
			// NewString creates a Java string local reference from the C# name; the finally block
			// deletes it whether valueOf returns or throws.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EReaderType;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java matches the exact constant name, case included: "MAG_ICC" finds the
				// constant, while "MagIcc" makes valueOf throw.
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EReaderType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/EReaderType;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EReaderType[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/EReaderType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java values() returns a new array in declaration order; GetArray copies it into
				// a managed array of wrappers and takes over the Java array's local reference.
				return (global::Com.Pax.Dal.Entity.EReaderType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EReaderType));
			} finally {
			}
		}

	}
}
