// Stand-in for Android.Runtime of Mono.Android (Xamarin.Android): JNIEnv (the JNI calls the bindings make:
// strings, arrays, references, method ids, Call*Method, instance creation), JValue, [Register], IJavaObject,
// XAPeerMembers, JNINativeWrapper, ResourceIdManager, JavaDictionary and JavaList. All of it works in-process on
// the Java side of Java.Interop.Host (JavaHost.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using Java.Interop.Host;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property |
		AttributeTargets.Field | AttributeTargets.Constructor | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
	public sealed partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property)]
	public sealed partial class GeneratedEnumAttribute : Attribute { }

	public partial class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface) { }
	}

	public static partial class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unwrapped, so a callback's exception goes straight to whoever
		/// invoked it; Xamarin.Android wraps the delegate in a try/catch that passes exceptions to
		/// AndroidEnvironment.UnhandledException.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static partial class ResourceIdManager
	{
		/// <summary>Xamarin copies the app's resource ids into a library's Resource class here; in-process there is no app
		/// resource table, and the libraries' Resource classes define no ids, so there is nothing to update.</summary>
		public static void UpdateIdValues () { }
	}

	/// <summary>A JNI argument; laid out and read as Java.Interop's JniArgumentValue.</summary>
	public partial struct JValue
	{
		readonly JniArgumentValue v;

		public JValue (bool value) : this () { v = new JniArgumentValue (value); }
		public JValue (sbyte value) : this () { v = new JniArgumentValue (value); }
		public JValue (char value) : this () { v = new JniArgumentValue (value); }
		public JValue (short value) : this () { v = new JniArgumentValue (value); }
		public JValue (int value) : this () { v = new JniArgumentValue (value); }
		public JValue (long value) : this () { v = new JniArgumentValue (value); }
		public JValue (float value) : this () { v = new JniArgumentValue (value); }
		public JValue (double value) : this () { v = new JniArgumentValue (value); }
		public JValue (IntPtr value) : this () { v = new JniArgumentValue (value); }
		public JValue (IJavaObject value) : this () { v = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle); }

		public object ToJava (string type) => v.ToJava (type);
	}

	public static partial class JNIEnv
	{
		/// <summary>The JNIEnv* handed to callbacks; the in-process VM needs no real one.</summary>
		public static IntPtr Handle => new IntPtr (1);

		// ---- references ----

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaHost.NewRef (JavaHost.Deref (jobject));
		public static void DeleteGlobalRef (IntPtr jobject) => JavaHost.DeleteRef (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => JavaHost.DeleteRef (jobject);
		public static void DeleteRef (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaHost.DeleteRef (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : JavaHost.NewRef (JavaHost.ToJava (value));

		// ---- classes ----

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaHost.NewRef (JavaHost.GetClass (JavaHost.ClassNameOf (JavaHost.Deref (jobject))));
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaHost.IsInstanceOf (JavaHost.Deref (obj), ((JavaClass) JavaHost.Deref (clazz)).Name);
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaHost.ClassNameOf (JavaHost.Deref (jobject))?.Replace ('/', '.');
		public static string GetJniName (Type type) => JavaHost.JniNameOf (type);

		/// <summary>
		/// Any name and signature yield an id and the class handle is ignored, so the method is
		/// only looked up when a Call*Method uses the id, whereas JNI's GetMethodID fails with
		/// NoSuchMethodError for an unknown method.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaHost.NewRef (new JavaMethodId (name, signature));

		// ---- instances ----

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string signature, JValue* args)
		{
			var values = Arguments (signature, args);
			var managed = JavaHost.ManagedTypeOf (jniClassName);
			try {
				var o = JavaHost.NewObject (jniClassName, signature, values);
				if (managed != null && JavaHost.IsManagedBorn (managed))
					o.ManagedType = managed;
				return JavaHost.NewRef (o);
			} catch (JavaException e) {
				throw JavaHost.ToManaged (e);
			}
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] args)
		{
			fixed (JValue* p = args)
				return StartCreateInstance (jniClassName, signature, p);
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string signature, params JValue[] args)
		{
			var ptr = StartCreateInstance (JavaHost.JniNameOf (type), signature, args);
			((JavaObject) JavaHost.Deref (ptr)).ManagedType = type;
			return ptr;
		}

		/// <summary>
		/// Does nothing because StartCreateInstance has already run the constructor with its
		/// arguments; in Xamarin.Android the start normally only allocates the object and
		/// FinishCreateInstance then calls its constructor.
		/// </summary>
		public static unsafe void FinishCreateInstance (IntPtr instance, string signature, JValue* args) { }
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] args) { }

		// ---- calls (from the managed side into a Java-side object) ----

		static unsafe object[] Arguments (string signature, JValue* args)
		{
			var types = JavaSignature.Parameters (signature);
			var values = new object [types.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i].ToJava (types [i]);
			return values;
		}

		static unsafe object Call (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			var m = (JavaMethodId) JavaHost.Deref (jmethod);
			var values = args == null ? new object [0] : Arguments (m.Signature, args);
			try {
				return JavaHost.Call (JavaHost.Deref (jobject), m.Name, m.Signature, values);
			} catch (JavaException e) {
				throw JavaHost.ToManaged (e);
			}
		}

		static unsafe object Call (IntPtr jobject, IntPtr jmethod, JValue[] args)
		{
			fixed (JValue* p = args)
				return Call (jobject, jmethod, args == null || args.Length == 0 ? (JValue*) null : p);
		}

		/// <summary>
		/// Only void, object, boolean, byte, int and long results are offered here;
		/// Xamarin.Android's JNIEnv also has char, short, float and double calls and static and
		/// nonvirtual forms.
		/// </summary>
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, (JValue*) null);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => JavaHost.NewRef (Call (jobject, jmethod, (JValue*) null));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaHost.NewRef (Call (jobject, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaHost.NewRef (Call (jobject, jmethod, parms));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToBoolean (Call (jobject, jmethod, (JValue*) null));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToBoolean (Call (jobject, jmethod, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Convert.ToBoolean (Call (jobject, jmethod, parms));
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToSByte (Call (jobject, jmethod, (JValue*) null));
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToSByte (Call (jobject, jmethod, parms));
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Convert.ToSByte (Call (jobject, jmethod, parms));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToInt32 (Call (jobject, jmethod, (JValue*) null));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToInt32 (Call (jobject, jmethod, parms));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Convert.ToInt32 (Call (jobject, jmethod, parms));
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToInt64 (Call (jobject, jmethod, (JValue*) null));
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToInt64 (Call (jobject, jmethod, parms));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Convert.ToInt64 (Call (jobject, jmethod, parms));

		// ---- strings and arrays ----

		public static IntPtr NewString (string text) => JavaHost.NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) JavaHost.FromJava (JavaHost.Deref (value), typeof (string));
			DeleteRef (value, transfer);
			return s;
		}

		public static IntPtr NewArray<T> (T[] array) => array == null ? IntPtr.Zero : JavaHost.NewRef (JavaHost.ToJava (array));

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var a = (Array) JavaHost.FromJava (JavaHost.Deref (array_ptr), element_type.MakeArrayType ());
			DeleteRef (array_ptr, transfer);
			return a;
		}

		public static T[] GetArray<T> (IntPtr array_ptr) => (T[]) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		/// <summary>Java array to managed array (after a call that may have written into it).</summary>
		public static void CopyArray (IntPtr src, Array dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			var a = (Array) JavaHost.FromJava (JavaHost.Deref (src), dest.GetType ());
			Array.Copy (a, dest, Math.Min (a.Length, dest.Length));
		}

		/// <summary>Managed array to Java array.</summary>
		public static void CopyArray (Array src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			var target = (Array) JavaHost.Deref (dest);
			var a = (Array) JavaHost.ToJava (src);
			Array.Copy (a, target, Math.Min (a.Length, target.Length));
		}

	}

	/// <summary>A java.util.Map seen as an IDictionary (a live view over the Java-side map).</summary>
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		public JavaDictionary () : base (JavaHost.NewRef (new JavaMap ()), JniHandleOwnership.TransferLocalRef) { }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Dictionary<object, object> Map => ((JavaMap) JavaHost.Deref (Handle)).Map;

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
			=> dictionary == null ? IntPtr.Zero : JavaHost.NewRef (JavaHost.ToJava (dictionary as IDictionary ?? dictionary.ToDictionary (p => p.Key, p => p.Value)));

		static K Key (object k) => (K) JavaHost.FromJava (k, typeof (K));
		static V Value (object v) => (V) JavaHost.FromJava (v, typeof (V));

		public V this [K key] {
			get => Map.TryGetValue (JavaHost.ToJava (key), out var v) ? Value (v) : throw new KeyNotFoundException (key?.ToString ());
			set => Map [JavaHost.ToJava (key)] = JavaHost.ToJava (value);
		}
		public ICollection<K> Keys => Map.Keys.Select (Key).ToList ();
		public ICollection<V> Values => Map.Values.Select (Value).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (JavaHost.ToJava (key), JavaHost.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (JavaHost.ToJava (key));
		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Map.ToList ().Select (p => new KeyValuePair<K, V> (Key (p.Key), Value (p.Value))).GetEnumerator ();
		public bool Remove (K key) => Map.Remove (JavaHost.ToJava (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			var found = Map.TryGetValue (JavaHost.ToJava (key), out var v);
			value = found ? Value (v) : default (V);
			return found;
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>A java.util.List seen as an IList (a live view over the Java-side list).</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList<T> : Java.Lang.Object, IList<T>
	{
		public JavaList () : base (JavaHost.NewRef (new JavaArrayList ()), JniHandleOwnership.TransferLocalRef) { }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		List<object> List => ((JavaArrayList) JavaHost.Deref (Handle)).List;

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> list) => list == null ? IntPtr.Zero : JavaHost.NewRef (JavaHost.ToJava (list));

		static T Element (object v) => (T) JavaHost.FromJava (v, typeof (T));

		public T this [int index] { get => Element (List [index]); set => List [index] = JavaHost.ToJava (value); }
		public int Count => List.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => List.Add (JavaHost.ToJava (item));
		public void Clear () => List.Clear ();
		public bool Contains (T item) => List.Contains (JavaHost.ToJava (item));
		public void CopyTo (T[] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () => List.ToList ().Select (Element).GetEnumerator ();
		public int IndexOf (T item) => List.IndexOf (JavaHost.ToJava (item));
		public void Insert (int index, T item) => List.Insert (index, JavaHost.ToJava (item));
		public bool Remove (T item) => List.Remove (JavaHost.ToJava (item));
		public void RemoveAt (int index) => List.RemoveAt (index);
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
