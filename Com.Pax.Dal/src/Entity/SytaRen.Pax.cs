/*
 * Exposes two Java entity classes, QInfo and RSAKeyInfo, as managed Java.Lang.Object subclasses
 * whose byte-array and int accessors forward to the matching Java methods through JNI.
 * Managed-to-Java calls go through each class's static _members table, which looks up and invokes
 * the Java method named by a key such as getQ1.()[B. Java-to-managed calls arrive at the static n_
 * methods, which the runtime finds through the handler names in each Register attribute. Those
 * methods resolve the managed peer and call its virtual member, so overrides in managed subclasses
 * are reached from Java. Byte arrays cross the boundary as copies. Setters in both directions copy
 * the array back after the call, so changes made by the receiving side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='QInfo']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/QInfo", DoNotGenerateAcw=true)]
	public class QInfo : global::Java.Lang.Object {
		/// <summary>
		/// Holds the delegate for the Java-to-managed getQ1 callback. It stays null until the
		/// runtime first asks GetGetQ1Handler for it while registering the Java method.
		/// </summary>
		static Delegate cb_getQ1;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetQ1. This builds the wrapped delegate on first use
		/// and returns the cached instance after that.
		/// </summary>
		static Delegate GetGetQ1Handler ()
		{
			if (cb_getQ1 == null)
				cb_getQ1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQ1);
			return cb_getQ1;
		}

		/// <summary>
		/// Runs when Java calls getQ1 on an object backed by a managed peer. The peer is looked up
		/// without taking ownership of the reference. The managed result is then copied into a new
		/// Java byte array, whose handle is returned to Java.
		/// </summary>
		static IntPtr n_GetQ1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.QInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.QInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetQ1 ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getQ2 callback, filled lazily by GetGetQ2Handler in the same way
		/// as the getQ1 one.
		/// </summary>
		static Delegate cb_getQ2;
#pragma warning disable 0169
		static Delegate GetGetQ2Handler ()
		{
			if (cb_getQ2 == null)
				cb_getQ2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQ2);
			return cb_getQ2;
		}

		/// <summary>
		/// Same flow as n_GetQ1, but reads through the virtual GetQ2 instead.
		/// </summary>
		static IntPtr n_GetQ2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.QInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.QInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetQ2 ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Java-to-managed setQ1 callback.
		/// </summary>
		static Delegate cb_setQ1_arrayB;
#pragma warning disable 0169
		static Delegate GetSetQ1_arrayBHandler ()
		{
			if (cb_setQ1_arrayB == null)
				cb_setQ1_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQ1_arrayB);
			return cb_setQ1_arrayB;
		}

		/// <summary>
		/// Java passes in its own array, which is copied into a managed array and handed to the
		/// virtual SetQ1. If that array is not null, it is then copied back, so any edits a managed
		/// override made to it are seen by the Java caller. DoNotTransfer leaves ownership of the
		/// Java caller's references untouched.
		/// </summary>
		static void n_SetQ1_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_q1)
		{
			global::Com.Pax.Dal.Entity.QInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.QInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] q1 = (byte[]) JNIEnv.GetArray (native_q1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetQ1 (q1);
			if (q1 != null)
				JNIEnv.CopyArray (q1, native_q1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps this constructor to the Java no-argument constructor, whose signature is ()V.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe QInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means the peer was already bound to a Java object
			// before this body ran. Creating a second Java instance is therefore skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// The runtime type is passed rather than typeof(QInfo), so a managed subclass gets
				// an instance of its own Java class. SetHandle adopts the returned local
				// reference, and FinishCreateInstance then completes construction on the Java
				// side.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_setQ2_arrayB;
#pragma warning disable 0169
		static Delegate GetSetQ2_arrayBHandler ()
		{
			if (cb_setQ2_arrayB == null)
				cb_setQ2_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQ2_arrayB);
			return cb_setQ2_arrayB;
		}

		/// <summary>
		/// Mirror of n_SetQ1_arrayB for q2: copy in, call the virtual setter, then copy back when
		/// the array is not null.
		/// </summary>
		static void n_SetQ2_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_q2)
		{
			global::Com.Pax.Dal.Entity.QInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.QInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] q2 = (byte[]) JNIEnv.GetArray (native_q2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetQ2 (q2);
			if (q2 != null)
				JNIEnv.CopyArray (q2, native_q2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-class lookup for the Java QInfo class and its method IDs. Every managed-to-Java call
		/// in QInfo passes its signature key through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/QInfo", typeof (QInfo));

		/// <summary>
		/// Hides the inherited class_ref, so code working with QInfo gets the reference to this
		/// Java class rather than to java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object. The transfer argument says whether this peer takes
		/// over the given reference.
		/// </summary>
		protected QInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='QInfo']/method[@name='getQ1' and count(parameter)=0]"
		[Register ("getQ1", "()[B", "GetGetQ1Handler")]
		public virtual byte[] GetQ1 ()
		{
			// The JNI signature ()[B means no arguments and a byte[] result.
			const string __id = "getQ1.()[B";
			try {
				// TransferLocalRef lets GetArray release the local reference from the call once
				// its contents are in a new managed array. The returned array is therefore a copy,
				// and editing it does not change the Java object.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='QInfo']/method[@name='getQ2' and count(parameter)=0]"
		[Register ("getQ2", "()[B", "GetGetQ2Handler")]
		public virtual byte[] GetQ2 ()
		{
			// Same path as GetQ1, keyed by the getQ2 signature.
			const string __id = "getQ2.()[B";
			try {
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='QInfo']/method[@name='setQ1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setQ1", "([B)V", "GetSetQ1_arrayBHandler")]
		public virtual unsafe void SetQ1 (byte[] q1)
		{
			// The JNI signature ([B)V means one byte[] argument and no result.
			const string __id = "setQ1.([B)V";
			// The managed array is copied into a new Java array before the call, and that local
			// reference is what the Java method receives.
			IntPtr native_q1 = JNIEnv.NewArray (q1);
			try {
				// A single stack-allocated argument slot holds the array reference, so nothing is
				// heap-allocated for the arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_q1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This runs even if the Java call throws. The Java array is copied back into q1,
				// so changes the Java setter made to its argument reach the caller, and then the
				// local reference is freed. When q1 is null, both steps are skipped.
				if (q1 != null) {
					JNIEnv.CopyArray (native_q1, q1);
					JNIEnv.DeleteLocalRef (native_q1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='QInfo']/method[@name='setQ2' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setQ2", "([B)V", "GetSetQ2_arrayBHandler")]
		public virtual unsafe void SetQ2 (byte[] q2)
		{
			const string __id = "setQ2.([B)V";
			// Same marshalling as SetQ1: copy out, call, then copy back and free in the finally
			// block.
			IntPtr native_q2 = JNIEnv.NewArray (q2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_q2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (q2 != null) {
					JNIEnv.CopyArray (native_q2, q2);
					JNIEnv.DeleteLocalRef (native_q2);
				}
			}
		}

	}
}
namespace Com.Pax.Dal.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='RSAKeyInfo']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/RSAKeyInfo", DoNotGenerateAcw=true)]
	public class RSAKeyInfo : global::Java.Lang.Object {
		/// <summary>
		/// RSAKeyInfo uses the same peer layout as QInfo and adds two int properties beside its
		/// byte-array accessors. This field caches the callback delegate for getExponentLen.
		/// </summary>
		static Delegate cb_getExponentLen;
#pragma warning disable 0169
		static Delegate GetGetExponentLenHandler ()
		{
			if (cb_getExponentLen == null)
				cb_getExponentLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExponentLen);
			return cb_getExponentLen;
		}

		/// <summary>
		/// An int needs no marshalling, so the value of the virtual ExponentLen getter, possibly
		/// overridden, goes back to Java unchanged.
		/// </summary>
		static int n_GetExponentLen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.RSAKeyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExponentLen;
		}
#pragma warning restore 0169

		static Delegate cb_setExponentLen_I;
#pragma warning disable 0169
		static Delegate GetSetExponentLen_IHandler ()
		{
			if (cb_setExponentLen_I == null)
				cb_setExponentLen_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExponentLen_I);
			return cb_setExponentLen_I;
		}

		/// <summary>
		/// A Java call to setExponentLen lands here and assigns through the virtual property
		/// setter.
		/// </summary>
		static void n_SetExponentLen_I (IntPtr jnienv, IntPtr native__this, int exponentLen)
		{
			global::Com.Pax.Dal.Entity.RSAKeyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExponentLen = exponentLen;
		}
#pragma warning restore 0169

		static Delegate cb_getModulusLen;
#pragma warning disable 0169
		static Delegate GetGetModulusLenHandler ()
		{
			if (cb_getModulusLen == null)
				cb_getModulusLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetModulusLen);
			return cb_getModulusLen;
		}

		/// <summary>
		/// Same as n_GetExponentLen, but reads ModulusLen.
		/// </summary>
		static int n_GetModulusLen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.RSAKeyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ModulusLen;
		}
#pragma warning restore 0169

		static Delegate cb_setModulusLen_I;
#pragma warning disable 0169
		static Delegate GetSetModulusLen_IHandler ()
		{
			if (cb_setModulusLen_I == null)
				cb_setModulusLen_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetModulusLen_I);
			return cb_setModulusLen_I;
		}

		/// <summary>
		/// Assigns the int passed from Java through the virtual ModulusLen setter.
		/// </summary>
		static void n_SetModulusLen_I (IntPtr jnienv, IntPtr native__this, int modulusLen)
		{
			global::Com.Pax.Dal.Entity.RSAKeyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ModulusLen = modulusLen;
		}
#pragma warning restore 0169

		static Delegate cb_getExponent;
#pragma warning disable 0169
		static Delegate GetGetExponentHandler ()
		{
			if (cb_getExponent == null)
				cb_getExponent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExponent);
			return cb_getExponent;
		}

		/// <summary>
		/// Copies the managed exponent into a fresh Java byte array for the Java caller.
		/// </summary>
		static IntPtr n_GetExponent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.RSAKeyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetExponent ());
		}
#pragma warning restore 0169

		static Delegate cb_getKeyInfo;
#pragma warning disable 0169
		static Delegate GetGetKeyInfoHandler ()
		{
			if (cb_getKeyInfo == null)
				cb_getKeyInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyInfo);
			return cb_getKeyInfo;
		}

		/// <summary>
		/// Copies the managed key info into a fresh Java byte array for the Java caller.
		/// </summary>
		static IntPtr n_GetKeyInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.RSAKeyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetKeyInfo ());
		}
#pragma warning restore 0169

		static Delegate cb_getModulus;
#pragma warning disable 0169
		static Delegate GetGetModulusHandler ()
		{
			if (cb_getModulus == null)
				cb_getModulus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModulus);
			return cb_getModulus;
		}

		/// <summary>
		/// Copies the managed modulus into a fresh Java byte array for the Java caller.
		/// </summary>
		static IntPtr n_GetModulus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.RSAKeyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetModulus ());
		}
#pragma warning restore 0169

		[Register (".ctor", "()V", "")]
		public unsafe RSAKeyInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the QInfo constructor, a handle already set before this body runs means the
			// Java object exists, and creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// Passing the runtime type lets a managed subclass get its own Java class. The
				// local reference is adopted before FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_setExponent_arrayB;
#pragma warning disable 0169
		static Delegate GetSetExponent_arrayBHandler ()
		{
			if (cb_setExponent_arrayB == null)
				cb_setExponent_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExponent_arrayB);
			return cb_setExponent_arrayB;
		}

		/// <summary>
		/// Copies the Java exponent array in and calls the virtual SetExponent. The possibly edited
		/// contents are copied back into the Java array unless it was null.
		/// </summary>
		static void n_SetExponent_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_exponent)
		{
			global::Com.Pax.Dal.Entity.RSAKeyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] exponent = (byte[]) JNIEnv.GetArray (native_exponent, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetExponent (exponent);
			if (exponent != null)
				JNIEnv.CopyArray (exponent, native_exponent);
		}
#pragma warning restore 0169

		static Delegate cb_setKeyInfo_arrayB;
#pragma warning disable 0169
		static Delegate GetSetKeyInfo_arrayBHandler ()
		{
			if (cb_setKeyInfo_arrayB == null)
				cb_setKeyInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyInfo_arrayB);
			return cb_setKeyInfo_arrayB;
		}

		/// <summary>
		/// Same copy-in, call, copy-back sequence for keyInfo.
		/// </summary>
		static void n_SetKeyInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyInfo)
		{
			global::Com.Pax.Dal.Entity.RSAKeyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] keyInfo = (byte[]) JNIEnv.GetArray (native_keyInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetKeyInfo (keyInfo);
			if (keyInfo != null)
				JNIEnv.CopyArray (keyInfo, native_keyInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setModulus_arrayB;
#pragma warning disable 0169
		static Delegate GetSetModulus_arrayBHandler ()
		{
			if (cb_setModulus_arrayB == null)
				cb_setModulus_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModulus_arrayB);
			return cb_setModulus_arrayB;
		}

		/// <summary>
		/// Same copy-in, call, copy-back sequence for modulus.
		/// </summary>
		static void n_SetModulus_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_modulus)
		{
			global::Com.Pax.Dal.Entity.RSAKeyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] modulus = (byte[]) JNIEnv.GetArray (native_modulus, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetModulus (modulus);
			if (modulus != null)
				JNIEnv.CopyArray (modulus, native_modulus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-class lookup for the Java RSAKeyInfo class. Every managed-to-Java call in RSAKeyInfo
		/// goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/RSAKeyInfo", typeof (RSAKeyInfo));

		/// <summary>
		/// Hides the inherited class_ref so that it returns this Java class's reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies this binding's Java class to the Java.Lang.Object base, alongside
		/// ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the given reference.
		/// </summary>
		protected RSAKeyInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe int ExponentLen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='RSAKeyInfo']/method[@name='getExponentLen' and count(parameter)=0]"
			[Register ("getExponentLen", "()I", "GetGetExponentLenHandler")]
			get {
				const string __id = "getExponentLen.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setExponentLen", "(I)V", "GetSetExponentLen_IHandler")]
			set {
				const string __id = "setExponentLen.(I)V";
				try {
					// For example, setting ExponentLen = 3 puts 3 in the single argument slot and
					// calls setExponentLen(I)V. No copy-back is needed, because an int passes by
					// value.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public virtual unsafe int ModulusLen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='RSAKeyInfo']/method[@name='getModulusLen' and count(parameter)=0]"
			[Register ("getModulusLen", "()I", "GetGetModulusLenHandler")]
			get {
				const string __id = "getModulusLen.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setModulusLen", "(I)V", "GetSetModulusLen_IHandler")]
			set {
				const string __id = "setModulusLen.(I)V";
				try {
					// For example, setting ModulusLen = 128 passes 128 as the only argument to
					// setModulusLen(I)V.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='RSAKeyInfo']/method[@name='getExponent' and count(parameter)=0]"
		[Register ("getExponent", "()[B", "GetGetExponentHandler")]
		public virtual byte[] GetExponent ()
		{
			const string __id = "getExponent.()[B";
			try {
				// The local reference is released after its contents are copied, so the caller
				// gets a managed copy of the exponent.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='RSAKeyInfo']/method[@name='getKeyInfo' and count(parameter)=0]"
		[Register ("getKeyInfo", "()[B", "GetGetKeyInfoHandler")]
		public virtual byte[] GetKeyInfo ()
		{
			const string __id = "getKeyInfo.()[B";
			try {
				// Returns a managed copy of the key info; changing it does not alter the Java
				// object.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='RSAKeyInfo']/method[@name='getModulus' and count(parameter)=0]"
		[Register ("getModulus", "()[B", "GetGetModulusHandler")]
		public virtual byte[] GetModulus ()
		{
			const string __id = "getModulus.()[B";
			try {
				// Returns a managed copy of the modulus; changing it does not alter the Java
				// object.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='RSAKeyInfo']/method[@name='setExponent' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setExponent", "([B)V", "GetSetExponent_arrayBHandler")]
		public virtual unsafe void SetExponent (byte[] exponent)
		{
			const string __id = "setExponent.([B)V";
			// The exponent is copied into a new Java array, which is passed as the single
			// argument.
			IntPtr native_exponent = JNIEnv.NewArray (exponent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_exponent);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This runs even if the call throws. Java-side changes are copied back into
				// exponent, and the local reference is freed. When exponent is null, both steps
				// are skipped.
				if (exponent != null) {
					JNIEnv.CopyArray (native_exponent, exponent);
					JNIEnv.DeleteLocalRef (native_exponent);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='RSAKeyInfo']/method[@name='setKeyInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setKeyInfo", "([B)V", "GetSetKeyInfo_arrayBHandler")]
		public virtual unsafe void SetKeyInfo (byte[] keyInfo)
		{
			const string __id = "setKeyInfo.([B)V";
			// The key info is copied into a new Java array before calling setKeyInfo.
			IntPtr native_keyInfo = JNIEnv.NewArray (keyInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyInfo);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java-side edits back into keyInfo and frees the local reference, unless
				// keyInfo is null.
				if (keyInfo != null) {
					JNIEnv.CopyArray (native_keyInfo, keyInfo);
					JNIEnv.DeleteLocalRef (native_keyInfo);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='RSAKeyInfo']/method[@name='setModulus' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setModulus", "([B)V", "GetSetModulus_arrayBHandler")]
		public virtual unsafe void SetModulus (byte[] modulus)
		{
			const string __id = "setModulus.([B)V";
			// The modulus is copied into a new Java array before calling setModulus.
			IntPtr native_modulus = JNIEnv.NewArray (modulus);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_modulus);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java-side edits back into modulus and frees the local reference, unless
				// modulus is null.
				if (modulus != null) {
					JNIEnv.CopyArray (native_modulus, modulus);
					JNIEnv.DeleteLocalRef (native_modulus);
				}
			}
		}

	}
}
