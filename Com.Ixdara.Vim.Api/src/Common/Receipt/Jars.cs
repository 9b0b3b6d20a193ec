/*
 * Wraps a set of Java receipt classes for managed code, forwarding every property and method
 * through JNI to the Java object behind each managed peer. ReceiptContent.Builder collects a
 * format and a text into a ReceiptContent. Receipt.Builder collects that content, a document type
 * and two flags into a Receipt. Each builder call crosses into Java and maps the returned
 * reference back to a managed peer. Reading a Receipt or ReceiptContent goes the other way through
 * its getters, and static handler methods let Java reach those getters when a managed subclass
 * overrides them. ReceiptFormatType exposes the Java enum's constant, valueOf and values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixdara.Vim.Api.Common.Receipt
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/receipt/Receipt", DoNotGenerateAcw=true)]
	public partial class Receipt : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt']/method[@name='getContent' and count(parameter)=0]"
		[Register ("getContent", "()Lcom/ixdara/vim/api/common/receipt/ReceiptContent;", "GetGetContentHandler")]
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent Content {
			// Calls Java getContent on this object by virtual dispatch and wraps the result.
			// TransferLocalRef hands the returned local reference to the wrapper to release, and a
			// null Java result comes back as null.
			get {
				// The key is the Java method name joined to its JNI signature. _members resolves
				// the method ID from it and caches that ID, so the text must match the Java
				// declaration exactly or the lookup fails at run time.
				const string __id = "getContent.()Lcom/ixdara/vim/api/common/receipt/ReceiptContent;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt']/method[@name='getDocumentType' and count(parameter)=0]"
		[Register ("getDocumentType", "()Lcom/ixdara/vim/api/common/DocumentType;", "GetGetDocumentTypeHandler")]
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.DocumentType DocumentType {
			// Same pattern as Content: Java getDocumentType is called virtually and the result is
			// wrapped as a DocumentType peer, or null.
			get {
				const string __id = "getDocumentType.()Lcom/ixdara/vim/api/common/DocumentType;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DocumentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt']/method[@name='isIntegratedPrint' and count(parameter)=0]"
		[Register ("isIntegratedPrint", "()Z", "GetIsIntegratedPrintHandler")]
		public virtual unsafe bool IsIntegratedPrint {
			// A JNI boolean comes back as a plain value, so unlike the object getters there is no
			// reference to wrap or release.
			get {
				const string __id = "isIntegratedPrint.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt']/method[@name='isSignatureRequired' and count(parameter)=0]"
		[Register ("isSignatureRequired", "()Z", "GetIsSignatureRequiredHandler")]
		public virtual unsafe bool IsSignatureRequired {
			// Same as IsIntegratedPrint, reading Java isSignatureRequired.
			get {
				const string __id = "isSignatureRequired.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt$Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/receipt/Receipt$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt$Builder']/constructor[@name='Receipt.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set before this body runs means a Java instance already backs
				// this peer, so a second Java object must not be created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// StartCreateInstance creates the Java object for the runtime type of this
				// instance. SetHandle binds it to this peer and takes ownership of the local
				// reference, and FinishCreateInstance completes the constructor step against that
				// bound handle, so the three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/common/receipt/Receipt;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt Build ()
			{
				// Nonvirtual calls fit every Builder method because Builder is sealed and no
				// managed override can exist. The Java result is mapped to a Receipt peer, and an
				// existing peer is reused when the reference already has one.
				const string __id = "build.()Lcom/ixdara/vim/api/common/receipt/Receipt;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt$Builder']/method[@name='content' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.receipt.ReceiptContent']]"
			[Register ("content", "(Lcom/ixdara/vim/api/common/receipt/ReceiptContent;)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder Content (global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent p0)
			{
				// Java builder methods take the value and return a builder, so each setter here is
				// one JNI call followed by wrapping the returned reference.
				const string __id = "content.(Lcom/ixdara/vim/api/common/receipt/ReceiptContent;)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;";
				try {
					// One JNI argument slot on the stack, which is why the method is unsafe; the
					// slot lives only for this call.
					var __args = stackalloc JniArgumentValue [1];
					// A null argument reaches Java as a null reference; otherwise the handle of p0
					// is passed and p0 keeps its own reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned builder reference becomes a managed Builder so calls can be
					// chained; whether it is the same Java object as this one is decided on the
					// Java side.
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt$Builder']/method[@name='documentType' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.DocumentType']]"
			[Register ("documentType", "(Lcom/ixdara/vim/api/common/DocumentType;)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder DocumentType (global::Com.Ixdara.Vim.Api.Common.DocumentType p0)
			{
				const string __id = "documentType.(Lcom/ixdara/vim/api/common/DocumentType;)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// As in Content, a null document type is passed to Java as null rather than
					// rejected here.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt$Builder']/method[@name='integratedPrint' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("integratedPrint", "(Z)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder IntegratedPrint (bool p0)
			{
				const string __id = "integratedPrint.(Z)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A bool is passed by value as a JNI boolean, so no handle or null check is
					// involved.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt$Builder']/method[@name='signatureRequired' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("signatureRequired", "(Z)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder SignatureRequired (bool p0)
			{
				const string __id = "signatureRequired.(Z)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Passed by value exactly like IntegratedPrint.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Caches the class and method lookups used by every Builder call. The name must match
			/// the Java binary name, with $ marking the nested class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/receipt/Receipt$Builder", typeof (Builder));
			/// <summary>
			/// Hides the base member with this Builder's JNI class handle, resolved through
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Wraps an existing Java Builder reference. GetObject uses it when turning builder
			/// results into managed peers, and transfer says whether the peer takes over the
			/// reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Points the base class at this type's member cache so inherited JNI calls resolve
			/// against Receipt$Builder.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// Together with ThresholdType below, tells the runtime which Java class and managed
			/// type this binding stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Member cache shared by the Receipt getters above and the handler methods below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/receipt/Receipt", typeof (Receipt));
		/// <summary>
		/// Hides the base member with the JNI class handle for Receipt.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs inherited JNI calls to the Receipt member cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Receipt Java class to the runtime, paired with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Receipt has no public constructor, so managed instances come from Builder.Build or from
		/// wrapping a Java reference through this constructor; being protected, it also serves
		/// subclasses.
		/// </summary>
		protected Receipt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getContent;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Content. The runtime asks for it
		/// when registering a Java class for a managed subclass that overrides Content, and the
		/// delegate becomes the native body of getContent.
		/// </summary>
		static Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
			return cb_getContent;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed object for native__this without taking
		/// the caller's reference, reads the virtual Content so an override runs, and returns a new
		/// local reference, or zero for null, as Java's return value.
		/// </summary>
		static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as cb_getContent.
		/// </summary>
		static Delegate cb_getDocumentType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DocumentType override path.
		/// </summary>
		static Delegate GetGetDocumentTypeHandler ()
		{
			if (cb_getDocumentType == null)
				cb_getDocumentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentType);
			return cb_getDocumentType;
		}

		/// <summary>
		/// Mirrors n_GetContent: maps the Java caller to its managed peer, reads DocumentType and
		/// hands Java a local reference or zero.
		/// </summary>
		static IntPtr n_GetDocumentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DocumentType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for isIntegratedPrint.
		/// </summary>
		static Delegate cb_isIntegratedPrint;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the IsIntegratedPrint override path.
		/// </summary>
		static Delegate GetIsIntegratedPrintHandler ()
		{
			if (cb_isIntegratedPrint == null)
				cb_isIntegratedPrint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIntegratedPrint);
			return cb_isIntegratedPrint;
		}

		/// <summary>
		/// The boolean result goes back to Java directly, with no reference conversion.
		/// </summary>
		static bool n_IsIntegratedPrint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIntegratedPrint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for isSignatureRequired.
		/// </summary>
		static Delegate cb_isSignatureRequired;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the IsSignatureRequired override path.
		/// </summary>
		static Delegate GetIsSignatureRequiredHandler ()
		{
			if (cb_isSignatureRequired == null)
				cb_isSignatureRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSignatureRequired);
			return cb_isSignatureRequired;
		}

		/// <summary>
		/// Same shape as n_IsIntegratedPrint.
		/// </summary>
		static bool n_IsSignatureRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSignatureRequired;
		}
#pragma warning restore 0169

	}
}

namespace Com.Ixdara.Vim.Api.Common.Receipt
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/receipt/ReceiptContent", DoNotGenerateAcw=true)]
	public partial class ReceiptContent : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent']/method[@name='getFormat' and count(parameter)=0]"
		[Register ("getFormat", "()Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;", "GetGetFormatHandler")]
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType Format {
			// Reads the Java format and wraps it as a ReceiptFormatType enum peer, or null when
			// Java returns null.
			get {
				const string __id = "getFormat.()Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent']/method[@name='getText' and count(parameter)=0]"
		[Register ("getText", "()Lcom/ixdara/vim/api/common/content/ContentText;", "GetGetTextHandler")]
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Content.ContentText Text {
			// Wraps the Java text value as a ContentText peer, or null.
			get {
				const string __id = "getText.()Lcom/ixdara/vim/api/common/content/ContentText;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentText> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent$Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/receipt/ReceiptContent$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent$Builder']/constructor[@name='ReceiptContent.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when a Java instance already backs this peer, as in
				// Receipt.Builder.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// The same create, bind, finish order as Receipt.Builder, which must not be
				// rearranged.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/common/receipt/ReceiptContent;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent Build ()
			{
				// Produces the ReceiptContent that Receipt.Builder.Content accepts.
				const string __id = "build.()Lcom/ixdara/vim/api/common/receipt/ReceiptContent;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent$Builder']/method[@name='format' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.receipt.ReceiptFormatType']]"
			[Register ("format", "(Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;)Lcom/ixdara/vim/api/common/receipt/ReceiptContent$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent.Builder Format (global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType p0)
			{
				const string __id = "format.(Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;)Lcom/ixdara/vim/api/common/receipt/ReceiptContent$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null format reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent$Builder']/method[@name='text' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.content.ContentText']]"
			[Register ("text", "(Lcom/ixdara/vim/api/common/content/ContentText;)Lcom/ixdara/vim/api/common/receipt/ReceiptContent$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent.Builder Text (global::Com.Ixdara.Vim.Api.Common.Content.ContentText p0)
			{
				const string __id = "text.(Lcom/ixdara/vim/api/common/content/ContentText;)Lcom/ixdara/vim/api/common/receipt/ReceiptContent$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null text reaches Java as a null reference, passed through unchecked like
					// the other object arguments.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wrapped so that Text and Format calls can be chained before Build.
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Member cache for ReceiptContent$Builder; the nested-class name must match Java's
			/// binary name.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/receipt/ReceiptContent$Builder", typeof (Builder));
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Wraps an existing Java ReceiptContent$Builder reference when GetObject maps builder
			/// results.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Member cache shared by the ReceiptContent getters and handler methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/receipt/ReceiptContent", typeof (ReceiptContent));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java ReceiptContent; otherwise instances come from
		/// ReceiptContent.Builder.Build.
		/// </summary>
		protected ReceiptContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once on first request, like the Receipt callbacks.
		/// </summary>
		static Delegate cb_getFormat;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on Format.
		/// </summary>
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormat);
			return cb_getFormat;
		}

		/// <summary>
		/// Lets Java reach an overriding Format: maps the caller to its peer without ownership and
		/// returns a new local reference or zero.
		/// </summary>
		static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Format);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getText.
		/// </summary>
		static Delegate cb_getText;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on Text.
		/// </summary>
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Same pattern as n_GetFormat, for Text.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Text);
		}
#pragma warning restore 0169

	}
}

namespace Com.Ixdara.Vim.Api.Common.Receipt
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptFormatType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/receipt/ReceiptFormatType", DoNotGenerateAcw=true)]
	public sealed partial class ReceiptFormatType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptFormatType']/field[@name='Text']"
		[Register ("Text")]
		public static global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType Text {
			// Reads the Java enum constant from its static field on every access, with no managed
			// caching. GetObject returns the peer already registered for that Java object, if
			// there is one.
			get {
				// For a field, the key is the field name joined to its JNI type signature.
				const string __id = "Text.Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;";
		
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptFormatType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;";
			// Copies the managed string into a new Java string whose local reference this method
			// owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call on the enum class. An unknown name makes Java's enum valueOf throw,
				// and that exception propagates to the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the string's local reference in finally frees it whether valueOf
				// returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptFormatType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType[] Values ()
		{
			const string __id = "values.()[Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;";
			// Static call with no arguments, returning a Java array of the constants.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array of enum peers and takes over
			// the returned local reference.
			return (global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType));
		}

		/// <summary>
		/// Member cache for the enum class, used by the field read and both static methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/receipt/ReceiptFormatType", typeof (ReceiptFormatType));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Internal, so enum instances come only from Text, ValueOf and Values, never from managed
		/// construction.
		/// </summary>
		internal ReceiptFormatType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
