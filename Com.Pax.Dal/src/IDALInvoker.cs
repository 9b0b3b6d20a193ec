/*
 * Wraps a Java object that implements com.pax.dal.IDAL so managed code can call it through the
 * Com.Pax.Dal.IDAL interface, and also lets Java call into a managed IDAL through static
 * callbacks. The constructor first checks that the handle is an IDAL instance. It then keeps a
 * global reference to the object's runtime class, which every property getter and Get method uses
 * to look up and cache its JNI method ID on first use. Each member calls its Java method through
 * JNIEnv.CallObjectMethod and wraps the returned local reference with GetObject, which takes
 * ownership of it. The static n_ methods work in the opposite direction, and their Get...Handler
 * methods build each delegate once and keep it in a static cb_ field; Dispose releases the class
 * global reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDAL']"
	[Register ("com/pax/dal/IDAL", DoNotGenerateAcw=true)]
	internal class IDALInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IDAL {

		/// <summary>
		/// Binds the JNI type name com/pax/dal/IDAL to this invoker type. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from this one static instance, so it is
		/// created once for the class rather than once per wrapped object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IDAL", typeof (IDALInvoker));

		/// <summary>
		/// JNI reference to the IDAL interface class itself, not to the object's concrete class.
		/// Validate uses it for the instance-of check, while method lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so the base works with the
		/// same com/pax/dal/IDAL binding as the static helpers here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is set in the
		/// constructor and released in Dispose, and every GetMethodID call below resolves method
		/// IDs against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports class_ref to the Java.Lang.Object base as the threshold class, which is the same
		/// class the cached method IDs are looked up on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// ManagedPeerType comes from the shared members, so with the typeof passed at construction
		/// this reports IDALInvoker as the threshold managed type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw JNI handle as an IDAL, with transfer deciding whether the wrapper takes over
		/// the handle's reference. The new modifier hides the inherited static GetObject name.
		/// </summary>
		public static new global::Com.Pax.Dal.IDAL GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument expression of the base constructor, so a handle of the wrong Java
		/// type is rejected before the base object is built or takes ownership of the reference.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the IDAL interface class, so an instance of any Java class
			// implementing it passes. For any other instance the exception message names the
			// actual Java class, which shows what was passed in.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IDAL"));
			// Returns the handle unchanged so it can go straight on to the base constructor.
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before base disposal releases the object's own
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Guarding on zero, and clearing the field just after, means a repeated Dispose
			// deletes the global reference only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs after class_ref has been cleared, whether disposing is true or
			// false.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base-constructor argument. Once the base holds the
		/// handle, the body resolves the concrete class of the wrapped object.
		/// </summary>
		public IDALInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame and so cannot be kept in a field across calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference lets class_ref outlive this call, so later
			// getters can use it from any thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for the Java-to-managed getCardReaderHelper callback, shared by all
		/// instances. It stays null until GetGetCardReaderHelperHandler first runs.
		/// </summary>
		static Delegate cb_getCardReaderHelper;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetCardReaderHelper on the first request and returns the
		/// stored one afterwards. JNINativeWrapper.CreateDelegate wraps the target with the
		/// runtime's exception handling for calls that arrive from Java.
		/// </summary>
		static Delegate GetGetCardReaderHelperHandler ()
		{
			if (cb_getCardReaderHelper == null)
				cb_getCardReaderHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardReaderHelper);
			return cb_getCardReaderHelper;
		}

		/// <summary>
		/// Entry point that Java reaches when it calls getCardReaderHelper on an object whose
		/// implementation is managed. jnienv is the calling thread's JNI environment and
		/// native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetCardReaderHelper (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because Java still owns native__this. The lookup only finds the
			// managed IDAL already tied to that Java object.
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property and gives Java a new local reference to the result. A
			// null result becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.CardReaderHelper);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, one per invoker instance; a value of zero means getCardReaderHelper has
		/// not been looked up yet.
		/// </summary>
		IntPtr id_getCardReaderHelper;
		/// <summary>
		/// Managed-to-Java direction. The returned helper is not cached, so every read makes a
		/// fresh Java getCardReaderHelper call on the wrapped object.
		/// </summary>
		public global::Com.Pax.Dal.ICardReaderHelper CardReaderHelper {
			get {
				// The signature ()Lcom/pax/dal/ICardReaderHelper; means no arguments and an
				// ICardReaderHelper return. It must match the Java declaration exactly, or
				// GetMethodID fails.
				if (id_getCardReaderHelper == IntPtr.Zero)
					id_getCardReaderHelper = JNIEnv.GetMethodID (class_ref, "getCardReaderHelper", "()Lcom/pax/dal/ICardReaderHelper;");
				// CallObjectMethod returns a local reference that GetObject takes over with
				// TransferLocalRef, so no DeleteLocalRef is needed here. A Java null comes back as
				// IntPtr.Zero and gives a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ICardReaderHelper> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCardReaderHelper), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static callback slot for getCashDrawer, filled lazily by GetGetCashDrawerHandler in the
		/// same way as the card reader handler above.
		/// </summary>
		static Delegate cb_getCashDrawer;
#pragma warning disable 0169
		static Delegate GetGetCashDrawerHandler ()
		{
			if (cb_getCashDrawer == null)
				cb_getCashDrawer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCashDrawer);
			return cb_getCashDrawer;
		}

		/// <summary>
		/// Finds the managed IDAL for the Java receiver and returns its CashDrawer to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetCashDrawer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CashDrawer);
		}
#pragma warning restore 0169

		IntPtr id_getCashDrawer;
		/// <summary>
		/// Each read makes a Java getCashDrawer call. The method ID is fetched from class_ref on
		/// the first read and reused after that.
		/// </summary>
		public global::Com.Pax.Dal.ICashDrawer CashDrawer {
			get {
				if (id_getCashDrawer == IntPtr.Zero)
					id_getCashDrawer = JNIEnv.GetMethodID (class_ref, "getCashDrawer", "()Lcom/pax/dal/ICashDrawer;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ICashDrawer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCashDrawer), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback slot for getCommManager. The Func shape, two IntPtrs in and one IntPtr out,
		/// matches a Java method with no parameters that returns an object.
		/// </summary>
		static Delegate cb_getCommManager;
#pragma warning disable 0169
		static Delegate GetGetCommManagerHandler ()
		{
			if (cb_getCommManager == null)
				cb_getCommManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommManager);
			return cb_getCommManager;
		}

		static IntPtr n_GetCommManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CommManager);
		}
#pragma warning restore 0169

		IntPtr id_getCommManager;
		/// <summary>
		/// The return type IDalCommManager must agree with com/pax/dal/IDalCommManager in the JNI
		/// signature below; changing one without the other breaks the wrapping or the lookup.
		/// </summary>
		public global::Com.Pax.Dal.IDalCommManager CommManager {
			get {
				if (id_getCommManager == IntPtr.Zero)
					id_getCommManager = JNIEnv.GetMethodID (class_ref, "getCommManager", "()Lcom/pax/dal/IDalCommManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDalCommManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCommManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDeviceInfo;
#pragma warning disable 0169
		static Delegate GetGetDeviceInfoHandler ()
		{
			if (cb_getDeviceInfo == null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		/// <summary>
		/// Java-side getDeviceInfo on a managed implementation lands here and returns the managed
		/// DeviceInfo as a local handle.
		/// </summary>
		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceInfo;
		/// <summary>
		/// The first read caches id_getDeviceInfo; every read then calls getDeviceInfo and wraps
		/// the local reference it returns.
		/// </summary>
		public global::Com.Pax.Dal.IDeviceInfo DeviceInfo {
			get {
				if (id_getDeviceInfo == IntPtr.Zero)
					id_getDeviceInfo = JNIEnv.GetMethodID (class_ref, "getDeviceInfo", "()Lcom/pax/dal/IDeviceInfo;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDeviceInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDeviceInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIDReader;
#pragma warning disable 0169
		static Delegate GetGetIDReaderHandler ()
		{
			if (cb_getIDReader == null)
				cb_getIDReader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIDReader);
			return cb_getIDReader;
		}

		/// <summary>
		/// Callback for Java calls to getIDReader; it follows the same receiver lookup and return
		/// conversion as the other parameterless callbacks.
		/// </summary>
		static IntPtr n_GetIDReader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IDReader);
		}
#pragma warning restore 0169

		IntPtr id_getIDReader;
		/// <summary>
		/// If Java getIDReader returns null, this property yields a null IIDReader rather than
		/// throwing.
		/// </summary>
		public global::Com.Pax.Dal.IIDReader IDReader {
			get {
				if (id_getIDReader == IntPtr.Zero)
					id_getIDReader = JNIEnv.GetMethodID (class_ref, "getIDReader", "()Lcom/pax/dal/IIDReader;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIDReader> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIDReader), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIPuk;
#pragma warning disable 0169
		static Delegate GetGetIPukHandler ()
		{
			if (cb_getIPuk == null)
				cb_getIPuk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIPuk);
			return cb_getIPuk;
		}

		/// <summary>
		/// Returns the managed IPuk property to Java when Java calls getIPuk on a managed
		/// implementation.
		/// </summary>
		static IntPtr n_GetIPuk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IPuk);
		}
#pragma warning restore 0169

		IntPtr id_getIPuk;
		/// <summary>
		/// IPuk and Puk below both produce an IPuk, but they call two distinct Java methods,
		/// getIPuk and getPuk, each with its own cached method ID.
		/// </summary>
		public global::Com.Pax.Dal.IPuk IPuk {
			get {
				if (id_getIPuk == IntPtr.Zero)
					id_getIPuk = JNIEnv.GetMethodID (class_ref, "getIPuk", "()Lcom/pax/dal/IPuk;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPuk> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIPuk), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getISle4442;
#pragma warning disable 0169
		static Delegate GetGetISle4442Handler ()
		{
			if (cb_getISle4442 == null)
				cb_getISle4442 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetISle4442);
			return cb_getISle4442;
		}

		/// <summary>
		/// Serves Java calls to getISle4442 by reading the managed ISle4442 property.
		/// </summary>
		static IntPtr n_GetISle4442 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ISle4442);
		}
#pragma warning restore 0169

		IntPtr id_getISle4442;
		/// <summary>
		/// ISle4442 and Sle4442 are likewise separate Java methods, getISle4442 and getSle4442,
		/// that return the same interface type.
		/// </summary>
		public global::Com.Pax.Dal.ISle4442 ISle4442 {
			get {
				if (id_getISle4442 == IntPtr.Zero)
					id_getISle4442 = JNIEnv.GetMethodID (class_ref, "getISle4442", "()Lcom/pax/dal/ISle4442;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getISle4442), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIcc;
#pragma warning disable 0169
		static Delegate GetGetIccHandler ()
		{
			if (cb_getIcc == null)
				cb_getIcc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcc);
			return cb_getIcc;
		}

		static IntPtr n_GetIcc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Icc);
		}
#pragma warning restore 0169

		IntPtr id_getIcc;
		/// <summary>
		/// Calls Java getIcc and wraps the result as IIcc, caching the method ID in id_getIcc after
		/// the first read.
		/// </summary>
		public global::Com.Pax.Dal.IIcc Icc {
			get {
				if (id_getIcc == IntPtr.Zero)
					id_getIcc = JNIEnv.GetMethodID (class_ref, "getIcc", "()Lcom/pax/dal/IIcc;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIcc> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIcc), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKeyBoard;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getKeyBoard callback delegate once and then hands back the same instance on
		/// later calls.
		/// </summary>
		static Delegate GetGetKeyBoardHandler ()
		{
			if (cb_getKeyBoard == null)
				cb_getKeyBoard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyBoard);
			return cb_getKeyBoard;
		}

		static IntPtr n_GetKeyBoard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KeyBoard);
		}
#pragma warning restore 0169

		IntPtr id_getKeyBoard;
		/// <summary>
		/// Calls Java getKeyBoard on the wrapped object each time it is read.
		/// </summary>
		public global::Com.Pax.Dal.IKeyBoard KeyBoard {
			get {
				if (id_getKeyBoard == IntPtr.Zero)
					id_getKeyBoard = JNIEnv.GetMethodID (class_ref, "getKeyBoard", "()Lcom/pax/dal/IKeyBoard;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IKeyBoard> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeyBoard), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMag;
#pragma warning disable 0169
		static Delegate GetGetMagHandler ()
		{
			if (cb_getMag == null)
				cb_getMag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMag);
			return cb_getMag;
		}

		static IntPtr n_GetMag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Mag);
		}
#pragma warning restore 0169

		IntPtr id_getMag;
		/// <summary>
		/// Calls Java getMag; a Java null result gives a null IMag.
		/// </summary>
		public global::Com.Pax.Dal.IMag Mag {
			get {
				if (id_getMag == IntPtr.Zero)
					id_getMag = JNIEnv.GetMethodID (class_ref, "getMag", "()Lcom/pax/dal/IMag;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IMag> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMag), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPedTrSys;
#pragma warning disable 0169
		static Delegate GetGetPedTrSysHandler ()
		{
			if (cb_getPedTrSys == null)
				cb_getPedTrSys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPedTrSys);
			return cb_getPedTrSys;
		}

		static IntPtr n_GetPedTrSys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PedTrSys);
		}
#pragma warning restore 0169

		IntPtr id_getPedTrSys;
		/// <summary>
		/// Calls Java getPedTrSys and wraps the returned local reference as IPedTrSys.
		/// </summary>
		public global::Com.Pax.Dal.IPedTrSys PedTrSys {
			get {
				if (id_getPedTrSys == IntPtr.Zero)
					id_getPedTrSys = JNIEnv.GetMethodID (class_ref, "getPedTrSys", "()Lcom/pax/dal/IPedTrSys;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedTrSys> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPedTrSys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPrinter;
#pragma warning disable 0169
		static Delegate GetGetPrinterHandler ()
		{
			if (cb_getPrinter == null)
				cb_getPrinter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinter);
			return cb_getPrinter;
		}

		static IntPtr n_GetPrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Printer);
		}
#pragma warning restore 0169

		IntPtr id_getPrinter;
		/// <summary>
		/// Calls Java getPrinter on every read, looking up the method ID only on the first.
		/// </summary>
		public global::Com.Pax.Dal.IPrinter Printer {
			get {
				if (id_getPrinter == IntPtr.Zero)
					id_getPrinter = JNIEnv.GetMethodID (class_ref, "getPrinter", "()Lcom/pax/dal/IPrinter;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPrinter> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPrinter), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPuk;
#pragma warning disable 0169
		static Delegate GetGetPukHandler ()
		{
			if (cb_getPuk == null)
				cb_getPuk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPuk);
			return cb_getPuk;
		}

		static IntPtr n_GetPuk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Puk);
		}
#pragma warning restore 0169

		IntPtr id_getPuk;
		/// <summary>
		/// Uses id_getPuk, which is kept apart from id_getIPuk so the two lookups never overwrite
		/// each other.
		/// </summary>
		public global::Com.Pax.Dal.IPuk Puk {
			get {
				if (id_getPuk == IntPtr.Zero)
					id_getPuk = JNIEnv.GetMethodID (class_ref, "getPuk", "()Lcom/pax/dal/IPuk;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPuk> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPuk), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getScanCodec;
#pragma warning disable 0169
		static Delegate GetGetScanCodecHandler ()
		{
			if (cb_getScanCodec == null)
				cb_getScanCodec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScanCodec);
			return cb_getScanCodec;
		}

		static IntPtr n_GetScanCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScanCodec);
		}
#pragma warning restore 0169

		IntPtr id_getScanCodec;
		/// <summary>
		/// Calls Java getScanCodec and wraps the result as IScanCodec.
		/// </summary>
		public global::Com.Pax.Dal.IScanCodec ScanCodec {
			get {
				if (id_getScanCodec == IntPtr.Zero)
					id_getScanCodec = JNIEnv.GetMethodID (class_ref, "getScanCodec", "()Lcom/pax/dal/IScanCodec;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanCodec> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getScanCodec), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSignPad;
#pragma warning disable 0169
		static Delegate GetGetSignPadHandler ()
		{
			if (cb_getSignPad == null)
				cb_getSignPad = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignPad);
			return cb_getSignPad;
		}

		static IntPtr n_GetSignPad (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignPad);
		}
#pragma warning restore 0169

		IntPtr id_getSignPad;
		/// <summary>
		/// Calls Java getSignPad; the returned local reference is owned by the new wrapper.
		/// </summary>
		public global::Com.Pax.Dal.ISignPad SignPad {
			get {
				if (id_getSignPad == IntPtr.Zero)
					id_getSignPad = JNIEnv.GetMethodID (class_ref, "getSignPad", "()Lcom/pax/dal/ISignPad;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISignPad> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSignPad), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSle4442;
#pragma warning disable 0169
		static Delegate GetGetSle4442Handler ()
		{
			if (cb_getSle4442 == null)
				cb_getSle4442 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSle4442);
			return cb_getSle4442;
		}

		static IntPtr n_GetSle4442 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Sle4442);
		}
#pragma warning restore 0169

		IntPtr id_getSle4442;
		/// <summary>
		/// Calls Java getSle4442, which is distinct from the getISle4442 call made by ISle4442.
		/// </summary>
		public global::Com.Pax.Dal.ISle4442 Sle4442 {
			get {
				if (id_getSle4442 == IntPtr.Zero)
					id_getSle4442 = JNIEnv.GetMethodID (class_ref, "getSle4442", "()Lcom/pax/dal/ISle4442;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSle4442), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSys;
#pragma warning disable 0169
		static Delegate GetGetSysHandler ()
		{
			if (cb_getSys == null)
				cb_getSys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSys);
			return cb_getSys;
		}

		static IntPtr n_GetSys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Sys);
		}
#pragma warning restore 0169

		IntPtr id_getSys;
		/// <summary>
		/// Calls Java getSys and wraps the result as ISys.
		/// </summary>
		public global::Com.Pax.Dal.ISys Sys {
			get {
				if (id_getSys == IntPtr.Zero)
					id_getSys = JNIEnv.GetMethodID (class_ref, "getSys", "()Lcom/pax/dal/ISys;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWifiProbe;
#pragma warning disable 0169
		static Delegate GetGetWifiProbeHandler ()
		{
			if (cb_getWifiProbe == null)
				cb_getWifiProbe = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWifiProbe);
			return cb_getWifiProbe;
		}

		static IntPtr n_GetWifiProbe (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WifiProbe);
		}
#pragma warning restore 0169

		IntPtr id_getWifiProbe;
		/// <summary>
		/// Calls Java getWifiProbe, the last of the parameterless getters; the members after it
		/// take one argument.
		/// </summary>
		public global::Com.Pax.Dal.IWifiProbe WifiProbe {
			get {
				if (id_getWifiProbe == IntPtr.Zero)
					id_getWifiProbe = JNIEnv.GetMethodID (class_ref, "getWifiProbe", "()Lcom/pax/dal/IWifiProbe;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbe> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getWifiProbe), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for the one-argument getPed callback. The name suffix encodes the Java
		/// parameter type, so a getPed taking another type would need its own slot.
		/// </summary>
		static Delegate cb_getPed_Lcom_pax_dal_entity_EPedType_;
#pragma warning disable 0169
		static Delegate GetGetPed_Lcom_pax_dal_entity_EPedType_Handler ()
		{
			// The Func takes three IntPtrs: the JNI environment, the Java receiver, and the handle
			// of the EPedType argument.
			if (cb_getPed_Lcom_pax_dal_entity_EPedType_ == null)
				cb_getPed_Lcom_pax_dal_entity_EPedType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPed_Lcom_pax_dal_entity_EPedType_);
			return cb_getPed_Lcom_pax_dal_entity_EPedType_;
		}

		static IntPtr n_GetPed_Lcom_pax_dal_entity_EPedType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The EPedType argument is only borrowed from Java for this call, hence DoNotTransfer.
			// A Java null gives a null p0, which is passed on unchanged.
			global::Com.Pax.Dal.Entity.EPedType p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed GetPed result into a local reference that Java receives as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPed (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getPed_Lcom_pax_dal_entity_EPedType_;
		/// <summary>
		/// Managed callers reach Java getPed through this method. It is unsafe only because of the
		/// stackalloc argument buffer.
		/// </summary>
		public unsafe global::Com.Pax.Dal.IPed GetPed (global::Com.Pax.Dal.Entity.EPedType p0)
		{
			// The signature (Lcom/pax/dal/entity/EPedType;)Lcom/pax/dal/IPed; declares one
			// EPedType parameter and an IPed return.
			if (id_getPed_Lcom_pax_dal_entity_EPedType_ == IntPtr.Zero)
				id_getPed_Lcom_pax_dal_entity_EPedType_ = JNIEnv.GetMethodID (class_ref, "getPed", "(Lcom/pax/dal/entity/EPedType;)Lcom/pax/dal/IPed;");
			// One JValue slot on the stack holds the single argument. It only has to live until
			// CallObjectMethod returns, which happens before this method does.
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as a null Java reference. Otherwise the Java handle of the
			// EPedType peer is passed without transferring its ownership.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// As with the properties, the new IPed wrapper owns the returned local reference, and
			// the result is null if Java returned null.
			global::Com.Pax.Dal.IPed __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPed_Lcom_pax_dal_entity_EPedType_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getPedKeyIsolation_Lcom_pax_dal_entity_EPedType_;
#pragma warning disable 0169
		static Delegate GetGetPedKeyIsolation_Lcom_pax_dal_entity_EPedType_Handler ()
		{
			if (cb_getPedKeyIsolation_Lcom_pax_dal_entity_EPedType_ == null)
				cb_getPedKeyIsolation_Lcom_pax_dal_entity_EPedType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPedKeyIsolation_Lcom_pax_dal_entity_EPedType_);
			return cb_getPedKeyIsolation_Lcom_pax_dal_entity_EPedType_;
		}

		static IntPtr n_GetPedKeyIsolation_Lcom_pax_dal_entity_EPedType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Callback for Java getPedKeyIsolation; it looks up the receiver and the borrowed
			// EPedType the same way n_GetPed does.
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pax.Dal.Entity.EPedType p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPedKeyIsolation (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getPedKeyIsolation_Lcom_pax_dal_entity_EPedType_;
		/// <summary>
		/// Uses the same argument marshalling as GetPed, but calls getPedKeyIsolation and returns
		/// an IPedKeyIsolation from the pedkeyisolation package.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolation GetPedKeyIsolation (global::Com.Pax.Dal.Entity.EPedType p0)
		{
			if (id_getPedKeyIsolation_Lcom_pax_dal_entity_EPedType_ == IntPtr.Zero)
				id_getPedKeyIsolation_Lcom_pax_dal_entity_EPedType_ = JNIEnv.GetMethodID (class_ref, "getPedKeyIsolation", "(Lcom/pax/dal/entity/EPedType;)Lcom/pax/dal/pedkeyisolation/IPedKeyIsolation;");
			JValue* __args = stackalloc JValue [1];
			// A null EPedType again becomes a null Java argument.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolation __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolation> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPedKeyIsolation_Lcom_pax_dal_entity_EPedType_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getPicc_Lcom_pax_dal_entity_EPiccType_;
#pragma warning disable 0169
		static Delegate GetGetPicc_Lcom_pax_dal_entity_EPiccType_Handler ()
		{
			if (cb_getPicc_Lcom_pax_dal_entity_EPiccType_ == null)
				cb_getPicc_Lcom_pax_dal_entity_EPiccType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPicc_Lcom_pax_dal_entity_EPiccType_);
			return cb_getPicc_Lcom_pax_dal_entity_EPiccType_;
		}

		static IntPtr n_GetPicc_Lcom_pax_dal_entity_EPiccType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Callback for Java getPicc, where the argument is an EPiccType rather than an
			// EPedType.
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pax.Dal.Entity.EPiccType p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPiccType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPicc (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getPicc_Lcom_pax_dal_entity_EPiccType_;
		/// <summary>
		/// Calls Java getPicc with one EPiccType argument and wraps the IPicc it returns.
		/// </summary>
		public unsafe global::Com.Pax.Dal.IPicc GetPicc (global::Com.Pax.Dal.Entity.EPiccType p0)
		{
			if (id_getPicc_Lcom_pax_dal_entity_EPiccType_ == IntPtr.Zero)
				id_getPicc_Lcom_pax_dal_entity_EPiccType_ = JNIEnv.GetMethodID (class_ref, "getPicc", "(Lcom/pax/dal/entity/EPiccType;)Lcom/pax/dal/IPicc;");
			JValue* __args = stackalloc JValue [1];
			// Passes the EPiccType handle, or a null reference when p0 is null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Pax.Dal.IPicc __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPicc_Lcom_pax_dal_entity_EPiccType_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getScanner_Lcom_pax_dal_entity_EScannerType_;
#pragma warning disable 0169
		static Delegate GetGetScanner_Lcom_pax_dal_entity_EScannerType_Handler ()
		{
			if (cb_getScanner_Lcom_pax_dal_entity_EScannerType_ == null)
				cb_getScanner_Lcom_pax_dal_entity_EScannerType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetScanner_Lcom_pax_dal_entity_EScannerType_);
			return cb_getScanner_Lcom_pax_dal_entity_EScannerType_;
		}

		static IntPtr n_GetScanner_Lcom_pax_dal_entity_EScannerType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Callback for Java getScanner; the EScannerType argument is borrowed with
			// DoNotTransfer.
			global::Com.Pax.Dal.IDAL __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pax.Dal.Entity.EScannerType p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EScannerType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetScanner (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getScanner_Lcom_pax_dal_entity_EScannerType_;
		/// <summary>
		/// Calls Java getScanner with one EScannerType argument and caches the method ID in
		/// id_getScanner_Lcom_pax_dal_entity_EScannerType_.
		/// </summary>
		public unsafe global::Com.Pax.Dal.IScanner GetScanner (global::Com.Pax.Dal.Entity.EScannerType p0)
		{
			if (id_getScanner_Lcom_pax_dal_entity_EScannerType_ == IntPtr.Zero)
				id_getScanner_Lcom_pax_dal_entity_EScannerType_ = JNIEnv.GetMethodID (class_ref, "getScanner", "(Lcom/pax/dal/entity/EScannerType;)Lcom/pax/dal/IScanner;");
			JValue* __args = stackalloc JValue [1];
			// Fills the single argument slot with the EScannerType handle, or with a null
			// reference when p0 is null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The IScanner wrapper takes ownership of the returned local reference; a Java null
			// gives null.
			global::Com.Pax.Dal.IScanner __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanner> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getScanner_Lcom_pax_dal_entity_EScannerType_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
