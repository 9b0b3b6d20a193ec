/*
 * Exposes a Java Parcelable transaction-request object to managed Android code through JNI. Each
 * property and method forwards to the Java method named by a "name.signature" key, and every key
 * is resolved through one shared `JniPeerMembers` table per class. String getters and setters go
 * through two private helpers, which convert strings between managed and Java and release the
 * temporary local references. Three nested classes wrap Java enums in the same way, reading their
 * constants from static fields. No transaction data is stored on the managed side; every read and
 * write reaches the Java instance behind `Handle`.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Sybeno.Pclservice
{
	/// <summary>
	/// DoNotGenerateAcw tells the Android tooling not to create a Java callable wrapper, so this
	/// type binds to the existing Java class named here rather than defining a new one.
	/// </summary>
	[Register("com/sybeno/pclservice/TransactionIn", DoNotGenerateAcw = true)]
	public sealed class TransactionIn : Java.Lang.Object, IParcelable
	{
		/// <summary>
		/// Lookup table for every JNI call in this class; the Java class path and the managed type
		/// are paired here so method IDs and field IDs are cached per "name.signature" key.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sybeno/pclservice/TransactionIn", typeof(TransactionIn));

		/// <summary>
		/// Raw JNI class handle of the bound Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The interop base reads this member table and the threshold class and type below to map
		/// instances between the managed type and the Java class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Android needs the static `CREATOR` field to rebuild instances from a Parcel; each read
		/// fetches it from Java and wraps it as `IParcelableCreator`.
		/// </summary>
		[Register("CREATOR")]
		public static IParcelableCreator Creator
		{
			get
			{
				return GetObject<IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` decides whether this wrapper takes over the
		/// passed reference or leaves it with the caller.
		/// </summary>
		internal TransactionIn(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe TransactionIn() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object was bound to a Java instance during
			// activation, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation and constructor call are split so that the handle can be attached between
			// them.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// The handle is bound before the Java constructor runs, so callbacks made during
			// construction can find this managed peer.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Each read crosses into Java; the value is never cached on the managed side.
		/// </summary>
		public string Amount
		{
			[Register("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
			get { return InvokeStringGetter("getAmount.()Ljava/lang/String;"); }
		}

		public string CtrlCheque
		{
			[Register("getCtrlCheque", "()Ljava/lang/String;", "GetGetCtrlChequeHandler")]
			get { return InvokeStringGetter("getCtrlCheque.()Ljava/lang/String;"); }
		}

		public string CurrencyCode
		{
			[Register("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler")]
			get { return InvokeStringGetter("getCurrencyCode.()Ljava/lang/String;"); }
		}

		/// <summary>
		/// Returns the Java `getLength` result unchanged as an int.
		/// </summary>
		public unsafe int Length
		{
			[Register("getLength", "()I", "GetGetLengthHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method("getLength.()I", this, null); }
		}

		public string Operation
		{
			[Register("getOperation", "()Ljava/lang/String;", "GetGetOperationHandler")]
			get { return InvokeStringGetter("getOperation.()Ljava/lang/String;"); }
		}

		public string TermNum
		{
			[Register("getTermNum", "()Ljava/lang/String;", "GetGetTermNumHandler")]
			get { return InvokeStringGetter("getTermNum.()Ljava/lang/String;"); }
		}

		public string UserData1
		{
			[Register("getUserData1", "()Ljava/lang/String;", "GetGetUserData1Handler")]
			get { return InvokeStringGetter("getUserData1.()Ljava/lang/String;"); }
		}

		/// <summary>
		/// Part of the Parcelable contract; the value comes from the Java implementation.
		/// </summary>
		[Register("describeContents", "()I", "")]
		public unsafe int DescribeContents()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
		}

		/// <summary>
		/// Exposed as a method, not a property, because the getter is bound as a plain method; it
		/// returns the Java string as is.
		/// </summary>
		[Register("getAuthorizationType", "()Ljava/lang/String;", "")]
		public string GetAuthorizationType()
		{
			return InvokeStringGetter("getAuthorizationType.()Ljava/lang/String;");
		}

		/// <summary>
		/// A null parcel is passed to Java as a zero handle, so how null is handled depends on the
		/// Java method.
		/// </summary>
		[Register("readFromParcel", "(Landroid/os/Parcel;)V", "")]
		public unsafe void ReadFromParcel(Parcel parcel)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod("readFromParcel.(Landroid/os/Parcel;)V", this, args);
		}

		/// <summary>
		/// The boolean is the Java setter's return value, passed through unchanged; each of these
		/// setters calls the shared string helper with its own key.
		/// </summary>
		[Register("setAmount", "(Ljava/lang/String;)Z", "")]
		public bool SetAmount(string value)
		{
			return InvokeStringSetter("setAmount.(Ljava/lang/String;)Z", value);
		}

		[Register("setAuthorizationType", "(Ljava/lang/String;)Z", "")]
		public bool SetAuthorizationType(string value)
		{
			return InvokeStringSetter("setAuthorizationType.(Ljava/lang/String;)Z", value);
		}

		[Register("setCtrlCheque", "(Ljava/lang/String;)Z", "")]
		public bool SetCtrlCheque(string value)
		{
			return InvokeStringSetter("setCtrlCheque.(Ljava/lang/String;)Z", value);
		}

		[Register("setCurrencyCode", "(Ljava/lang/String;)Z", "")]
		public bool SetCurrencyCode(string value)
		{
			return InvokeStringSetter("setCurrencyCode.(Ljava/lang/String;)Z", value);
		}

		[Register("setOperation", "(Ljava/lang/String;)Z", "")]
		public bool SetOperation(string value)
		{
			return InvokeStringSetter("setOperation.(Ljava/lang/String;)Z", value);
		}

		[Register("setTermNum", "(Ljava/lang/String;)Z", "")]
		public bool SetTermNum(string value)
		{
			return InvokeStringSetter("setTermNum.(Ljava/lang/String;)Z", value);
		}

		[Register("setUserData1", "(Ljava/lang/String;)Z", "")]
		public bool SetUserData1(string value)
		{
			return InvokeStringSetter("setUserData1.(Ljava/lang/String;)Z", value);
		}

		/// <summary>
		/// Serializes the Java object's state into `dest`; Android calls this when sending the
		/// object across processes.
		/// </summary>
		[Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(dest == null ? IntPtr.Zero : dest.Handle);
			// The flags enum is cast to int because the JNI signature's second parameter is `I`.
			args[1] = new JniArgumentValue((int)flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
		}

		/// <summary>
		/// Shared by every string getter: invokes the Java method with no arguments and converts
		/// the returned `java.lang.String` into a managed string.
		/// </summary>
		private unsafe string InvokeStringGetter(string methodId)
		{
			JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
			// TransferLocalRef makes the conversion release the returned local reference, so
			// repeated getter calls do not pile up local references.
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared by every string setter: builds a Java string from `value`, passes it as the only
		/// argument and returns the Java boolean result.
		/// </summary>
		private unsafe bool InvokeStringSetter(string methodId, string value)
		{
			// Creates a JNI local reference that this method owns and must release.
			IntPtr nativeValue = JNIEnv.NewString(value);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeValue);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod(methodId, this, args);
			}
			finally
			{
				// Runs even if the Java call throws, so the local reference from `NewString` is
				// always deleted.
				JNIEnv.DeleteLocalRef(nativeValue);
			}
		}

		/// <summary>
		/// Wraps the Java enum `TransactionIn$AuthorizationType`; its two constants are read from
		/// Java static fields on each access.
		/// </summary>
		[Register("com/sybeno/pclservice/TransactionIn$AuthorizationType", DoNotGenerateAcw = true)]
		public sealed class AuthorizationType : Java.Lang.Enum
		{
			/// <summary>
			/// Separate member table for the nested enum's own Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sybeno/pclservice/TransactionIn$AuthorizationType", typeof(AuthorizationType));

			[Register("AUTHORIZATION_FORCED")]
			public static AuthorizationType AuthorizationForced
			{
				get { return GetField("AUTHORIZATION_FORCED"); }
			}

			[Register("AUTHORIZATION_NOT_FORCED")]
			public static AuthorizationType AuthorizationNotForced
			{
				get { return GetField("AUTHORIZATION_NOT_FORCED"); }
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the interop layer to wrap enum references returned from Java.
			/// </summary>
			internal AuthorizationType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java static `valueOf`, so a name that is not an enum constant fails on the
			/// Java side and does not return null from managed code.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lcom/sybeno/pclservice/TransactionIn$AuthorizationType;", "")]
			public static unsafe AuthorizationType ValueOf(string name)
			{
				IntPtr nativeName = JNIEnv.NewString(name);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeName);
					JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/sybeno/pclservice/TransactionIn$AuthorizationType;", args);
					return GetObject<AuthorizationType>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Releases the temporary Java name string whatever the outcome of the call.
					JNIEnv.DeleteLocalRef(nativeName);
				}
			}

			/// <summary>
			/// Returns a new managed array that Java `values()` builds in declaration order, with
			/// each element wrapped as `AuthorizationType`.
			/// </summary>
			[Register("values", "()[Lcom/sybeno/pclservice/TransactionIn$AuthorizationType;", "")]
			public static unsafe AuthorizationType[] Values()
			{
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/sybeno/pclservice/TransactionIn$AuthorizationType;", null);
				// GetArray converts the Java array into a managed array, and TransferLocalRef
				// makes it release the array reference once the copy is made.
				return (AuthorizationType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(AuthorizationType));
			}

			/// <summary>
			/// Appends the JNI type descriptor to the field name; "AUTHORIZATION_FORCED" becomes
			/// "AUTHORIZATION_FORCED.Lcom/sybeno/pclservice/TransactionIn$AuthorizationType;", the
			/// key format the static field lookup expects.
			/// </summary>
			private static AuthorizationType GetField(string fieldName)
			{
				// The lookup key needs the field type as well as the name, because JNI looks up
				// static fields by both.
				JniObjectReference value = _members.StaticFields.GetObjectValue(fieldName + ".Lcom/sybeno/pclservice/TransactionIn$AuthorizationType;");
				return GetObject<AuthorizationType>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the Java enum `TransactionIn$CheckControl` with the same pattern: two constants
		/// read from static fields, plus `valueOf` and `values` forwarded to Java.
		/// </summary>
		[Register("com/sybeno/pclservice/TransactionIn$CheckControl", DoNotGenerateAcw = true)]
		public sealed class CheckControl : Java.Lang.Enum
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sybeno/pclservice/TransactionIn$CheckControl", typeof(CheckControl));

			[Register("CHECK_CONTROL_FNCI")]
			public static CheckControl CheckControlFnci
			{
				get { return GetField("CHECK_CONTROL_FNCI"); }
			}

			[Register("CHECK_CONTROL_GUARANTEE")]
			public static CheckControl CheckControlGuarantee
			{
				get { return GetField("CHECK_CONTROL_GUARANTEE"); }
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			internal CheckControl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register("valueOf", "(Ljava/lang/String;)Lcom/sybeno/pclservice/TransactionIn$CheckControl;", "")]
			public static unsafe CheckControl ValueOf(string name)
			{
				IntPtr nativeName = JNIEnv.NewString(name);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeName);
					JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/sybeno/pclservice/TransactionIn$CheckControl;", args);
					return GetObject<CheckControl>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeName);
				}
			}

			[Register("values", "()[Lcom/sybeno/pclservice/TransactionIn$CheckControl;", "")]
			public static unsafe CheckControl[] Values()
			{
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/sybeno/pclservice/TransactionIn$CheckControl;", null);
				return (CheckControl[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(CheckControl));
			}

			private static CheckControl GetField(string fieldName)
			{
				JniObjectReference value = _members.StaticFields.GetObjectValue(fieldName + ".Lcom/sybeno/pclservice/TransactionIn$CheckControl;");
				return GetObject<CheckControl>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the Java enum `TransactionIn$OperationType`; its four constants are fetched on
		/// each access by the same field-key scheme as the other nested enums.
		/// </summary>
		[Register("com/sybeno/pclservice/TransactionIn$OperationType", DoNotGenerateAcw = true)]
		public sealed class OperationType : Java.Lang.Enum
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sybeno/pclservice/TransactionIn$OperationType", typeof(OperationType));

			[Register("OPERATION_CANCEL")]
			public static OperationType OperationCancel
			{
				get { return GetField("OPERATION_CANCEL"); }
			}

			[Register("OPERATION_CREDIT")]
			public static OperationType OperationCredit
			{
				get { return GetField("OPERATION_CREDIT"); }
			}

			[Register("OPERATION_DEBIT")]
			public static OperationType OperationDebit
			{
				get { return GetField("OPERATION_DEBIT"); }
			}

			[Register("OPERATION_DUPLICATE")]
			public static OperationType OperationDuplicate
			{
				get { return GetField("OPERATION_DUPLICATE"); }
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			internal OperationType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register("valueOf", "(Ljava/lang/String;)Lcom/sybeno/pclservice/TransactionIn$OperationType;", "")]
			public static unsafe OperationType ValueOf(string name)
			{
				IntPtr nativeName = JNIEnv.NewString(name);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeName);
					JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/sybeno/pclservice/TransactionIn$OperationType;", args);
					return GetObject<OperationType>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeName);
				}
			}

			[Register("values", "()[Lcom/sybeno/pclservice/TransactionIn$OperationType;", "")]
			public static unsafe OperationType[] Values()
			{
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/sybeno/pclservice/TransactionIn$OperationType;", null);
				return (OperationType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(OperationType));
			}

			private static OperationType GetField(string fieldName)
			{
				JniObjectReference value = _members.StaticFields.GetObjectValue(fieldName + ".Lcom/sybeno/pclservice/TransactionIn$OperationType;");
				// GetObject takes ownership of the local reference and returns a managed wrapper
				// for the Java enum constant.
				return GetObject<OperationType>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
