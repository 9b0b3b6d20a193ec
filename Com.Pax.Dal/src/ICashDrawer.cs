using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='ICashDrawer']"
	[Register ("com/pax/dal/ICashDrawer", "", "Com.Pax.Dal.ICashDrawerInvoker")]
	public interface ICashDrawer : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='ICashDrawer']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()I", "GetOpenHandler:Com.Pax.Dal.ICashDrawerInvoker, SytaRen.Pax")]
		int Open ();

	}

}
