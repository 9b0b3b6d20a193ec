/*
 * Exposes three inner Java classes of the service class to managed code: SignObject and TextObject
 * hold position and text attributes, and WaitThread is a Java thread. Every property getter and
 * setter forwards to the matching Java method through the class's _members table, using a key made
 * of the method name and its JNI signature, so the values live in the Java object. Calls can also
 * come from Java. Each Register attribute names a static handler getter, which builds one delegate
 * per method and caches it. That delegate finds the managed peer of the Java object and invokes
 * the managed member, which lets managed subclasses override the Java methods. Constructors first
 * create the Java object and then bind this wrapper to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sybeno.Pclservice
{
	public partial class PclService : global::Android.App.Service, global::Com.Sybeno.Pclservice.IPclService {

		public partial class SignObject : global::Java.Lang.Object {

#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Register attribute on the Width getter. It wraps n_GetWidth
			/// in a delegate on the first request and caches it in cb_getWidth, so later requests
			/// get the same delegate instead of a new allocation.
			/// </summary>
			static Delegate GetGetWidthHandler ()
			{
				if (cb_getWidth == null)
					cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
				return cb_getWidth;
			}
	
			static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the handle belongs to the JNI caller, so the lookup must
				// not take over or release that reference. Reading the managed Width then runs any
				// managed override.
				global::Com.Sybeno.Pclservice.PclService.SignObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.SignObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Width;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetWidth_IHandler ()
			{
				if (cb_setWidth_I == null)
					cb_setWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWidth_I);
				return cb_setWidth_I;
			}
	
			static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Sybeno.Pclservice.PclService.SignObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.SignObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Width = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Width is read and written on the Java object, not kept in a managed field. Every
			/// access is a JNI call, so two reads can differ if Java code changed the value in
			/// between.
			/// </summary>
			public virtual unsafe int Width {
				[Register ("getWidth", "()I", "GetGetWidthHandler")]
				get {
					const string __id = "getWidth.()I";
		
					// Virtual invocation, so an override of getWidth in a Java subclass is the one
					// that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
				[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
				set {
					const string __id = "setWidth.(I)V";
					// One-slot argument block on the stack. It only lives for the duration of this
					// call, which is all the JNI invocation needs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					try {
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			static Delegate GetGetXposHandler ()
			{
				if (cb_getXpos == null)
					cb_getXpos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetXpos);
				return cb_getXpos;
			}
	
			static int n_GetXpos (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sybeno.Pclservice.PclService.SignObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.SignObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Xpos;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetXpos_IHandler ()
			{
				if (cb_setXpos_I == null)
					cb_setXpos_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetXpos_I);
				return cb_setXpos_I;
			}
	
			static void n_SetXpos_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Sybeno.Pclservice.PclService.SignObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.SignObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Xpos = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same pattern as Width, for the getXpos and setXpos pair. The n_GetXpos and
			/// n_SetXpos_I handlers route Java-side calls into this property.
			/// </summary>
			public virtual unsafe int Xpos {
				[Register ("getXpos", "()I", "GetGetXposHandler")]
				get {
					const string __id = "getXpos.()I";
		
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
				[Register ("setXpos", "(I)V", "GetSetXpos_IHandler")]
				set {
					const string __id = "setXpos.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					try {
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			static Delegate GetGetYposHandler ()
			{
				if (cb_getYpos == null)
					cb_getYpos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetYpos);
				return cb_getYpos;
			}
	
			static int n_GetYpos (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sybeno.Pclservice.PclService.SignObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.SignObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Ypos;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetYpos_IHandler ()
			{
				if (cb_setYpos_I == null)
					cb_setYpos_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetYpos_I);
				return cb_setYpos_I;
			}
	
			static void n_SetYpos_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Sybeno.Pclservice.PclService.SignObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.SignObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Ypos = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same pattern as Width and Xpos, for getYpos and setYpos.
			/// </summary>
			public virtual unsafe int Ypos {
				[Register ("getYpos", "()I", "GetGetYposHandler")]
				get {
					const string __id = "getYpos.()I";
		
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
				[Register ("setYpos", "(I)V", "GetSetYpos_IHandler")]
				set {
					const string __id = "setYpos.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					try {
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Peer table for the Java class PclService$SignObject, where $ marks a nested class in
			/// JNI names. Every __id key above is resolved against this table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sybeno/pclservice/PclService$SignObject", typeof (SignObject));
		}

		/// <summary>
		/// DoNotGenerateAcw tells the build not to emit a Java callable wrapper, since the Java
		/// class PclService$TextObject already exists and this type only maps onto it.
		/// </summary>
		[global::Android.Runtime.Register ("com/sybeno/pclservice/PclService$TextObject", DoNotGenerateAcw=true)]
		public class TextObject : global::Java.Lang.Object {

			/// <summary>
			/// JNI class handle of PclService$TextObject, taken from _members. The new modifier
			/// hides the inherited class_ref so that code in this type resolves to TextObject and
			/// not to java.lang.Object.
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
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// which managed type this binding stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor: wraps an existing Java object handle. The transfer argument
			/// says whether this wrapper takes over that reference.
			/// </summary>
			protected TextObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for n_GetBold. It stays null until GetGetBoldHandler is first
			/// called.
			/// </summary>
			static Delegate cb_getBold;
#pragma warning disable 0169
			static Delegate GetGetBoldHandler ()
			{
				if (cb_getBold == null)
					cb_getBold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetBold);
				return cb_getBold;
			}
	
			/// <summary>
			/// sbyte is the managed form of the Java byte that getBold returns (B in the
			/// signature), so values run from -128 to 127.
			/// </summary>
			static sbyte n_GetBold (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Bold;
			}
#pragma warning restore 0169

			static Delegate cb_setBold_B;
#pragma warning disable 0169
			static Delegate GetSetBold_BHandler ()
			{
				if (cb_setBold_B == null)
					cb_setBold_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetBold_B);
				return cb_setBold_B;
			}
	
			static void n_SetBold_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Bold = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Bold, Charset, Font and Justification all follow this pattern with Java byte values.
			/// They are read through InvokeVirtualSByteMethod and written through a setter with
			/// signature (B)V.
			/// </summary>
			public virtual unsafe sbyte Bold {
				[Register ("getBold", "()B", "GetGetBoldHandler")]
				get {
					const string __id = "getBold.()B";
		
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				}
				[Register ("setBold", "(B)V", "GetSetBold_BHandler")]
				set {
					const string __id = "setBold.(B)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					try {
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			static Delegate cb_getCharset;
#pragma warning disable 0169
			static Delegate GetGetCharsetHandler ()
			{
				if (cb_getCharset == null)
					cb_getCharset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCharset);
				return cb_getCharset;
			}
	
			static sbyte n_GetCharset (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Charset;
			}
#pragma warning restore 0169

			static Delegate cb_setCharset_B;
#pragma warning disable 0169
			static Delegate GetSetCharset_BHandler ()
			{
				if (cb_setCharset_B == null)
					cb_setCharset_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCharset_B);
				return cb_setCharset_B;
			}
	
			static void n_SetCharset_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Charset = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Charset uses the same byte pattern as Bold, through getCharset and setCharset.
			/// </summary>
			public virtual unsafe sbyte Charset {
				[Register ("getCharset", "()B", "GetGetCharsetHandler")]
				get {
					const string __id = "getCharset.()B";
		
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				}
				[Register ("setCharset", "(B)V", "GetSetCharset_BHandler")]
				set {
					const string __id = "setCharset.(B)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					try {
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			static Delegate cb_getFont;
#pragma warning disable 0169
			static Delegate GetGetFontHandler ()
			{
				if (cb_getFont == null)
					cb_getFont = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetFont);
				return cb_getFont;
			}
	
			static sbyte n_GetFont (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Font;
			}
#pragma warning restore 0169

			static Delegate cb_setFont_B;
#pragma warning disable 0169
			static Delegate GetSetFont_BHandler ()
			{
				if (cb_setFont_B == null)
					cb_setFont_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetFont_B);
				return cb_setFont_B;
			}
	
			static void n_SetFont_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Font = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Font uses the same byte pattern as Bold, through getFont and setFont.
			/// </summary>
			public virtual unsafe sbyte Font {
				[Register ("getFont", "()B", "GetGetFontHandler")]
				get {
					const string __id = "getFont.()B";
		
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				}
				[Register ("setFont", "(B)V", "GetSetFont_BHandler")]
				set {
					const string __id = "setFont.(B)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					try {
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			static Delegate cb_getJustification;
#pragma warning disable 0169
			static Delegate GetGetJustificationHandler ()
			{
				if (cb_getJustification == null)
					cb_getJustification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetJustification);
				return cb_getJustification;
			}
	
			static sbyte n_GetJustification (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Justification;
			}
#pragma warning restore 0169

			static Delegate cb_setJustification_B;
#pragma warning disable 0169
			static Delegate GetSetJustification_BHandler ()
			{
				if (cb_setJustification_B == null)
					cb_setJustification_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetJustification_B);
				return cb_setJustification_B;
			}
	
			static void n_SetJustification_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Justification = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Justification uses the same byte pattern as Bold, through getJustification and
			/// setJustification.
			/// </summary>
			public virtual unsafe sbyte Justification {
				[Register ("getJustification", "()B", "GetGetJustificationHandler")]
				get {
					const string __id = "getJustification.()B";
		
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				}
				[Register ("setJustification", "(B)V", "GetSetJustification_BHandler")]
				set {
					const string __id = "setJustification.(B)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					try {
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			static Delegate cb_getMode;
#pragma warning disable 0169
			static Delegate GetGetModeHandler ()
			{
				if (cb_getMode == null)
					cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, char>) n_GetMode);
				return cb_getMode;
			}
	
			/// <summary>
			/// char carries Java's 16-bit char (C in the signature) unchanged, with no encoding
			/// step.
			/// </summary>
			static char n_GetMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Mode;
			}
#pragma warning restore 0169

			static Delegate cb_setMode_C;
#pragma warning disable 0169
			static Delegate GetSetMode_CHandler ()
			{
				if (cb_setMode_C == null)
					cb_setMode_C = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, char>) n_SetMode_C);
				return cb_setMode_C;
			}
	
			static void n_SetMode_C (IntPtr jnienv, IntPtr native__this, char p0)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Mode = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Mode is the only char-typed attribute here, so it is read with
			/// InvokeVirtualCharMethod and written through a setter with signature (C)V.
			/// </summary>
			public virtual unsafe char Mode {
				[Register ("getMode", "()C", "GetGetModeHandler")]
				get {
					const string __id = "getMode.()C";
		
					var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
					return __rm;
				}
				[Register ("setMode", "(C)V", "GetSetMode_CHandler")]
				set {
					const string __id = "setMode.(C)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					try {
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			static Delegate cb_getText;
#pragma warning disable 0169
			static Delegate GetGetTextHandler ()
			{
				if (cb_getText == null)
					cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
				return cb_getText;
			}
	
			/// <summary>
			/// Java calls getText and gets back a handle. The managed byte[] from GetText is copied
			/// into a new Java byte array, and that array's handle is returned.
			/// </summary>
			static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetText ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns a managed copy of the Java array. Edits to the returned byte[] do not reach
			/// the Java object unless the array is passed back through SetText.
			/// </summary>
			[Register ("getText", "()[B", "GetGetTextHandler")]
			public virtual unsafe byte[] GetText ()
			{
				const string __id = "getText.()[B";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetArray copy the elements into a new byte[] and
					// release the local reference that getText returned.
					return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			static Delegate cb_setText_arrayB;
#pragma warning disable 0169
			static Delegate GetSetText_arrayBHandler ()
			{
				if (cb_setText_arrayB == null)
					cb_setText_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_arrayB);
				return cb_setText_arrayB;
			}
	
			/// <summary>
			/// Handles Java calls to setText. The Java array is copied into a managed byte[] and
			/// handed to SetText, then copied back so changes made on the managed side appear in
			/// the caller's Java array.
			/// </summary>
			static void n_SetText_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sybeno.Pclservice.PclService.TextObject __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService.TextObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the array reference still belongs to the Java caller.
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.SetText (p0);
				// Skipped for a null array, since there is nothing to copy back.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			[Register ("setText", "([B)V", "GetSetText_arrayBHandler")]
			public virtual unsafe void SetText (byte[] p0)
			{
				const string __id = "setText.([B)V";
				// Copies p0 into a new Java array, so the Java method works on that copy and not
				// on p0 itself.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// After the call, the Java array's contents are copied back into p0, so
					// changes made by setText appear in the caller's buffer. The local reference
					// is then deleted so the local-reference table does not grow. Both steps are
					// skipped when p0 is null.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Peer table for PclService$TextObject, used by every member and by the constructor
			/// below.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sybeno/pclservice/PclService$TextObject", typeof (TextObject));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sybeno.pclservice']/class[@name='PclService.TextObject']/constructor[@name='PclService.TextObject' and count(parameter)=7 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='char'] and parameter[5][@type='byte'] and parameter[6][@type='byte']]"
			[Register (".ctor", "(Lcom/sybeno/pclservice/PclService;[BBBCBB)V", "")]
			public unsafe TextObject (global::Com.Sybeno.Pclservice.PclService __self, byte[] p1, sbyte p2, sbyte p3, char p4, sbyte p5, sbyte p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Inner-class constructors take the outer instance as their first argument, so the
				// signature starts with the JNI name of the declaring type. With PclService mapped
				// to com/sybeno/pclservice/PclService, the key becomes
				// (Lcom/sybeno/pclservice/PclService;[BBBCBB)V, which matches the Register
				// attribute.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";[BBBCBB)V";
				// If a handle is already set, a Java object already exists for this instance, so a
				// second one is not created.
				if (Handle != IntPtr.Zero)
					return;
			
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					// Slot 0 is the outer PclService instance. A null __self is sent as a null
					// Java reference.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					// Slots 2 to 6 follow the signature order byte, byte, char, byte, byte.
					// Reordering them would send values to the wrong Java parameters.
					__args [2] = new JniArgumentValue (p2);
					__args [3] = new JniArgumentValue (p3);
					__args [4] = new JniArgumentValue (p4);
					__args [5] = new JniArgumentValue (p5);
					__args [6] = new JniArgumentValue (p6);

					// StartCreateInstance produces the Java object for the runtime type of this.
					// SetHandle binds this wrapper to it and takes over the local reference.
					// FinishCreateInstance then receives this, so the handle has to be set before
					// that call.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Copies any changes the Java constructor made to the text array back into p1,
					// then frees the temporary array reference. This runs even if construction
					// throws.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}
		}

		/// <summary>
		/// Binding for the Java inner thread class PclService$WaitThread. Apart from the peer
		/// plumbing it adds only a constructor, and everything else comes from Java.Lang.Thread.
		/// </summary>
		[global::Android.Runtime.Register ("com/sybeno/pclservice/PclService$WaitThread", DoNotGenerateAcw=true)]
		public class WaitThread : global::Java.Lang.Thread {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected WaitThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sybeno/pclservice/PclService$WaitThread", typeof (WaitThread));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sybeno.pclservice']/class[@name='PclService.WaitThread']/constructor[@name='PclService.WaitThread' and count(parameter)=3 and parameter[1][@type='PclService'] and parameter[2][@type='com.sybeno.pclservice.PclService'] and parameter[3][@type='PclUtilities']]"
			[Register (".ctor", "(Lcom/sybeno/pclservice/PclService;Lcom/sybeno/pclservice/PclService;Lcom/sybeno/pclutilities/PclUtilities;)V", "")]
			public unsafe WaitThread (global::Com.Sybeno.Pclservice.PclService __self, global::Com.Sybeno.Pclservice.PclService p1, global::Com.Sybeno.Pclutilities.PclUtilities p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same inner-class signature scheme as TextObject: the outer instance first, then
				// a PclService and a PclUtilities object.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/sybeno/pclservice/PclService;Lcom/sybeno/pclutilities/PclUtilities;)V";
				if (Handle != IntPtr.Zero)
					return;
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each reference argument is sent as its Java handle, or as a null reference when
				// the managed argument is null.
				__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);

				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}
		}
	}
}
