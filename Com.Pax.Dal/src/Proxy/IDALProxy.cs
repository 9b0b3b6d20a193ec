/*
 * Binds the Java interface com/pax/dal/proxy/IDALProxy so managed code can read its Dal property,
 * which maps to Java getDal and returns an IDAL object.
 */
using System;

namespace Com.Pax.Dal.Proxy
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.proxy']/interface[@name='IDALProxy']"
	[global::Android.Runtime.Register ("com/pax/dal/proxy/IDALProxy", "", "Com.Pax.Dal.Proxy.IDALProxyInvoker")]
	public interface IDALProxy : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.proxy']/interface[@name='IDALProxy']/method[@name='getDal' and count(parameter)=0]"
		global::Com.Pax.Dal.IDAL Dal {
			// The registration sits on the get accessor, tying it to getDal with signature
			// ()Lcom/pax/dal/IDAL;.
			[global::Android.Runtime.Register ("getDal", "()Lcom/pax/dal/IDAL;", "GetGetDalHandler:Com.Pax.Dal.Proxy.IDALProxyInvoker, SytaRen.Pax")]
			get;
		}
	}
}
