/*
 * Binds the Java enum com.pax.dal.entity.EUartPort, a set of port constants such as Com1, Pinpad
 * and Usbhost. Each static property fetches one constant through JNI. Channel reads a Java byte
 * from a constant. ValuesOf goes the other way and asks Java for the constant that matches a
 * channel number. ValueOf and Values provide the usual name lookup and full list. Every call goes
 * through the shared _members table, which is keyed by the Java class name, so field and method
 * strings must match the Java class exactly.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/EUartPort", DoNotGenerateAcw=true)]
	public sealed partial class EUartPort : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/field[@name='COM1']"
		[Register ("COM1")]
		public static global::Com.Pax.Dal.Entity.EUartPort Com1 {
			get {
				// The string is the Java field name COM1, a dot, then the JNI type signature; each
				// read looks the field up again and gives the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (_members.StaticFields.GetObjectValue ("COM1.Lcom/pax/dal/entity/EUartPort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/field[@name='COM2']"
		[Register ("COM2")]
		public static global::Com.Pax.Dal.Entity.EUartPort Com2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (_members.StaticFields.GetObjectValue ("COM2.Lcom/pax/dal/entity/EUartPort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/field[@name='FTDIUSB']"
		[Register ("FTDIUSB")]
		public static global::Com.Pax.Dal.Entity.EUartPort Ftdiusb {
			get {
				// The C# name keeps the Java word as one unit, so FTDIUSB becomes Ftdiusb; lookups
				// use only the Java spelling in the string.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (_members.StaticFields.GetObjectValue ("FTDIUSB.Lcom/pax/dal/entity/EUartPort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/field[@name='MODEM']"
		[Register ("MODEM")]
		public static global::Com.Pax.Dal.Entity.EUartPort Modem {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (_members.StaticFields.GetObjectValue ("MODEM.Lcom/pax/dal/entity/EUartPort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/field[@name='PINPAD']"
		[Register ("PINPAD")]
		public static global::Com.Pax.Dal.Entity.EUartPort Pinpad {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (_members.StaticFields.GetObjectValue ("PINPAD.Lcom/pax/dal/entity/EUartPort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/field[@name='USBCCID']"
		[Register ("USBCCID")]
		public static global::Com.Pax.Dal.Entity.EUartPort Usbccid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (_members.StaticFields.GetObjectValue ("USBCCID.Lcom/pax/dal/entity/EUartPort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/field[@name='USBDEV']"
		[Register ("USBDEV")]
		public static global::Com.Pax.Dal.Entity.EUartPort Usbdev {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (_members.StaticFields.GetObjectValue ("USBDEV.Lcom/pax/dal/entity/EUartPort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/field[@name='USBHOST']"
		[Register ("USBHOST")]
		public static global::Com.Pax.Dal.Entity.EUartPort Usbhost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (_members.StaticFields.GetObjectValue ("USBHOST.Lcom/pax/dal/entity/EUartPort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/field[@name='WIFI']"
		[Register ("WIFI")]
		public static global::Com.Pax.Dal.Entity.EUartPort Wifi {
			get {
				// EUartPort.Wifi is a different Java object from ERoute.Wifi, because the two
				// properties read fields of two separate Java classes.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (_members.StaticFields.GetObjectValue ("WIFI.Lcom/pax/dal/entity/EUartPort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/field[@name='WIRELESS']"
		[Register ("WIRELESS")]
		public static global::Com.Pax.Dal.Entity.EUartPort Wireless {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (_members.StaticFields.GetObjectValue ("WIRELESS.Lcom/pax/dal/entity/EUartPort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class uses the same table for its own JNI work on EUartPort instances.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java EUartPort reference; C# code cannot make new
		/// ports.
		/// </summary>
		internal EUartPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Class-wide JNI binding; its class name must equal the Register attribute's, or every
		/// lookup below fails.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/pax/dal/entity/EUartPort", typeof (EUartPort));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/method[@name='getChannel' and count(parameter)=0]"
		public unsafe sbyte Channel {
			[Register ("getChannel", "()B", "GetGetChannelHandler")]
			get {
				// ()B means no arguments and a Java byte result, returned as a signed sbyte from
				// -128 to 127.
				const string __id = "getChannel.()B";
				// Dispatches virtually on the wrapped Java constant, so each port reports its own
				// channel value.
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EUartPort;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EUartPort ValueOf (string p0)
		{
			// The name's Java string is deleted in finally, even when valueOf throws for a name
			// that is not an exact constant such as "PINPAD".
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EUartPort;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/EUartPort;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EUartPort[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/EUartPort;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the new Java array, in declaration order, into a managed array and
				// releases the Java array reference.
				return (global::Com.Pax.Dal.Entity.EUartPort[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EUartPort));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EUartPort']/method[@name='valuesOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valuesOf", "(I)Lcom/pax/dal/entity/EUartPort;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EUartPort ValuesOf (int channel)
		{
			// No Java string is created here because the int argument is passed by value, so
			// nothing needs a finally block.
			const string __id = "valuesOf.(I)Lcom/pax/dal/entity/EUartPort;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A Channel value widens to int with its sign kept, so an sbyte of -1 arrives as -1
			// and 5 arrives as 5.
			__args [0] = new JniArgumentValue (channel);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Which constant comes back for a given channel is decided on the Java side; if Java
			// returns null, GetObject gives null here, so check the result.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
