using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']"
	[Register ("com/pax/dal/IComm", "", "Com.Pax.Dal.ICommInvoker")]
	public interface IComm : IJavaObject, IDisposable {

		/// <summary>
		/// The Java return type is the nested class IComm$EConnectStatus, where $ marks nesting in
		/// JNI names. It surfaces here as CommEConnectStatus. Renaming either side breaks the
		/// signature match.
		/// </summary>
		CommEConnectStatus ConnectStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='getConnectStatus' and count(parameter)=0]"
			[Register ("getConnectStatus", "()Lcom/pax/dal/IComm$EConnectStatus;", "GetGetConnectStatusHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
			get;
		}

		/// <summary>
		/// Each accessor carries its own Register attribute, so get and set map to the separate
		/// Java methods getConnectTimeout and setConnectTimeout. The handler strings name
		/// ICommInvoker in the SytaRen.Pax assembly, and both names must stay in step with that
		/// type and assembly. The value is passed through as a plain int.
		/// </summary>
		int ConnectTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='getConnectTimeout' and count(parameter)=0]"
			[Register ("getConnectTimeout", "()I", "GetGetConnectTimeoutHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='setConnectTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setConnectTimeout", "(I)V", "GetSetConnectTimeout_IHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
			set;
		}

		/// <summary>
		/// Same getter/setter pairing as ConnectTimeout, bound to getRecvTimeout and
		/// setRecvTimeout. No range check happens on this side.
		/// </summary>
		int RecvTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='getRecvTimeout' and count(parameter)=0]"
			[Register ("getRecvTimeout", "()I", "GetGetRecvTimeoutHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='setRecvTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRecvTimeout", "(I)V", "GetSetRecvTimeout_IHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
			set;
		}

		/// <summary>
		/// Same getter/setter pairing as ConnectTimeout, bound to getSendTimeout and
		/// setSendTimeout.
		/// </summary>
		int SendTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='getSendTimeout' and count(parameter)=0]"
			[Register ("getSendTimeout", "()I", "GetGetSendTimeoutHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='setSendTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSendTimeout", "(I)V", "GetSetSendTimeout_IHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='cancelRecv' and count(parameter)=0]"
		[Register ("cancelRecv", "()V", "GetCancelRecvHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
		void CancelRecv ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()V", "GetConnectHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
		void Connect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
		void Disconnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='recv' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("recv", "(I)[B", "GetRecv_IHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
		byte[] Recv (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='recvNonBlocking' and count(parameter)=0]"
		[Register ("recvNonBlocking", "()[B", "GetRecvNonBlockingHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
		byte[] RecvNonBlocking ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IComm']/method[@name='send' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("send", "([B)V", "GetSend_arrayBHandler:Com.Pax.Dal.ICommInvoker, SytaRen.Pax")]
		void Send (byte[] p0);

	}

}
