// Stand-in for the PAX terminal's Java SDK (com.pax.dal, com.pax.neptunelite), the Java side that 001 binds.
// NeptuneLiteUser.getInstance() and DALProxyClient.getInstance() give an entry object whose getDal(Context) answers
// the terminal's one DAL. The DAL and every device it hands out are JavaDevice objects (see Mono.Android's
// JavaHost.cs): each call is recorded with its arguments, what a caller set in Answers beforehand is answered,
// and a method returning a DAL interface answers the stand-in object for that interface.
using Java.Interop.Host;

namespace PaxDal
{
	[JavaClass ("com/pax/neptunelite/api/NeptuneLiteUser")]
	[JavaClass ("com/pax/neptunelite/api/DALProxyClient")]
	public static class PaxTerminal
	{
		/// <summary>The terminal's DAL (com.pax.dal.IDAL).</summary>
		public static JavaDevice Dal { get; } = new JavaDevice ("com/pax/dal/IDAL");

		/// <summary>The device the DAL hands out for an interface, e.g. "com/pax/dal/IPrinter".</summary>
		public static JavaDevice Device (string jniInterface) => Dal.Part (jniInterface);

		static void Define (JavaClass c)
		{
			var entry = new JavaDevice (c.Name);
			entry.Answers ["getDal"] = Dal;
			c.StaticMethods ["getInstance"] = _ => entry;
		}
	}
}
