/*
 * Wraps the Java class com/pax/dal/entity/PollingResult so managed code can read and write its
 * operation type, reader type, three track strings and serial-info bytes. Calls from managed code
 * go one way: each accessor looks up its Java method by name and JNI signature through the shared
 * _members table, invokes it on this object's handle, and converts arguments and results between
 * managed values and JNI references. Calls from Java go the other way, and only when a managed
 * subclass overrides an accessor. The Register attribute names a Get...Handler method, which
 * returns a cached delegate to a static n_ entry point, and that entry point forwards into the
 * managed member. The nested EOperationType wraps a Java enum whose constants are read from Java
 * static fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	/// <summary>
	/// <para>内置IC卡/射频卡刷卡结果</para><para>This class defines the icc or radio-frequency reading result</para><para>com.android.dal.magcard.PollingResult</para>
	/// </summary>
	/// <java-name>
	/// com/pax/dal/entity/PollingResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/pax/dal/entity/PollingResult", DoNotGenerateAcw=true)]
	public partial class PollingResult : global::Java.Lang.Object {


		/// <summary>
		/// Each cb_ field caches the delegate for one overridable Java method. It stays null until
		/// its Get...Handler first runs, and the same delegate is reused after that.
		/// </summary>
		static Delegate cb_getOperationType;
		static Delegate cb_setOperationType_Lcom_pax_dal_entity_PollingResult_EOperationType_;
		static Delegate cb_getReaderType;
		static Delegate cb_setReaderType_Lcom_pax_dal_entity_EReaderType_;
		static Delegate cb_getTrack1;
		static Delegate cb_setTrack1_Ljava_lang_String_;
		static Delegate cb_getTrack2;
		static Delegate cb_setTrack2_Ljava_lang_String_;
		static Delegate cb_getTrack3;
		static Delegate cb_setTrack3_Ljava_lang_String_;
		static Delegate cb_getSerialInfo;
		static Delegate cb_setSerialInfo_arrayB;
		/// <summary>
		/// Gives the JNI class handle through _members, so it can only be read once _members is
		/// initialized.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own _members, so members of the base Java.Lang.Object resolve
		/// against com/pax/dal/entity/PollingResult and not against java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds. The base type compares them with an instance's actual type to tell a plain
		/// PollingResult from a subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected PollingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/constructor[@name='PollingResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PollingResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and is now
			// building its managed peer. Going on would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of the no-argument Java constructor.
			const string __id = "()V";
			try {
				// GetType() is passed so that a managed subclass gets an instance of its own Java
				// class rather than the base class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The new local reference goes into the wrapper's handle here, before
				// FinishCreateInstance needs this object to have a handle.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}


		/// <summary>
		/// The runtime calls this handler, named in the Register attribute on the OperationType
		/// getter, to get the delegate it binds to getOperationType for managed subclasses.
		/// </summary>
		static Delegate GetGetOperationTypeHandler ()
		{
			if (cb_getOperationType == null)
				cb_getOperationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOperationType);
			return cb_getOperationType;
		}

		/// <summary>
		/// Java calls this entry point with its own this reference. The managed peer is looked up
		/// with DoNotTransfer because Java still owns that reference. The property read may run a
		/// managed override, and its result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetOperationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OperationType);
		}

		static Delegate GetSetOperationType_Lcom_pax_dal_entity_PollingResult_EOperationType_Handler ()
		{
			if (cb_setOperationType_Lcom_pax_dal_entity_PollingResult_EOperationType_ == null)
				cb_setOperationType_Lcom_pax_dal_entity_PollingResult_EOperationType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOperationType_Lcom_pax_dal_entity_PollingResult_EOperationType_);
			return cb_setOperationType_Lcom_pax_dal_entity_PollingResult_EOperationType_;
		}

		/// <summary>
		/// Both incoming references belong to the JNI call, so they are wrapped with DoNotTransfer
		/// and never released here.
		/// </summary>
		static void n_SetOperationType_Lcom_pax_dal_entity_PollingResult_EOperationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operationType)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pax.Dal.Entity.PollingResult.EOperationType operationType = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult.EOperationType> (native_operationType, JniHandleOwnership.DoNotTransfer);
			__this.OperationType = operationType;
		}

		/// <summary>
		/// Holds no managed copy of the value: every get and set calls getOperationType or
		/// setOperationType on the Java object.
		/// </summary>
		public virtual unsafe global::Com.Pax.Dal.Entity.PollingResult.EOperationType OperationType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='getOperationType' and count(parameter)=0]"
			[Register ("getOperationType", "()Lcom/pax/dal/entity/PollingResult$EOperationType;", "GetGetOperationTypeHandler")]
			get {
				// The name plus the JNI signature form the key _members uses to find and cache the
				// Java method ID.
				const string __id = "getOperationType.()Lcom/pax/dal/entity/PollingResult$EOperationType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef passes the returned local reference to the wrapper lookup,
					// which releases it. A Java null comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult.EOperationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='setOperationType' and count(parameter)=1 and parameter[1][@type='com.pax.dal.entity.PollingResult.EOperationType']]"
			[Register ("setOperationType", "(Lcom/pax/dal/entity/PollingResult$EOperationType;)V", "GetSetOperationType_Lcom_pax_dal_entity_PollingResult_EOperationType_Handler")]
			set {
				const string __id = "setOperationType.(Lcom/pax/dal/entity/PollingResult$EOperationType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null. Otherwise
					// the handle of the enum wrapper is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy delegate cache as for OperationType, bound to getReaderType.
		/// </summary>
		static Delegate GetGetReaderTypeHandler ()
		{
			if (cb_getReaderType == null)
				cb_getReaderType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderType);
			return cb_getReaderType;
		}

		/// <summary>
		/// Java-facing getter entry point. It reads the possibly overridden ReaderType and returns
		/// a new local reference to Java.
		/// </summary>
		static IntPtr n_GetReaderType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReaderType);
		}

		static Delegate GetSetReaderType_Lcom_pax_dal_entity_EReaderType_Handler ()
		{
			if (cb_setReaderType_Lcom_pax_dal_entity_EReaderType_ == null)
				cb_setReaderType_Lcom_pax_dal_entity_EReaderType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReaderType_Lcom_pax_dal_entity_EReaderType_);
			return cb_setReaderType_Lcom_pax_dal_entity_EReaderType_;
		}

		/// <summary>
		/// Java-facing setter entry point. Both references are wrapped with DoNotTransfer, since
		/// Java owns them.
		/// </summary>
		static void n_SetReaderType_Lcom_pax_dal_entity_EReaderType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerType)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pax.Dal.Entity.EReaderType readerType = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (native_readerType, JniHandleOwnership.DoNotTransfer);
			__this.ReaderType = readerType;
		}

		/// <summary>
		/// Forwards to getReaderType and setReaderType on every access, in the same way as
		/// OperationType.
		/// </summary>
		public virtual unsafe global::Com.Pax.Dal.Entity.EReaderType ReaderType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='getReaderType' and count(parameter)=0]"
			[Register ("getReaderType", "()Lcom/pax/dal/entity/EReaderType;", "GetGetReaderTypeHandler")]
			get {
				const string __id = "getReaderType.()Lcom/pax/dal/entity/EReaderType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='setReaderType' and count(parameter)=1 and parameter[1][@type='com.pax.dal.entity.EReaderType']]"
			[Register ("setReaderType", "(Lcom/pax/dal/entity/EReaderType;)V", "GetSetReaderType_Lcom_pax_dal_entity_EReaderType_Handler")]
			set {
				const string __id = "setReaderType.(Lcom/pax/dal/entity/EReaderType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As in the OperationType setter, null becomes IntPtr.Zero, so Java sees null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTrack1 overrides.
		/// </summary>
		static Delegate GetGetTrack1Handler ()
		{
			if (cb_getTrack1 == null)
				cb_getTrack1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrack1);
			return cb_getTrack1;
		}

		static IntPtr n_GetTrack1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a java.lang.String from the managed value, and Java receives it as
			// a new local reference.
			return JNIEnv.NewString (__this.Track1);
		}

		static Delegate GetSetTrack1_Ljava_lang_String_Handler ()
		{
			if (cb_setTrack1_Ljava_lang_String_ == null)
				cb_setTrack1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrack1_Ljava_lang_String_);
			return cb_setTrack1_Ljava_lang_String_;
		}

		static void n_SetTrack1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track1)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java text into a managed string. DoNotTransfer leaves the
			// incoming reference to Java.
			string track1 = JNIEnv.GetString (native_track1, JniHandleOwnership.DoNotTransfer);
			__this.Track1 = track1;
		}

		/// <summary>
		/// Each get builds a fresh managed string from the Java field, and each set builds a fresh
		/// Java string. Track2 and Track3 repeat this pattern.
		/// </summary>
		public virtual unsafe string Track1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='getTrack1' and count(parameter)=0]"
			[Register ("getTrack1", "()Ljava/lang/String;", "GetGetTrack1Handler")]
			get {
				const string __id = "getTrack1.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned java.lang.String and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='setTrack1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTrack1", "(Ljava/lang/String;)V", "GetSetTrack1_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTrack1.(Ljava/lang/String;)V";
				// The Java string is created before the try block so that the finally block can
				// delete it even if the Java call throws. Repeated sets then do not accumulate
				// local references.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTrack2 overrides, the same as for Track1.
		/// </summary>
		static Delegate GetGetTrack2Handler ()
		{
			if (cb_getTrack2 == null)
				cb_getTrack2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrack2);
			return cb_getTrack2;
		}

		static IntPtr n_GetTrack2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Track2);
		}

		static Delegate GetSetTrack2_Ljava_lang_String_Handler ()
		{
			if (cb_setTrack2_Ljava_lang_String_ == null)
				cb_setTrack2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrack2_Ljava_lang_String_);
			return cb_setTrack2_Ljava_lang_String_;
		}

		static void n_SetTrack2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track2)
		{
			// Wraps this and copies the incoming Java string without taking ownership of either
			// reference.
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string track2 = JNIEnv.GetString (native_track2, JniHandleOwnership.DoNotTransfer);
			__this.Track2 = track2;
		}

		/// <summary>
		/// Track2 forwards to getTrack2 and setTrack2, converting strings as Track1 does.
		/// </summary>
		public virtual unsafe string Track2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='getTrack2' and count(parameter)=0]"
			[Register ("getTrack2", "()Ljava/lang/String;", "GetGetTrack2Handler")]
			get {
				const string __id = "getTrack2.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='setTrack2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTrack2", "(Ljava/lang/String;)V", "GetSetTrack2_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTrack2.(Ljava/lang/String;)V";
				// The local string reference is freed in the finally block below, whatever the
				// outcome of the call.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTrack3 overrides.
		/// </summary>
		static Delegate GetGetTrack3Handler ()
		{
			if (cb_getTrack3 == null)
				cb_getTrack3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrack3);
			return cb_getTrack3;
		}

		static IntPtr n_GetTrack3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Track3);
		}

		static Delegate GetSetTrack3_Ljava_lang_String_Handler ()
		{
			if (cb_setTrack3_Ljava_lang_String_ == null)
				cb_setTrack3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrack3_Ljava_lang_String_);
			return cb_setTrack3_Ljava_lang_String_;
		}

		static void n_SetTrack3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track3)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string track3 = JNIEnv.GetString (native_track3, JniHandleOwnership.DoNotTransfer);
			__this.Track3 = track3;
		}

		/// <summary>
		/// Track3 forwards to getTrack3 and setTrack3, converting strings as Track1 does.
		/// </summary>
		public virtual unsafe string Track3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='getTrack3' and count(parameter)=0]"
			[Register ("getTrack3", "()Ljava/lang/String;", "GetGetTrack3Handler")]
			get {
				const string __id = "getTrack3.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='setTrack3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTrack3", "(Ljava/lang/String;)V", "GetSetTrack3_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTrack3.(Ljava/lang/String;)V";
				// As with Track1, the Java string exists only for the duration of this call.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getSerialInfo overrides.
		/// </summary>
		static Delegate GetGetSerialInfoHandler ()
		{
			if (cb_getSerialInfo == null)
				cb_getSerialInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialInfo);
			return cb_getSerialInfo;
		}

		static IntPtr n_GetSerialInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java byte[] from the managed result for the Java caller.
			return JNIEnv.NewArray (__this.GetSerialInfo ());
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='getSerialInfo' and count(parameter)=0]"
		[Register ("getSerialInfo", "()[B", "GetGetSerialInfoHandler")]
		public virtual unsafe byte[] GetSerialInfo ()
		{
			const string __id = "getSerialInfo.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray with typeof(byte) builds a managed byte[] from the Java array and
				// releases the local reference. The cast is needed because GetArray returns Array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setSerialInfo overrides.
		/// </summary>
		static Delegate GetSetSerialInfo_arrayBHandler ()
		{
			if (cb_setSerialInfo_arrayB == null)
				cb_setSerialInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSerialInfo_arrayB);
			return cb_setSerialInfo_arrayB;
		}

		static void n_SetSerialInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_serialInfo)
		{
			global::Com.Pax.Dal.Entity.PollingResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed byte[] from the Java argument. The Java reference stays owned by
			// the JNI call.
			byte[] serialInfo = (byte[]) JNIEnv.GetArray (native_serialInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetSerialInfo (serialInfo);
			// After the override runs, the managed bytes are copied back into the Java array, so
			// in-place edits made by the override reach the Java caller. Nothing is copied for a
			// null array.
			if (serialInfo != null)
				JNIEnv.CopyArray (serialInfo, native_serialInfo);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult']/method[@name='setSerialInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setSerialInfo", "([B)V", "GetSetSerialInfo_arrayBHandler")]
		public virtual unsafe void SetSerialInfo (byte[] serialInfo)
		{
			const string __id = "setSerialInfo.([B)V";
			// Copies the managed bytes into a new Java byte[] before the call.
			var native_serialInfo = JNIEnv.NewArray (serialInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serialInfo);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java-side edits back into the caller's array and then frees the local
				// reference. For example, if setSerialInfo on the Java side overwrote element 0
				// with 7, serialInfo[0] is 7 after return. With a null argument, neither step
				// runs.
				if (serialInfo != null) {
					JNIEnv.CopyArray (native_serialInfo, serialInfo);
					JNIEnv.DeleteLocalRef (native_serialInfo);
				}
			}
		}

		/// <summary>
		/// The bridge that every member above goes through. It binds the Java class name to this
		/// managed type and caches method and field IDs. It is initialized with the type, before
		/// any member can use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/PollingResult", typeof (PollingResult));

		/// <summary>
		/// <para>IC卡/射频卡操作类型</para>
		/// </summary>
		/// <java-name>
		/// com/pax/dal/entity/PollingResult$EOperationType
		/// </java-name>
		[global::Android.Runtime.Register ("com/pax/dal/entity/PollingResult$EOperationType", DoNotGenerateAcw=true)]
		public sealed partial class EOperationType : global::Java.Lang.Enum {


			/// <summary>
			/// Each constant getter reads the Java static field on every access and returns its
			/// managed wrapper. The enum exposes five constants: Cancel, Default, Ok, Pause and
			/// Timeout.
			/// </summary>
			[global::Android.Runtime.Register ("CANCEL")]
			public static global::Com.Pax.Dal.Entity.PollingResult.EOperationType Cancel {
				get {
					// The field lookup key is the Java constant name plus its JNI type.
					// TransferLocalRef releases the temporary reference after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult.EOperationType> (_members.StaticFields.GetObjectValue ("CANCEL.Lcom/pax/dal/entity/PollingResult$EOperationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("DEFAULT")]
			public static global::Com.Pax.Dal.Entity.PollingResult.EOperationType Default {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult.EOperationType> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/pax/dal/entity/PollingResult$EOperationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("OK")]
			public static global::Com.Pax.Dal.Entity.PollingResult.EOperationType Ok {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult.EOperationType> (_members.StaticFields.GetObjectValue ("OK.Lcom/pax/dal/entity/PollingResult$EOperationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PAUSE")]
			public static global::Com.Pax.Dal.Entity.PollingResult.EOperationType Pause {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult.EOperationType> (_members.StaticFields.GetObjectValue ("PAUSE.Lcom/pax/dal/entity/PollingResult$EOperationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIMEOUT")]
			public static global::Com.Pax.Dal.Entity.PollingResult.EOperationType Timeout {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult.EOperationType> (_members.StaticFields.GetObjectValue ("TIMEOUT.Lcom/pax/dal/entity/PollingResult$EOperationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// new hides the class_ref inherited from Java.Lang.Enum, so that it gives the
			/// EOperationType class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class lookups at the enum's own _members.
			/// </summary>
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
			/// The constructor is internal, so code outside this assembly cannot create new
			/// constants. Instances come from the static getters, ValueOf or Values.
			/// </summary>
			internal EOperationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult.EOperationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/PollingResult$EOperationType;", "")]
			public static unsafe global::Com.Pax.Dal.Entity.PollingResult.EOperationType ValueOf (string p0)
			{
				// Java's valueOf needs the exact constant name. For example, "OK" gives Ok, while
				// "ok" makes the Java side throw.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/PollingResult$EOperationType;";
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// valueOf is static, so it goes through StaticMethods and needs no instance
					// handle.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult.EOperationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The Java string made for the name is freed even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PollingResult.EOperationType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/pax/dal/entity/PollingResult$EOperationType;", "")]
			public static unsafe global::Com.Pax.Dal.Entity.PollingResult.EOperationType[] Values ()
			{
				const string __id = "values.()[Lcom/pax/dal/entity/PollingResult$EOperationType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Returns every constant in Java declaration order. GetArray wraps each
					// element as an EOperationType.
					return (global::Com.Pax.Dal.Entity.PollingResult.EOperationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.PollingResult.EOperationType));
				} finally {
				}
			}

			/// <summary>
			/// A separate bridge for the nested Java class. It hides the _members of
			/// Java.Lang.Enum.
			/// </summary>
			internal static readonly new JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/PollingResult$EOperationType", typeof (EOperationType));
		}

	}
}
