// Stand-in for Java.Interop (the JNI layer under Mono.Android): JniPeerMembers and its InstanceMethods,
// StaticMethods, StaticFields and InstanceFields, which the bindings call with "name.signature" and a pointer to
// their arguments. They dispatch to the Java-side objects and classes of Java.Interop.Host (see JavaHost.cs).
using System;
using Java.Interop.Host;

namespace Java.Interop
{
	public partial struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}
		public IntPtr Handle { get; }
	}

	public partial interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit)]
	public partial struct JniArgumentValue
	{
		[System.Runtime.InteropServices.FieldOffset (0)] bool z;
		[System.Runtime.InteropServices.FieldOffset (0)] sbyte b;
		[System.Runtime.InteropServices.FieldOffset (0)] char c;
		[System.Runtime.InteropServices.FieldOffset (0)] short s;
		[System.Runtime.InteropServices.FieldOffset (0)] int i;
		[System.Runtime.InteropServices.FieldOffset (0)] long j;
		[System.Runtime.InteropServices.FieldOffset (0)] float f;
		[System.Runtime.InteropServices.FieldOffset (0)] double d;
		[System.Runtime.InteropServices.FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		/// <summary>The Java-side value this argument carries for a JNI type descriptor.</summary>
		public object ToJava (string type)
		{
			switch (type [0]) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return JavaHost.Deref (l);
			}
		}
	}

	/// <summary>
	/// The argument array a binding hands to JniPeerMembers: a JniArgumentValue* (stackalloc) converts to it, and so
	/// does null, also in the generated members that are not marked unsafe.
	/// </summary>
	public sealed unsafe partial class JniArguments
	{
		JniArguments (JniArgumentValue* pointer) { Pointer = pointer; }
		public JniArgumentValue* Pointer { get; }
		public static implicit operator JniArguments (JniArgumentValue* pointer) => pointer == null ? null : new JniArguments (pointer);
	}

	public partial class JniType
	{
		public JniType (string name)
		{
			PeerReference = new JniObjectReference (JavaHost.NewRef (JavaHost.GetClass (name)));
		}
		public JniObjectReference PeerReference { get; }
	}

	public partial class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) : this (jniPeerTypeName, managedPeerType, false) { }

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
			InstanceFields = new JniInstanceFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		public JniInstanceFields InstanceFields { get; }

		internal JavaClass Class => JavaHost.GetClass (JniPeerTypeName);

		internal static void Split (string encodedMember, out string name, out string signature)
		{
			int dot = encodedMember.IndexOf ('.');
			name = encodedMember.Substring (0, dot);
			signature = encodedMember.Substring (dot + 1);
		}

		internal static unsafe object[] Arguments (string signature, JniArguments parameters)
		{
			var types = JavaSignature.Parameters (signature);
			var args = new object [types.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = parameters.Pointer [i].ToJava (types [i]);
			return args;
		}

		internal static JniObjectReference Reference (object javaValue) => new JniObjectReference (JavaHost.NewRef (javaValue));

		public sealed partial class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArguments parameters)
			{
				var args = Arguments (constructorSignature, parameters);
				try {
					var o = JavaHost.NewObject (members.JniPeerTypeName, constructorSignature, args);
					if (declaringType != members.ManagedPeerType && JavaHost.IsManagedBorn (declaringType))
						o.ManagedType = declaringType;
					return Reference (o);
				} catch (JavaException e) {
					throw JavaHost.ToManaged (e);
				}
			}

			/// <summary>
			/// In this stub StartCreateInstance has already run the Java constructor through
			/// JavaHost.NewObject, so this step does nothing and ignores its signature, self and
			/// arguments.
			/// </summary>
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArguments parameters)
			{
			}

			unsafe object Invoke (string encodedMember, IJavaPeerable self, JniArguments parameters)
			{
				Split (encodedMember, out var name, out var signature);
				var args = Arguments (signature, parameters);
				try {
					return JavaHost.CallJava (JavaHost.Deref (self.PeerReference.Handle), name, signature, args);
				} catch (JavaException e) {
					throw JavaHost.ToManaged (e);
				}
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Invoke (encodedMember, self, parameters);
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Convert.ToBoolean (Invoke (encodedMember, self, parameters));
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Convert.ToSByte (Invoke (encodedMember, self, parameters));
			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Convert.ToChar (Invoke (encodedMember, self, parameters));
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArguments parameters) => Convert.ToInt32 (Invoke (encodedMember, self, parameters));
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Reference (Invoke (encodedMember, self, parameters));

			/// <summary>
			/// This stub sends the nonvirtual call through the same Invoke as the virtual calls,
			/// and CallJava gets no class to bind the call to. JNI's CallNonvirtualObjectMethod
			/// instead runs the implementation of the class it is given.
			/// </summary>
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Reference (Invoke (encodedMember, self, parameters));

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Invoke (encodedMember, self, parameters);
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Convert.ToBoolean (Invoke (encodedMember, self, parameters));
			public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Convert.ToSByte (Invoke (encodedMember, self, parameters));
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArguments parameters) => Convert.ToInt32 (Invoke (encodedMember, self, parameters));
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Reference (Invoke (encodedMember, self, parameters));
		}

		public sealed partial class JniStaticMethods
		{
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			unsafe object Invoke (string encodedMember, JniArguments parameters)
			{
				Split (encodedMember, out var name, out var signature);
				var args = Arguments (signature, parameters);
				try {
					return members.Class.InvokeStatic (name, signature, args);
				} catch (JavaException e) {
					throw JavaHost.ToManaged (e);
				}
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArguments parameters) => Reference (Invoke (encodedMember, parameters));
		}

		public sealed partial class JniStaticFields
		{
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			object Get (string encodedMember)
			{
				Split (encodedMember, out var name, out var type);
				try {
					return members.Class.GetStaticField (name, type);
				} catch (JavaException e) {
					throw JavaHost.ToManaged (e);
				}
			}

			void Set (string encodedMember, object value)
			{
				Split (encodedMember, out var name, out _);
				members.Class.SetStaticField (name, value);
			}

			public JniObjectReference GetObjectValue (string encodedMember) => Reference (Get (encodedMember));
			public bool GetBooleanValue (string encodedMember) => Convert.ToBoolean (Get (encodedMember));
			public void SetValue (string encodedMember, JniObjectReference value) => Set (encodedMember, JavaHost.Deref (value.Handle));
			public void SetValue (string encodedMember, bool value) => Set (encodedMember, value);
		}

		public sealed partial class JniInstanceFields
		{
			readonly JniPeerMembers members;
			internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

			static JavaObject Target (IJavaPeerable self) => (JavaObject) JavaHost.Deref (self.PeerReference.Handle);

			object Get (string encodedMember, IJavaPeerable self)
			{
				Split (encodedMember, out var name, out var type);
				return Target (self).GetField (name, type);
			}

			void Set (string encodedMember, IJavaPeerable self, object value)
			{
				Split (encodedMember, out var name, out _);
				Target (self).SetField (name, value);
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => Reference (Get (encodedMember, self));
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, JavaHost.Deref (value.Handle));
		}
	}
}
