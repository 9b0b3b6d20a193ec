/*
 * Wraps the Java class com/pax/dal/entity/TrackData, which exposes an integer result code and
 * three track strings as read-write properties. Each getter and setter invokes the matching Java
 * accessor through _members by its name-plus-signature key, so the values live in the Java object
 * and nothing is cached on the managed side. Strings cross as Java string references that are
 * created and released around each call, while the int needs no reference handling. The static n_
 * methods, with delegates cached in the cb_ fields, carry calls the other way, from Java into a
 * managed subclass that overrides a property.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/TrackData", DoNotGenerateAcw=true)]
	public class TrackData : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field holds the delegate built by its Get...Handler method around the matching
		/// n_ method; it is null until first requested and reused afterwards.
		/// </summary>
		static Delegate cb_getResultCode;
		static Delegate cb_setResultCode_I;
		static Delegate cb_getTrack1;
		static Delegate cb_setTrack1_Ljava_lang_String_;
		static Delegate cb_getTrack2;
		static Delegate cb_setTrack2_Ljava_lang_String_;
		static Delegate cb_getTrack3;
		static Delegate cb_setTrack3_Ljava_lang_String_;
		/// <summary>
		/// JNI class handle of the Java TrackData class from _members, hiding the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides give the Java.Lang.Object base the peer members, Java class handle and
		/// managed type of TrackData instead of its own.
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
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected TrackData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/constructor[@name='TrackData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TrackData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java peer was attached before this body ran, so no
			// new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle sits between the two creation steps so the wrapper owns the new local
			// reference and is bound to it before FinishCreateInstance completes the Java
			// constructor; this.GetType() lets a subclass use its own Java class.
			var __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Returns the delegate that lets Java reach n_GetResultCode, creating it only on the first
		/// request.
		/// </summary>
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// Entry for Java calling getResultCode on an object backed by a managed subclass: looks up
		/// the managed peer without taking the caller's reference and returns its ResultCode
		/// directly, since an int needs no conversion.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.TrackData __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.TrackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultCode;
		}

		static Delegate GetSetResultCode_IHandler ()
		{
			if (cb_setResultCode_I == null)
				cb_setResultCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResultCode_I);
			return cb_setResultCode_I;
		}

		/// <summary>
		/// Entry for Java calling setResultCode: the int arrives as a plain value and is assigned
		/// to the virtual ResultCode.
		/// </summary>
		static void n_SetResultCode_I (IntPtr jnienv, IntPtr native__this, int resultCode)
		{
			global::Com.Pax.Dal.Entity.TrackData __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.TrackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResultCode = resultCode;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='getResultCode' and count(parameter)=0]"
		public virtual unsafe int ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='getResultCode' and count(parameter)=0]"
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				const string __id = "getResultCode.()I";
				// A primitive return comes back as a value, so unlike the string getters there is
				// no reference to convert or free.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='setResultCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setResultCode", "(I)V", "GetSetResultCode_IHandler")]
			set {
				const string __id = "setResultCode.(I)V";
				// One stack-allocated argument slot holds the int; it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetTrack1Handler ()
		{
			if (cb_getTrack1 == null)
				cb_getTrack1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrack1);
			return cb_getTrack1;
		}

		/// <summary>
		/// Entry for Java calling getTrack1 on a managed subclass: reads the virtual Track1 and
		/// returns a new Java string reference to the Java caller.
		/// </summary>
		static IntPtr n_GetTrack1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.TrackData __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.TrackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Track1);
		}

		static Delegate GetSetTrack1_Ljava_lang_String_Handler ()
		{
			if (cb_setTrack1_Ljava_lang_String_ == null)
				cb_setTrack1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrack1_Ljava_lang_String_);
			return cb_setTrack1_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for Java calling setTrack1: converts the Java string without taking the caller's
		/// reference (DoNotTransfer) and assigns it; a null Java string passes through as null
		/// despite the non-nullable property type.
		/// </summary>
		static void n_SetTrack1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track1)
		{
			global::Com.Pax.Dal.Entity.TrackData __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.TrackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? track1 = JNIEnv.GetString (native_track1, JniHandleOwnership.DoNotTransfer);
			__this.Track1 = track1!;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='getTrack1' and count(parameter)=0]"
		public virtual unsafe string Track1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='getTrack1' and count(parameter)=0]"
			[Register ("getTrack1", "()Ljava/lang/String;", "GetGetTrack1Handler")]
			get {
				// Key that _members uses to find the Java getter; it must match the Register
				// attribute.
				const string __id = "getTrack1.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the returned Java string to a managed string, and
					// TransferLocalRef frees the local reference once converted.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='setTrack1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTrack1", "(Ljava/lang/String;)V", "GetSetTrack1_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTrack1.(Ljava/lang/String;)V";
				// NewString creates a Java string from value whose local reference is the single
				// argument.
				IntPtr native_track1 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_track1);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freeing the local reference in finally releases it even when the Java call
					// throws, so repeated sets do not leave references behind.
					JNIEnv.DeleteLocalRef (native_track1);
				}
			}
		}

		static Delegate GetGetTrack2Handler ()
		{
			if (cb_getTrack2 == null)
				cb_getTrack2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrack2);
			return cb_getTrack2;
		}

		/// <summary>
		/// Same as n_GetTrack1, for the second track.
		/// </summary>
		static IntPtr n_GetTrack2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.TrackData __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.TrackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Track2);
		}

		static Delegate GetSetTrack2_Ljava_lang_String_Handler ()
		{
			if (cb_setTrack2_Ljava_lang_String_ == null)
				cb_setTrack2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrack2_Ljava_lang_String_);
			return cb_setTrack2_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as n_SetTrack1_Ljava_lang_String_, for the second track: DoNotTransfer leaves the
		/// Java caller's reference in place.
		/// </summary>
		static void n_SetTrack2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track2)
		{
			global::Com.Pax.Dal.Entity.TrackData __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.TrackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? track2 = JNIEnv.GetString (native_track2, JniHandleOwnership.DoNotTransfer);
			__this.Track2 = track2!;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='getTrack2' and count(parameter)=0]"
		public virtual unsafe string Track2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='getTrack2' and count(parameter)=0]"
			[Register ("getTrack2", "()Ljava/lang/String;", "GetGetTrack2Handler")]
			get {
				const string __id = "getTrack2.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The string is converted and the returned local reference released in one
					// step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='setTrack2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTrack2", "(Ljava/lang/String;)V", "GetSetTrack2_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTrack2.(Ljava/lang/String;)V";
				// Creates the Java string argument; it is released in the finally block below.
				IntPtr native_track2 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_track2);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs whether or not setTrack2 throws, so the string reference is always
					// freed.
					JNIEnv.DeleteLocalRef (native_track2);
				}
			}
		}

		static Delegate GetGetTrack3Handler ()
		{
			if (cb_getTrack3 == null)
				cb_getTrack3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrack3);
			return cb_getTrack3;
		}

		/// <summary>
		/// Same as n_GetTrack1, for the third track: the managed value becomes a new Java string
		/// returned to the caller.
		/// </summary>
		static IntPtr n_GetTrack3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.TrackData __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.TrackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Track3);
		}

		static Delegate GetSetTrack3_Ljava_lang_String_Handler ()
		{
			if (cb_setTrack3_Ljava_lang_String_ == null)
				cb_setTrack3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrack3_Ljava_lang_String_);
			return cb_setTrack3_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as n_SetTrack1_Ljava_lang_String_, for the third track.
		/// </summary>
		static void n_SetTrack3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track3)
		{
			global::Com.Pax.Dal.Entity.TrackData __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.TrackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? track3 = JNIEnv.GetString (native_track3, JniHandleOwnership.DoNotTransfer);
			__this.Track3 = track3!;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='getTrack3' and count(parameter)=0]"
		public virtual unsafe string Track3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='getTrack3' and count(parameter)=0]"
			[Register ("getTrack3", "()Ljava/lang/String;", "GetGetTrack3Handler")]
			get {
				const string __id = "getTrack3.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned reference to GetString, which frees it
					// after making the managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='TrackData']/method[@name='setTrack3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTrack3", "(Ljava/lang/String;)V", "GetSetTrack3_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTrack3.(Ljava/lang/String;)V";
				// Java string for value, passed as the only argument and freed in finally.
				IntPtr native_track3 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_track3);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference even when the call fails.
					JNIEnv.DeleteLocalRef (native_track3);
				}
			}
		}

		/// <summary>
		/// Per-class lookup for the Java class com/pax/dal/entity/TrackData and its accessors, tied
		/// to this managed type; the constructor and every property reach Java through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/TrackData", typeof (global::Com.Pax.Dal.Entity.TrackData));
	}
}
