using System;
using Android.Runtime;
using Java.Interop;
using Com.Pax.Dal.Entity;
using Com.Pax.Dal.Memorycard;

namespace Com.Pax.Dal {
	/// <summary>
	/// <para>Icc card interface definition.</para>
	/// </summary>
	/// <remarks>
	/// <para>Icc card interface definition.</para>
	/// </remarks>
	/// <format type="text/csharp" />
	/// <format type="text/java" />
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']"
	[Register ("com/pax/dal/IIcc", DoNotGenerateAcw=true)]
	public partial interface IIcc : IJavaObject {

		/// <summary>
		/// <para>Access to ICCARD, returning the specific card instance of AT_24_CXX.  </para>
		/// </summary>
		/// <returns>
		///   <para>The card object instance of AT_24_CXX.</para>
		/// </returns>
		/// <remarks>
		///   <para>Access to ICCARD, returning the specific card instance of AT_24_CXX.  </para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='getCardAT24Cxx' and count(parameter)=0]"
		[Register ("getCardAT24Cxx", "()Lcom/pax/dal/memorycard/ICardAT24Cxx;", "GetGetCardAT24CxxHandler")]
		Com.Pax.Dal.Memorycard.ICardAT24Cxx CardAT24Cxx { get; }

		/// <summary>
		/// <para>Access to ICCARD, returning the specific card instance of AT_88_SC_102.  </para>
		/// </summary>
		/// <returns>
		///   <para>The card object instance of AT_88_SC_102.</para>
		/// </returns>
		/// <remarks>
		///   <para>Access to ICCARD, returning the specific card instance of AT_88_SC_102.  </para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='getCardAT88SC102' and count(parameter)=0]"
		[Register ("getCardAT88SC102", "()Lcom/pax/dal/memorycard/ICardAT88SC102;", "GetGetCardAT88SC102Handler")]
		Com.Pax.Dal.Memorycard.ICardAT88SC102 CardAT88SC102 { get; }

		/// <summary>
		/// <para>Access to ICCARD, returning the specific card instance of AT_88_SC_153.  </para>
		/// </summary>
		/// <returns>
		///   <para>The card object instance of AT_88_SC_153.</para>
		/// </returns>
		/// <remarks>
		///   <para>Access to ICCARD, returning the specific card instance of AT_88_SC_153. </para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='getCardAT88SC153' and count(parameter)=0]"
		[Register ("getCardAT88SC153", "()Lcom/pax/dal/memorycard/ICardAT88SC153;", "GetGetCardAT88SC153Handler")]
		Com.Pax.Dal.Memorycard.ICardAT88SC153 CardAT88SC153 { get; }

		/// <summary>
		/// <para>Access to ICCARD, returning the specific card instance of AT_88_SC_1608.  </para>
		/// </summary>
		/// <returns>
		///   <para>The card object instance of AT_88_SC_1608.</para>
		/// </returns>
		/// <remarks>
		///   <para>Access to ICCARD, returning the specific card instance of AT_88_SC_1608.  </para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='getCardAT88SC1608' and count(parameter)=0]"
		[Register ("getCardAT88SC1608", "()Lcom/pax/dal/memorycard/ICardAT88SC1608;", "GetGetCardAT88SC1608Handler")]
		Com.Pax.Dal.Memorycard.ICardAT88SC1608 CardAT88SC1608 { get; }

		/// <summary>
		/// <para>Access to ICCARD, returning the specific card instance of SLE_4428.  </para>
		/// </summary>
		/// <returns>
		///   <para>The card object instance of SLE_4428.</para>
		/// </returns>
		/// <remarks>
		///   <para>Access to ICCARD, returning the specific card instance of SLE_4428.  </para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='getCardSle4428' and count(parameter)=0]"
		[Register ("getCardSle4428", "()Lcom/pax/dal/memorycard/ICardSle4428;", "GetGetCardSle4428Handler")]
		Com.Pax.Dal.Memorycard.ICardSle4428 CardSle4428 { get; }

		/// <summary>
		/// <para>Access to ICCARD, returning the specific card instance of SLE_4442.  </para>
		/// </summary>
		/// <returns>
		///   <para>The card object instance of SLE_4442.</para>
		/// </returns>
		/// <remarks>
		///   <para>Access to ICCARD, returning the specific card instance of SLE_4442.  </para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='getCardSle4442' and count(parameter)=0]"
		[Register ("getCardSle4442", "()Lcom/pax/dal/memorycard/ICardSle4442;", "GetGetCardSle4442Handler")]
		Com.Pax.Dal.Memorycard.ICardSle4442 CardSle4442 { get; }

		/// <summary>
		/// <para>Automatic response time extension interface, some operations will issue the card command until the card response one byte, the default will fail this time.
		///  </para>
		/// </summary>
		/// <remarks>
		///   <para>Automatic response time extension interface, some operations will issue the card  command until the card response one byte, the default will fail this time.<br />
		///  </para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='autoResp' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='boolean']]"
		[Register ("autoResp", "(BZ)V", "GetAutoResp_BZHandler")]
		void AutoResp (sbyte p0, bool p1);

		/// <summary>
		/// <para>Close the card operation port, this method will release the resources used by this port directly or indirectly (for example, release the current occupied serial port).
		///  </para>
		/// </summary>
		/// <remarks>
		///   <para>Close the card operation port, this method will release the resources used by this port directly or indirectly (for example, release the current occupied serial port).<br />
		///  </para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='close' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("close", "(B)V", "GetClose_BHandler")]
		void Close (sbyte p0);

		/// <summary>
		/// <para>IC card detection (card slot detection). Detects whether the card slot card exists.  </para>
		/// </summary>
		/// <returns>
		///   <para>true if come true, false otherwise.</para>
		/// </returns>
		/// <remarks>
		///   <para>IC card detection (card slot detection). Detects whether the card slot card exists.  </para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='detect' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("detect", "(B)Z", "GetDetect_BHandler")]
		bool Detect (sbyte p0);

		/// <summary>
		/// <para>Contact card start operation service, in accordance with EMVL1 description. If the time to switch between cards is too long, you can actively call the interface Card activation before the operation needs to be initialized.
		///  </para>
		/// </summary>
		/// <returns>
		///   <para>The response message after the card is powered on.</para>
		/// </returns>
		/// <remarks>
		///   <para>Contact card start operation service, in accordance with EMVL1 description. If the time to switch between cards is too long, you can actively call the interface Card activation before the operation needs to be initialized.<br />
		///  </para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='init' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("init", "(B)[B", "GetInit_BHandler")]
		byte[] Init (sbyte p0);

		/// <summary>
		/// <para>Send an APDU instruction to an integrated circuit card.</para>
		/// </summary>
		/// <param name="p0">ICC card slot can be taken: 0 -  CPU_SLOT, 1 - IFM1_SLOT, 2 - IFM2_SLOT, 3 - IFM3_SLOT, just set as 0 on P90.</param>
		/// <param name="p1">Data to be sent.</param>
		/// <returns>
		///   <para>.Response data</para>
		/// </returns>
		/// <remarks>
		///   <para>Send an APDU instruction to an integrated circuit card.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='isoCommand' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("isoCommand", "(B[B)[B", "GetIsoCommand_BarrayBHandler")]
		byte[] IsoCommand (sbyte p0, byte[] p1);

		/// <summary>
		/// <para>Send an APDU instruction to an integrated circuit card.</para>
		/// </summary>
		/// <param name="p0">Ticket number, the range of values is 0-127, the use of the caller to define it by itself</param>
		/// <param name="p1">APDU send structure</param>
		/// <returns>
		///   <para>APDU response structure.</para>
		/// </returns>
		/// <remarks>
		///   <para>Send an APDU instruction to an integrated circuit card.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='isoCommandByApdu' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='com.pax.dal.entity.ApduSendInfo']]"
		[Register ("isoCommandByApdu", "(BLcom/pax/dal/entity/ApduSendInfo;)Lcom/pax/dal/entity/ApduRespInfo;", "GetIsoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_Handler")]
		Com.Pax.Dal.Entity.ApduRespInfo IsoCommandByApdu (sbyte p0, Com.Pax.Dal.Entity.ApduSendInfo p1);

		/// <summary>
		/// <para>IC card light control. Control the state of the light.</para>
		/// </summary>
		/// <remarks>
		///   <para>IC card light control. Control the state of the light.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIcc']/method[@name='light' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("light", "(Z)V", "GetLight_ZHandler")]
		void Light (bool p0);

	}

	/// <summary>
	/// Wraps an existing Java object implementing com.pax.dal.IIcc. Each member resolves its Java
	/// method on first use and forwards the call.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/pax/dal/IIcc", DoNotGenerateAcw=true)]
	internal class IIccInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IIcc {
		/// <summary>
		/// Keyed on the Java interface name. java_class_ref is used only for the type check in
		/// Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IIcc", typeof (IIccInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's runtime class, so that lookups against class_ref find the
		/// implementing methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Pax.Dal.IIcc GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle that is not an IIcc throws
		/// InvalidCastException, and no wrapper is created for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IIcc"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference exactly once. class_ref is zeroed, so a repeated
		/// Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one before release. Local references
		/// stop being valid when the current JNI frame returns, but class_ref is needed on every
		/// later call.
		/// </summary>
		public IIccInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCardAT24Cxx;
#pragma warning disable 0169
		/// <summary>
		/// Each callback delegate is built once and cached in a static field. It then stays
		/// reachable while Java holds it.
		/// </summary>
		static Delegate GetGetCardAT24CxxHandler ()
		{
			if (cb_getCardAT24Cxx == null)
				cb_getCardAT24Cxx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardAT24Cxx);
			return cb_getCardAT24Cxx;
		}

		/// <summary>
		/// Called from Java with a borrowed reference to the receiver. The result is handed back to
		/// Java as a local JNI handle.
		/// </summary>
		static IntPtr n_GetCardAT24Cxx (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CardAT24Cxx);
		}
#pragma warning restore 0169

		IntPtr id_getCardAT24Cxx;
		public unsafe global::Com.Pax.Dal.Memorycard.ICardAT24Cxx CardAT24Cxx {
			get {
				// The method ID is cached per instance after the first lookup. Zero means not yet
				// resolved.
				if (id_getCardAT24Cxx == IntPtr.Zero)
					id_getCardAT24Cxx = JNIEnv.GetMethodID (class_ref, "getCardAT24Cxx", "()Lcom/pax/dal/memorycard/ICardAT24Cxx;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets the wrapper
				// take it over and release it. A null Java return yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT24Cxx> (JNIEnv.CallObjectMethod (Handle, id_getCardAT24Cxx), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCardAT88SC102;
#pragma warning disable 0169
		static Delegate GetGetCardAT88SC102Handler ()
		{
			if (cb_getCardAT88SC102 == null)
				cb_getCardAT88SC102 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardAT88SC102);
			return cb_getCardAT88SC102;
		}

		static IntPtr n_GetCardAT88SC102 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CardAT88SC102);
		}
#pragma warning restore 0169

		IntPtr id_getCardAT88SC102;
		public unsafe global::Com.Pax.Dal.Memorycard.ICardAT88SC102 CardAT88SC102 {
			get {
				if (id_getCardAT88SC102 == IntPtr.Zero)
					id_getCardAT88SC102 = JNIEnv.GetMethodID (class_ref, "getCardAT88SC102", "()Lcom/pax/dal/memorycard/ICardAT88SC102;");
				// Same ownership rule as CardAT24Cxx: the returned local reference is taken over
				// by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (JNIEnv.CallObjectMethod (Handle, id_getCardAT88SC102), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCardAT88SC153;
#pragma warning disable 0169
		static Delegate GetGetCardAT88SC153Handler ()
		{
			if (cb_getCardAT88SC153 == null)
				cb_getCardAT88SC153 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardAT88SC153);
			return cb_getCardAT88SC153;
		}

		static IntPtr n_GetCardAT88SC153 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CardAT88SC153);
		}
#pragma warning restore 0169

		IntPtr id_getCardAT88SC153;
		public unsafe global::Com.Pax.Dal.Memorycard.ICardAT88SC153 CardAT88SC153 {
			get {
				if (id_getCardAT88SC153 == IntPtr.Zero)
					id_getCardAT88SC153 = JNIEnv.GetMethodID (class_ref, "getCardAT88SC153", "()Lcom/pax/dal/memorycard/ICardAT88SC153;");
				// Same ownership rule as CardAT24Cxx: the returned local reference is taken over
				// by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (JNIEnv.CallObjectMethod (Handle, id_getCardAT88SC153), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCardAT88SC1608;
#pragma warning disable 0169
		static Delegate GetGetCardAT88SC1608Handler ()
		{
			if (cb_getCardAT88SC1608 == null)
				cb_getCardAT88SC1608 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardAT88SC1608);
			return cb_getCardAT88SC1608;
		}

		static IntPtr n_GetCardAT88SC1608 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CardAT88SC1608);
		}
#pragma warning restore 0169

		IntPtr id_getCardAT88SC1608;
		public unsafe global::Com.Pax.Dal.Memorycard.ICardAT88SC1608 CardAT88SC1608 {
			get {
				if (id_getCardAT88SC1608 == IntPtr.Zero)
					id_getCardAT88SC1608 = JNIEnv.GetMethodID (class_ref, "getCardAT88SC1608", "()Lcom/pax/dal/memorycard/ICardAT88SC1608;");
				// Same ownership rule as CardAT24Cxx: the returned local reference is taken over
				// by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC1608> (JNIEnv.CallObjectMethod (Handle, id_getCardAT88SC1608), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCardSle4428;
#pragma warning disable 0169
		static Delegate GetGetCardSle4428Handler ()
		{
			if (cb_getCardSle4428 == null)
				cb_getCardSle4428 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardSle4428);
			return cb_getCardSle4428;
		}

		static IntPtr n_GetCardSle4428 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CardSle4428);
		}
#pragma warning restore 0169

		IntPtr id_getCardSle4428;
		public unsafe global::Com.Pax.Dal.Memorycard.ICardSle4428 CardSle4428 {
			get {
				if (id_getCardSle4428 == IntPtr.Zero)
					id_getCardSle4428 = JNIEnv.GetMethodID (class_ref, "getCardSle4428", "()Lcom/pax/dal/memorycard/ICardSle4428;");
				// Same ownership rule as CardAT24Cxx: the returned local reference is taken over
				// by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (JNIEnv.CallObjectMethod (Handle, id_getCardSle4428), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCardSle4442;
#pragma warning disable 0169
		static Delegate GetGetCardSle4442Handler ()
		{
			if (cb_getCardSle4442 == null)
				cb_getCardSle4442 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardSle4442);
			return cb_getCardSle4442;
		}

		static IntPtr n_GetCardSle4442 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CardSle4442);
		}
#pragma warning restore 0169

		IntPtr id_getCardSle4442;
		public unsafe global::Com.Pax.Dal.Memorycard.ICardSle4442 CardSle4442 {
			get {
				if (id_getCardSle4442 == IntPtr.Zero)
					id_getCardSle4442 = JNIEnv.GetMethodID (class_ref, "getCardSle4442", "()Lcom/pax/dal/memorycard/ICardSle4442;");
				// Same ownership rule as CardAT24Cxx: the returned local reference is taken over
				// by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (JNIEnv.CallObjectMethod (Handle, id_getCardSle4442), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_autoResp_BZ;
#pragma warning disable 0169
		static Delegate GetAutoResp_BZHandler ()
		{
			if (cb_autoResp_BZ == null)
				cb_autoResp_BZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, bool>) n_AutoResp_BZ);
			return cb_autoResp_BZ;
		}

		/// <summary>
		/// The sbyte and bool arguments arrive as JNI primitives and need no conversion. Only the
		/// receiver needs wrapping.
		/// </summary>
		static void n_AutoResp_BZ (IntPtr jnienv, IntPtr native__this, sbyte p0, bool p1)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoResp (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_autoResp_BZ;
		public unsafe void AutoResp (sbyte p0, bool p1)
		{
			if (id_autoResp_BZ == IntPtr.Zero)
				id_autoResp_BZ = JNIEnv.GetMethodID (class_ref, "autoResp", "(BZ)V");
			// The argument block lives on the stack and is gone when the method returns. Its order
			// must follow the "(BZ)V" signature: byte first, then boolean.
			JValue* __args = stackalloc JValue [2];
			// A Java byte is signed, so values above 127 must be passed as negative sbyte. For
			// example, 0x80 is passed as -128.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_autoResp_BZ, __args);
		}

		static Delegate cb_close_B;
#pragma warning disable 0169
		static Delegate GetClose_BHandler ()
		{
			if (cb_close_B == null)
				cb_close_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_Close_B);
			return cb_close_B;
		}

		static void n_Close_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close (p0);
		}
#pragma warning restore 0169

		IntPtr id_close_B;
		public unsafe void Close (sbyte p0)
		{
			if (id_close_B == IntPtr.Zero)
				id_close_B = JNIEnv.GetMethodID (class_ref, "close", "(B)V");
			// A single byte argument, matching "(B)V". For slot-style values, 0 to 127 pass
			// through unchanged.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_close_B, __args);
		}

		static Delegate cb_detect_B;
#pragma warning disable 0169
		static Delegate GetDetect_BHandler ()
		{
			if (cb_detect_B == null)
				cb_detect_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, bool>) n_Detect_B);
			return cb_detect_B;
		}

		static bool n_Detect_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Detect (p0);
		}
#pragma warning restore 0169

		IntPtr id_detect_B;
		public unsafe bool Detect (sbyte p0)
		{
			if (id_detect_B == IntPtr.Zero)
				id_detect_B = JNIEnv.GetMethodID (class_ref, "detect", "(B)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java boolean result is returned directly. No reference is involved, so nothing
			// needs releasing.
			return JNIEnv.CallBooleanMethod (Handle, id_detect_B, __args);
		}

		static Delegate cb_init_B;
#pragma warning disable 0169
		static Delegate GetInit_BHandler ()
		{
			if (cb_init_B == null)
				cb_init_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_Init_B);
			return cb_init_B;
		}

		static IntPtr n_Init_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java byte array, which is returned to Java
			// as a local reference.
			return JNIEnv.NewArray (__this.Init (p0));
		}
#pragma warning restore 0169

		IntPtr id_init_B;
		public unsafe byte[] Init (sbyte p0)
		{
			if (id_init_B == IntPtr.Zero)
				id_init_B = JNIEnv.GetMethodID (class_ref, "init", "(B)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned Java array is copied into a new managed byte[] and its local reference
			// released. The bits are kept as they are, so a Java -1 reads as 255.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_init_B, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_isoCommand_BarrayB;
#pragma warning disable 0169
		static Delegate GetIsoCommand_BarrayBHandler ()
		{
			if (cb_isoCommand_BarrayB == null)
				cb_isoCommand_BarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_IsoCommand_BarrayB);
			return cb_isoCommand_BarrayB;
		}

		static IntPtr n_IsoCommand_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument array is borrowed from Java and copied into a managed array. The Java
			// array itself is not owned here.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.IsoCommand (p0, p1));
			// Copies the managed array back into the Java argument array after the call. Changes
			// the implementation made to p1 are then visible to the Java caller. This is skipped
			// when Java passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isoCommand_BarrayB;
		public unsafe byte[] IsoCommand (sbyte p0, byte[] p1)
		{
			if (id_isoCommand_BarrayB == IntPtr.Zero)
				id_isoCommand_BarrayB = JNIEnv.GetMethodID (class_ref, "isoCommand", "(B[B)[B");
			// p1 is copied into a new Java array. The Java method works on that copy, not on the
			// managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The call must finish before the copy-back below, which reads whatever the Java
			// method left in its argument array.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_isoCommand_BarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p1 != null) {
				// Writes any in-place changes from the Java side back into the caller's array. The
				// temporary Java array is then released. The length of p1 is unchanged.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_;
#pragma warning disable 0169
		static Delegate GetIsoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_Handler ()
		{
			if (cb_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_ == null)
				cb_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_IsoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_);
			return cb_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_;
		}

		static IntPtr n_IsoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request object is borrowed from Java. A null reference yields a null p1.
			global::Com.Pax.Dal.Entity.ApduSendInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduSendInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The response is returned to Java as a local handle. The receiver reference stays
			// owned by Java.
			var __ret = JNIEnv.ToLocalJniHandle (__this.IsoCommandByApdu (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_;
		public unsafe global::Com.Pax.Dal.Entity.ApduRespInfo IsoCommandByApdu (sbyte p0, global::Com.Pax.Dal.Entity.ApduSendInfo p1)
		{
			if (id_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_ == IntPtr.Zero)
				id_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_ = JNIEnv.GetMethodID (class_ref, "isoCommandByApdu", "(BLcom/pax/dal/entity/ApduSendInfo;)Lcom/pax/dal/entity/ApduRespInfo;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null request is sent to Java as a null reference. Otherwise the existing peer
			// handle is passed without copying the object.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The Java response arrives as a local reference, and the wrapper takes it over. A
			// null response yields null.
			global::Com.Pax.Dal.Entity.ApduRespInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduRespInfo> (JNIEnv.CallObjectMethod (Handle, id_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_light_Z;
#pragma warning disable 0169
		static Delegate GetLight_ZHandler ()
		{
			if (cb_light_Z == null)
				cb_light_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Light_Z);
			return cb_light_Z;
		}

		/// <summary>
		/// The boolean arrives as a JNI primitive. Only the receiver needs wrapping before
		/// forwarding.
		/// </summary>
		static void n_Light_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Pax.Dal.IIcc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Light (p0);
		}
#pragma warning restore 0169

		IntPtr id_light_Z;
		public unsafe void Light (bool p0)
		{
			if (id_light_Z == IntPtr.Zero)
				id_light_Z = JNIEnv.GetMethodID (class_ref, "light", "(Z)V");
			// One boolean argument, matching "(Z)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_light_Z, __args);
		}

	}

}
