// Stand-in for the Java VM that Mono.Android (Xamarin.Android) talks to through JNI. There is no Java here:
// the "Java side" is a set of in-process objects (JavaObject and its kinds, JavaClass), reached through a
// handle table that maps IntPtr handles to strings, arrays, class refs, method/field ids and Java-side objects.
// JNIEnv and JniPeerMembers dispatch by JNI class name, method name and signature to these objects, so the
// bindings' own generated marshalling code is what runs. A Java library (a device SDK's stand-in) defines its
// classes with [JavaClass("pkg/Name")] on a type that has `public static void Define(JavaClass c)`.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop.Host
{
	/// <summary>Marks a type that defines a Java class of a library stand-in (it has a static Define(JavaClass)).</summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	public sealed partial class JavaMethodId
	{
		public JavaMethodId (string name, string signature) { Name = name; Signature = signature; }
		public string Name { get; }
		public string Signature { get; }
	}

	public sealed record JavaCall (string Name, string Signature, object[] Args);

	/// <summary>A Java throwable on its way through the Java side; JNIEnv turns it into the managed peer exception.</summary>
	public sealed partial class JavaException : System.Exception
	{
		public JavaException (JavaObject throwable) : base (throwable.ClassName) { Throwable = throwable; }
		public JavaObject Throwable { get; }
	}

	/// <summary>A Java class: its static methods and fields, how its instances are made, and (for a Java enum) its constants.</summary>
	public partial class JavaClass
	{
		List<JavaObject> enumConstants;

		public JavaClass (string name) { Name = name; }
		public string Name { get; }
		/// <summary>Static methods by "name.signature" or by "name"; they get the Java-side arguments.</summary>
		public Dictionary<string, Func<object[], object>> StaticMethods { get; } = new Dictionary<string, Func<object[], object>> ();
		public Dictionary<string, object> StaticFields { get; } = new Dictionary<string, object> ();
		/// <summary>Makes an instance for a constructor signature and its arguments; by default a plain JavaObject.</summary>
		public Func<string, object[], JavaObject> Constructor { get; set; }

		public Type ManagedType => JavaHost.ManagedTypeOf (Name);

		public bool IsEnum => ManagedType != null && ManagedType.IsSubclassOf (typeof (Java.Lang.Enum));

		/// <summary>The constants of a Java enum class, in the order its binding declares them.</summary>
		public IReadOnlyList<JavaObject> EnumConstants {
			get {
				lock (this) {
					if (enumConstants == null) {
						enumConstants = new List<JavaObject> ();
						if (IsEnum) {
							var names = ManagedType.GetProperties (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
								.Where (p => p.PropertyType == ManagedType)
								.OrderBy (p => p.MetadataToken)
								.Select (p => p.GetCustomAttribute<RegisterAttribute> ()?.Name)
								.Where (n => n != null);
							foreach (var n in names)
								enumConstants.Add (new JavaEnumConstant (Name, n, enumConstants.Count));
						}
					}
					return enumConstants;
				}
			}
		}

		public virtual object GetStaticField (string name, string type)
		{
			lock (StaticFields)
				if (StaticFields.TryGetValue (name, out var v))
					return v;
			if (type == "L" + Name + ";") {
				var c = EnumConstants.FirstOrDefault (e => ((JavaEnumConstant) e).Name == name);
				if (c != null)
					return c;
			}
			throw JavaHost.Throw ("java/lang/NoSuchFieldError", Name + "." + name);
		}

		public virtual void SetStaticField (string name, object value)
		{
			lock (StaticFields)
				StaticFields [name] = value;
		}

		public virtual object InvokeStatic (string name, string signature, object[] args)
		{
			if (StaticMethods.TryGetValue (name + "." + signature, out var m) || StaticMethods.TryGetValue (name, out m))
				return m (args);
			if (IsEnum && name == "values")
				return EnumConstants.Cast<object> ().ToArray ();
			if (IsEnum && name == "valueOf")
				return EnumConstants.FirstOrDefault (e => ((JavaEnumConstant) e).Name == (string) args [0])
					?? throw JavaHost.Throw ("java/lang/IllegalArgumentException", "No enum constant " + Name.Replace ('/', '.') + "." + args [0]);
			throw JavaHost.Throw ("java/lang/NoSuchMethodError", Name + "." + name + signature);
		}

		public virtual JavaObject NewInstance (string signature, object[] args)
		{
			return Constructor != null ? Constructor (signature, args) : new JavaObject (Name);
		}

		public override string ToString () => "class " + Name.Replace ('/', '.');
	}

	/// <summary>
	/// A Java-side object. Without a library definition it behaves as a Java bean: getX/isX answer what setX stored
	/// (InstanceFields share the same store). An object born from managed code (a Java callable wrapper) has a
	/// ManagedType, and calls from the Java side reach its managed peer through the binding's registered callbacks.
	/// </summary>
	public partial class JavaObject
	{
		public JavaObject (string className) { ClassName = className; }
		public string ClassName { get; }
		IJavaPeerable bornPeer;
		WeakReference<IJavaPeerable> wrapper;

		public Type ManagedType { get; set; }

		/// <summary>The managed peer: held for an object born from managed code, else only while the wrapper lives.</summary>
		public IJavaPeerable Peer {
			get => bornPeer ?? (wrapper != null && wrapper.TryGetTarget (out var p) ? p : null);
			set {
				if (ManagedType != null) {
					bornPeer = value;
					wrapper = null;
				} else {
					bornPeer = null;
					wrapper = value == null ? null : new WeakReference<IJavaPeerable> (value);
				}
			}
		}
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();

		public virtual object Invoke (string name, string signature, object[] args)
		{
			switch (name) {
			case "toString" when args.Length == 0: return ToString ();
			case "hashCode" when args.Length == 0: return RuntimeHelpers.GetHashCode (this);
			case "equals" when args.Length == 1: return ReferenceEquals (this, args [0]);
			case "getClass" when args.Length == 0: return JavaHost.GetClass (ClassName);
			}
			var ret = JavaSignature.ReturnType (signature);
			string field = null;
			if (args.Length == 0 && ret != "V" && name.Length > 3 && name.StartsWith ("get"))
				field = name.Substring (3);
			else if (args.Length == 0 && ret == "Z" && name.Length > 2 && name.StartsWith ("is"))
				field = name.Substring (2);
			if (field != null) {
				lock (Fields)
					return Fields.TryGetValue (JavaSignature.FieldName (field), out var v) ? v : JavaSignature.DefaultValue (ret);
			}
			if (args.Length == 1 && name.Length > 3 && name.StartsWith ("set")) {
				lock (Fields)
					Fields [JavaSignature.FieldName (name.Substring (3))] = args [0];
				return JavaSignature.DefaultValue (ret);
			}
			throw JavaHost.Throw ("java/lang/NoSuchMethodError", ClassName + "." + name + signature);
		}

		public virtual object GetField (string name, string type)
		{
			lock (Fields)
				return Fields.TryGetValue (name, out var v) ? v : JavaSignature.DefaultValue (type);
		}

		public virtual void SetField (string name, object value)
		{
			lock (Fields)
				Fields [name] = value;
		}

		public override string ToString () => ClassName.Replace ('/', '.') + "@" + RuntimeHelpers.GetHashCode (this).ToString ("x");
	}

	/// <summary>A constant of a Java enum class: name() and ordinal().</summary>
	public partial class JavaEnumConstant : JavaObject
	{
		public JavaEnumConstant (string className, string name, int ordinal) : base (className) { Name = name; Ordinal = ordinal; }
		public string Name { get; }
		public int Ordinal { get; }

		public override object Invoke (string name, string signature, object[] args)
		{
			switch (name) {
			case "name": return Name;
			case "ordinal": return Ordinal;
			case "compareTo": return Ordinal - ((JavaEnumConstant) args [0]).Ordinal;
			case "getDeclaringClass": return JavaHost.GetClass (ClassName);
			}
			return base.Invoke (name, signature, args);
		}

		public override string ToString () => Name;
	}

	/// <summary>
	/// A device's Java-side object: every call is recorded with its arguments; what a caller set beforehand in
	/// Answers (by "name.signature" or "name": a value or a Func over the arguments) is answered; a method returning an interface of the SDK answers the (one) stand-in object for it.
	/// </summary>
	public partial class JavaDevice : JavaObject
	{
		readonly Dictionary<string, JavaDevice> parts;

		public JavaDevice (string className) : this (className, new Dictionary<string, JavaDevice> ()) { }

		JavaDevice (string className, Dictionary<string, JavaDevice> parts) : base (className) { this.parts = parts; }
		public List<JavaCall> Calls { get; } = new List<JavaCall> ();
		public Dictionary<string, object> Answers { get; } = new Dictionary<string, object> ();

		public JavaCall LastCall (string name)
		{
			lock (Calls)
				return Calls.LastOrDefault (c => c.Name == name);
		}

		/// <summary>The stand-in object this device (and every device it handed out) answers for the given interface.</summary>
		public JavaDevice Part (string className)
		{
			lock (parts) {
				if (!parts.TryGetValue (className, out var d))
					parts [className] = d = new JavaDevice (className, parts);
				return d;
			}
		}

		public override object Invoke (string name, string signature, object[] args)
		{
			if (name == "toString" || name == "hashCode" || name == "equals")
				return base.Invoke (name, signature, args);
			lock (Calls)
				Calls.Add (new JavaCall (name, signature, args));
			object answer;
			bool found;
			lock (Answers)
				found = Answers.TryGetValue (name + "." + signature, out answer) || Answers.TryGetValue (name, out answer);
			if (found) {
				if (answer is Func<object[], object> f)
					return f (args);
				return answer;
			}
			var ret = JavaSignature.ReturnType (signature);
			if (ret.StartsWith ("L")) {
				var cls = ret.Substring (1, ret.Length - 2);
				var t = JavaHost.ManagedTypeOf (cls);
				if (t != null && t.IsInterface && !cls.StartsWith ("java/"))
					return Part (cls);
			}
			return JavaSignature.DefaultValue (ret);
		}
	}

	/// <summary>java.util.HashMap / ArrayList on the Java side.</summary>
	public partial class JavaMap : JavaObject
	{
		public JavaMap () : base ("java/util/HashMap") { }
		public Dictionary<object, object> Map { get; } = new Dictionary<object, object> ();
	}

	public partial class JavaArrayList : JavaObject
	{
		public JavaArrayList () : base ("java/util/ArrayList") { }
		public List<object> List { get; } = new List<object> ();
	}

	public static partial class JavaSignature
	{
		public static string ReturnType (string signature) => signature.Substring (signature.LastIndexOf (')') + 1);

		public static List<string> Parameters (string signature)
		{
			var list = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (i > 0 && i < signature.Length && signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				list.Add (signature.Substring (start, i - start));
			}
			return list;
		}

		public static object DefaultValue (string type)
		{
			switch (type) {
			case "Z": return false;
			case "B": return (sbyte) 0;
			case "C": return '\0';
			case "S": return (short) 0;
			case "I": return 0;
			case "J": return 0L;
			case "F": return 0f;
			case "D": return 0d;
			default: return null;
			}
		}

		internal static string FieldName (string property) => property.Length == 0 ? property : char.ToLowerInvariant (property [0]) + property.Substring (1);
	}

	public static partial class JavaHost
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object> ();
		static long next = 0x10000;
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, List<Type>> typesByName = new Dictionary<string, List<Type>> ();
		static readonly Dictionary<string, Type> libraries = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly Dictionary<(Type, string), Delegate> callbacks = new Dictionary<(Type, string), Delegate> ();

		// ---- the handle table ----

		public static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				next += 8;
				var h = new IntPtr (next);
				handles [h] = target;
				return h;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (handles.TryGetValue (handle, out var t))
					return t;
			}
			throw new InvalidOperationException ("JNI handle 0x" + handle.ToString ("x") + " is not valid (never made, or already deleted).");
		}

		public static void DeleteRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (!handles.Remove (handle))
					throw new InvalidOperationException ("JNI handle 0x" + handle.ToString ("x") + " deleted twice or never made.");
			}
		}

		// ---- classes and the managed types registered for them ----

		public static JavaClass GetClass (string name)
		{
			lock (classes) {
				if (classes.TryGetValue (name, out var c))
					return c;
				c = new JavaClass (name);
				Scan ();
				libraries.TryGetValue (name, out var lib);
				lib?.GetMethod ("Define", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, new object [] { c });
				classes [name] = c;
				return c;
			}
		}

		public static string ClassNameOf (object target)
		{
			switch (target) {
			case null: return null;
			case JavaObject o: return o.ClassName;
			case string _: return "java/lang/String";
			case JavaClass _: return "java/lang/Class";
			case JavaMethodId _: return "java/lang/reflect/Method";
			case bool _: return "java/lang/Boolean";
			case sbyte _: return "java/lang/Byte";
			case char _: return "java/lang/Character";
			case short _: return "java/lang/Short";
			case int _: return "java/lang/Integer";
			case long _: return "java/lang/Long";
			case float _: return "java/lang/Float";
			case double _: return "java/lang/Double";
			case byte[] _: return "[B";
			case int[] _: return "[I";
			case Array a: return "[" + JniTypeOf (a.GetType ().GetElementType ());
			}
			return "java/lang/Object";
		}

		static string JniTypeOf (Type t)
		{
			if (t == typeof (bool)) return "Z";
			if (t == typeof (byte) || t == typeof (sbyte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			return "Ljava/lang/Object;";
		}

		static bool classPathLoaded;

		/// <summary>The class path: the app's own assemblies that build on Mono.Android (bindings and the Java libraries' stand-ins).</summary>
		static IEnumerable<Assembly> ClassPath ()
		{
			if (classPathLoaded)
				yield break;
			classPathLoaded = true;
			foreach (var file in System.IO.Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				bool onAndroid = false;
				try {
					using (var pe = new System.Reflection.PortableExecutable.PEReader (System.IO.File.OpenRead (file))) {
						if (!pe.HasMetadata)
							continue;
						var md = System.Reflection.Metadata.PEReaderExtensions.GetMetadataReader (pe);
						onAndroid = md.AssemblyReferences.Any (r => md.GetString (md.GetAssemblyReference (r).Name) == "Mono.Android");
					}
				} catch (Exception) { }
				if (!onAndroid)
					continue;
				Assembly asm = null;
				try { asm = Assembly.Load (AssemblyName.GetAssemblyName (file)); } catch (Exception) { }
				if (asm != null)
					yield return asm;
			}
		}

		static void Scan ()
		{
			lock (typesByName) {
				var todo = new Queue<Assembly> (AppDomain.CurrentDomain.GetAssemblies ().Concat (ClassPath ()));
				while (todo.Count > 0) {
					var asm = todo.Dequeue ();
					if (asm.IsDynamic || !scanned.Add (asm))
						continue;
					var refs = asm.GetReferencedAssemblies ();
					if (asm != typeof (JavaHost).Assembly && !refs.Any (r => r.Name == "Mono.Android"))
						continue;
					foreach (var r in refs) {
						try { todo.Enqueue (Assembly.Load (r)); } catch (Exception) { }
					}
					Type[] types;
					try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
					foreach (var t in types) {
						var reg = t.GetCustomAttribute<RegisterAttribute> (false);
						if (reg != null) {
							if (!typesByName.TryGetValue (reg.Name, out var list))
								typesByName [reg.Name] = list = new List<Type> ();
							list.Add (t);
						}
						foreach (var jc in t.GetCustomAttributes<JavaClassAttribute> (false))
							libraries [jc.Name] = t;
					}
				}
			}
		}

		/// <summary>The managed type the bindings register for a JNI class name (the interface or class, not its invoker).</summary>
		public static Type ManagedTypeOf (string jniName)
		{
			List<Type> list;
			lock (typesByName) {
				if (!typesByName.TryGetValue (jniName, out list)) {
					Scan ();
					if (!typesByName.TryGetValue (jniName, out list))
						return null;
				}
			}
			return list.FirstOrDefault (t => t.IsInterface)
				?? list.FirstOrDefault (t => !t.Name.EndsWith ("Invoker"))
				?? list [0];
		}

		static IEnumerable<Type> TypesOf (string jniName)
		{
			ManagedTypeOf (jniName);
			lock (typesByName)
				return typesByName.TryGetValue (jniName, out var list) ? list.ToArray () : Array.Empty<Type> ();
		}

		/// <summary>The JNI name of a managed type: its own [Register], else the nearest base type's.</summary>
		public static string JniNameOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null)
					return reg.Name;
			}
			return "java/lang/Object";
		}

		/// <summary>A type that only exists on the managed side (no binding of a Java class): its Java object is a callable wrapper.</summary>
		public static bool IsManagedBorn (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			return reg == null || !reg.DoNotGenerateAcw;
		}

		public static bool IsInstanceOf (object target, string className)
		{
			if (target == null)
				return false;
			if (className == "java/lang/Object")
				return true;
			var own = ClassNameOf (target);
			if (own == className)
				return true;
			var managed = (target as JavaObject)?.ManagedType ?? ManagedTypeOf (own);
			if (managed == null)
				return false;
			return TypesOf (className).Any (t => t.IsAssignableFrom (managed));
		}

		// ---- objects, calls and fields ----

		public static JavaObject NewObject (string className, string signature, object[] args)
		{
			var cls = GetClass (className);
			return cls.NewInstance (signature, args);
		}

		/// <summary>A call made from the Java side: reaches the managed peer of a callable wrapper through its registered callback.</summary>
		public static object Call (object target, string name, string signature, params object[] args)
		{
			if (target is JavaObject jo && jo.ManagedType != null && jo.Peer != null) {
				var cb = FindCallback (jo.ManagedType, name, signature);
				if (cb != null)
					return CallManaged (cb, jo, signature, args);
			}
			return CallJava (target, name, signature, args);
		}

		/// <summary>A call of the Java class's own implementation (what a binding's InvokeVirtual/Nonvirtual reaches).</summary>
		public static object CallJava (object target, string name, string signature, object[] args)
		{
			switch (target) {
			case null:
				throw Throw ("java/lang/NullPointerException", name);
			case JavaObject o:
				return o.Invoke (name, signature, args);
			case JavaClass c when name == "getName":
				return c.Name.Replace ('/', '.');
			}
			switch (name) {
			case "toString": return target is IFormattable f ? f.ToString (null, System.Globalization.CultureInfo.InvariantCulture) : target.ToString ();
			case "hashCode": return target.GetHashCode ();
			case "equals": return target.Equals (args [0]);
			case "length" when target is string s: return s.Length;
			case "intValue": return Convert.ToInt32 (target);
			case "booleanValue": return (bool) target;
			}
			throw Throw ("java/lang/NoSuchMethodError", ClassNameOf (target) + "." + name + signature);
		}

		static Delegate FindCallback (Type type, string name, string signature)
		{
			var key = (type, name + signature);
			lock (callbacks)
				if (callbacks.TryGetValue (key, out var known))
					return known;
			Delegate found = null;
			var types = new List<Type> ();
			for (var t = type; t != null && t != typeof (Java.Lang.Object); t = t.BaseType)
				types.Add (t);
			types.AddRange (type.GetInterfaces ());
			foreach (var t in types) {
				foreach (var m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null || reg.Name != name || reg.Signature != signature || string.IsNullOrEmpty (reg.Connector))
						continue;
					var parts = reg.Connector.Split (new [] { ':' }, 2);
					Type holder = parts.Length == 2 ? FindType (parts [1]) : t;
					if (holder != null && holder.IsInterface)
						holder = holder.Assembly.GetType (holder.FullName + "Invoker");
					var getter = holder?.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					if (getter != null) {
						found = (Delegate) getter.Invoke (null, null);
						break;
					}
				}
				if (found != null)
					break;
			}
			lock (callbacks)
				callbacks [key] = found;
			return found;
		}

		static Type FindType (string spec)
		{
			var t = Type.GetType (spec.Trim (), false);
			if (t != null)
				return t;
			var name = spec.Split (',') [0].Trim ();
			return AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (x => x != null);
		}

		static object CallManaged (Delegate cb, JavaObject self, string signature, object[] args)
		{
			var ps = cb.Method.GetParameters ();
			var values = new object [ps.Length];
			var locals = new List<IntPtr> ();
			values [0] = JNIEnv.Handle;
			values [1] = NewRef (self);
			locals.Add ((IntPtr) values [1]);
			for (int i = 2; i < ps.Length; i++) {
				var a = i - 2 < args.Length ? args [i - 2] : null;
				if (ps [i].ParameterType == typeof (IntPtr)) {
					var h = NewRef (a);
					locals.Add (h);
					values [i] = h;
				} else
					values [i] = Convert.ChangeType (a, ps [i].ParameterType);
			}
			try {
				var r = cb.DynamicInvoke (values);
				if (r is IntPtr rh) {
					var v = Deref (rh);
					DeleteRef (rh);
					return v;
				}
				return r;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				foreach (var h in locals)
					if (h != IntPtr.Zero)
						DeleteRef (h);
			}
		}

		/// <summary>A Java throwable of the given class, to throw from the Java side.</summary>
		public static JavaException Throw (string className, string message)
		{
			var t = new JavaObject (className);
			t.Fields ["message"] = message;
			return new JavaException (t);
		}

		/// <summary>The managed exception for a Java throwable (its peer, or a new wrapper of the binding's exception class).</summary>
		public static System.Exception ToManaged (JavaException e)
		{
			var h = NewRef (e.Throwable);
			try {
				return (System.Exception) GetPeer (h, typeof (Java.Lang.Throwable));
			} finally {
				DeleteRef (h);
			}
		}

		// ---- peers: the managed objects for Java-side objects ----

		internal static void Bind (IJavaPeerable peer, IntPtr handle)
		{
			if (Deref (handle) is JavaObject o) {
				lock (o) {
					if (o.Peer == null || o.Peer.PeerReference.Handle == IntPtr.Zero)
						o.Peer = peer;
				}
			}
		}

		internal static void Unbind (IJavaPeerable peer, IntPtr handle)
		{
			if (Deref (handle) is JavaObject o && ReferenceEquals (o.Peer, peer) && o.ManagedType == null)
				o.Peer = null;
		}

		/// <summary>Java.Lang.Object.GetObject: the live peer, else a new wrapper (the binding's Invoker for an interface).</summary>
		public static object GetPeer (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = Deref (handle);
			if (target is JavaObject o) {
				var p = o.Peer;
				if (p != null && p.PeerReference.Handle != IntPtr.Zero && type.IsInstanceOfType (p))
					return p;
			}
			var wrapper = WrapperType (type, ClassNameOf (target));
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type WrapperType (Type type, string className)
		{
			var own = ManagedTypeOf (className);
			if (own != null && own != type && type.IsAssignableFrom (own) && (own.IsInterface || !own.IsAbstract))
				type = own;
			if (type.IsInterface || type.IsAbstract) {
				var reg = type.GetCustomAttribute<RegisterAttribute> (false);
				var invoker = !string.IsNullOrEmpty (reg?.Connector) ? type.Assembly.GetType (reg.Connector) : null;
				invoker ??= type.Assembly.GetType (type.FullName + "Invoker");
				if (invoker == null)
					throw new InvalidCastException ("No invoker for " + type.FullName + " (Java class " + className + ").");
				return invoker;
			}
			return type;
		}

		// ---- values between the managed side and the Java side ----

		/// <summary>The Java-side value for a managed value (peers, strings, boxed primitives, arrays, dictionaries, lists).</summary>
		public static object ToJava (object value)
		{
			switch (value) {
			case null: return null;
			case IJavaPeerable p: return Deref (p.PeerReference.Handle);
			case string _: return value;
			case Array a when a.GetType ().GetElementType ().IsPrimitive: return a.Clone ();
			case Array a: return a.Cast<object> ().Select (ToJava).ToArray ();
			case IDictionary d: {
				var m = new JavaMap ();
				foreach (DictionaryEntry e in d)
					m.Map [ToJava (e.Key)] = ToJava (e.Value);
				return m;
			}
			case IEnumerable e: {
				var l = new JavaArrayList ();
				foreach (var x in e)
					l.List.Add (ToJava (x));
				return l;
			}
			}
			return value;
		}

		/// <summary>The managed value of a given type for a Java-side value.</summary>
		public static object FromJava (object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type == typeof (string))
				return value as string ?? CallJava (value, "toString", "()Ljava/lang/String;", Array.Empty<object> ());
			if (type.IsPrimitive)
				return Convert.ChangeType (value, type);
			if (type.IsArray) {
				var src = (Array) value;
				var et = type.GetElementType ();
				var dst = Array.CreateInstance (et, src.Length);
				if (et.IsPrimitive && src.GetType ().GetElementType () == et)
					Array.Copy (src, dst, src.Length);
				else
					for (int i = 0; i < src.Length; i++)
						dst.SetValue (FromJava (src.GetValue (i), et), i);
				return dst;
			}
			var h = NewRef (value);
			try {
				return GetPeer (h, type == typeof (object) ? typeof (Java.Lang.Object) : type);
			} finally {
				DeleteRef (h);
			}
		}
	}
}
