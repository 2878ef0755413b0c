// Stand-in for the Java VM, in process. A JNI handle is a key into a table of Java-side objects;
// Java-side classes are defined in C# (JavaSide.cs, SdkSide.cs), and a managed Java.Lang.Object
// gets a Java-side object whose methods call back through the [Register] connectors.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Android.Runtime {

	/// <summary>
	/// The VM keeps all its state in static tables: classes by name, methods and static fields by
	/// id, live handles, and the managed peer of each Java-side object. Ids and handles share one
	/// counter, so no value is handed out twice. Managed calls arrive as method ids through Invoke.
	/// Java-side calls on a managed peer's class reach C# through the connector bodies that Bind
	/// installs. Unlike a real VM, handles stay valid until they are deleted, and no garbage
	/// collection runs, so a peer stays in the table until it is disposed.
	/// </summary>
	delegate object JavaBody (JavaInstance self, object[] args);

	sealed class JavaMethod {
		public string Name, Signature;
		public bool IsStatic;
		public JavaBody Body;
		public IntPtr Id;
	}

	sealed class JavaField {
		public string Signature;
		public object Value;
		public IntPtr Id;
	}

	sealed class JavaInstance {
		public JavaClass Class;
		public object Value;
		public readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();

		public object this [string field] {
			get { return Fields.TryGetValue (field, out var v) ? v : null; }
			set { Fields [field] = value; }
		}

		public List<JavaInstance> Items => (List<JavaInstance>) Value;
	}

	sealed class JavaClass {
		public string Name;
		public JavaClass Super;
		public bool IsAcw;
		public Type ManagedType;
		public readonly List<JavaClass> Interfaces = new List<JavaClass> ();
		public readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod> ();
		public readonly Dictionary<string, JavaField> Fields = new Dictionary<string, JavaField> ();
		JavaInstance @object;

		// The class as a Java object, as FindClass and GetObjectClass hand it out.
		public JavaInstance Object => @object ??= new JavaInstance { Class = JavaVM.Class ("java/lang/Class"), Value = this };

		public JavaClass Method (string name, string signature, JavaBody body)
		{
			var m = new JavaMethod { Name = name, Signature = signature, Body = body, Id = (IntPtr) Interlocked.Increment (ref JavaVM.nextId) };
			Methods [name + signature] = JavaVM.methods [m.Id] = m;
			return this;
		}

		public JavaClass Static (string name, string signature, Func<object[], object> body)
		{
			Method (name, signature, (self, a) => body (a));
			Methods [name + signature].IsStatic = true;
			return this;
		}

		public void StaticField (string name, string signature, object value)
		{
			var f = new JavaField { Signature = signature, Value = value, Id = (IntPtr) Interlocked.Increment (ref JavaVM.nextId) };
			Fields [name] = JavaVM.fields [f.Id] = f;
		}

		public bool IsA (JavaClass other) => this == other || (Super != null && Super.IsA (other)) || Interfaces.Any (i => i.IsA (other));

		// The Java side's virtual dispatch: the most derived method, else an interface's default method.
		public JavaMethod Resolve (string name, string signature)
		{
			if (Methods.TryGetValue (name + signature, out var m))
				return m;
			return Super?.Resolve (name, signature) ?? Interfaces.Select (i => i.Resolve (name, signature)).FirstOrDefault (i => i != null);
		}
	}

	static partial class JavaVM {
		internal static long nextId;
		internal static readonly ConcurrentDictionary<IntPtr, JavaMethod> methods = new ConcurrentDictionary<IntPtr, JavaMethod> ();
		internal static readonly ConcurrentDictionary<IntPtr, JavaField> fields = new ConcurrentDictionary<IntPtr, JavaField> ();
		static readonly ConcurrentDictionary<string, JavaClass> classes = new ConcurrentDictionary<string, JavaClass> ();
		static readonly ConcurrentDictionary<IntPtr, JavaInstance> refs = new ConcurrentDictionary<IntPtr, JavaInstance> ();
		static readonly ConcurrentDictionary<JavaInstance, Java.Lang.Object> peers = new ConcurrentDictionary<JavaInstance, Java.Lang.Object> ();

		static JavaVM ()
		{
			DefineJava ();
			DefineAndroid ();
			DefineSdk ();
		}

		internal static JavaClass Define (string name, string super = "java/lang/Object", params string[] interfaces)
		{
			var c = new JavaClass { Name = name, Super = super == null ? null : Class (super) };
			c.Interfaces.AddRange (interfaces.Select (Class));
			classes [name] = c;
			return c;
		}

		internal static JavaClass Interface (string name, params string[] interfaces) => Define (name, null, interfaces);

		internal static JavaClass Class (string name)
		{
			if (classes.TryGetValue (name, out var c))
				return c;
			if (name.StartsWith ("["))
				return Define (name);
			throw Throw ("java.lang.NoClassDefFoundError", name);
		}

		internal static Java.Lang.Throwable Throw (string javaClass, string message) => new Java.Lang.Throwable (javaClass + ": " + message);

		// A managed type's Java class: its bound class, else a callable wrapper made for it.
		internal static JavaClass ClassFor (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null && classes.TryGetValue (reg.Name, out var bound) && !bound.IsAcw)
				return bound;
			var c = Wrapper (reg?.Name ?? "acw/" + type.FullName.Replace ('.', '/').Replace ('+', '$'), ClassFor (type.BaseType));
			Bind (c, type);
			return c;
		}

		internal static JavaClass Wrapper (string name, JavaClass super) =>
			classes.GetOrAdd (name, n => new JavaClass { Name = n, Super = super, IsAcw = true });

		// Java's calls on a managed peer go the way its interfaces declare them: connector, handler, n_ method.
		static void Bind (JavaClass c, Type type)
		{
			lock (c) {
				if (c.ManagedType != null)
					return;
				foreach (var i in type.GetInterfaces ()) {
					var reg = i.GetCustomAttribute<RegisterAttribute> ();
					if (reg == null || !classes.TryGetValue (reg.Name, out var ic))
						continue;
					c.Interfaces.Add (ic);
					foreach (var m in i.GetMethods ()) {
						var r = m.GetCustomAttribute<RegisterAttribute> ();
						if (r?.Connector != null && r.Connector.Contains (':'))
							c.Method (r.Name, r.Signature, Connector (r.Connector, r.Signature));
					}
				}
				c.ManagedType = type;
			}
		}

		static JavaBody Connector (string connector, string signature)
		{
			var parts = connector.Split (':', 2);
			var type = Type.GetType (parts [1].Replace ('/', '+'), true);
			var handler = (Delegate) type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			var types = Parameters (signature, out var ret);
			return (self, a) => {
				var locals = new List<IntPtr> { Ref (self) };
				var args = new List<object> { JNIEnv.Handle, locals [0] };
				for (int i = 0; i < a.Length; i++) {
					if (IsObject (types [i])) {
						locals.Add (Ref ((JavaInstance) a [i]));
						args.Add (locals [locals.Count - 1]);
					} else
						args.Add (a [i]);
				}
				try {
					var r = Unwrap (() => handler.DynamicInvoke (args.ToArray ()));
					if (!IsObject (ret))
						return r;
					var o = Deref ((IntPtr) r);
					Delete ((IntPtr) r);
					return o;
				} finally {
					locals.ForEach (Delete);
				}
			};
		}

		static object Unwrap (Func<object> call)
		{
			try {
				// A managed exception thrown in a connector handler reaches the managed code that
				// made the Java call, with its original stack. On Android it would instead cross
				// into Java.
				return call ();
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		internal static bool IsObject (string type) => type [0] == 'L' || type [0] == '[';

		internal static List<string> Parameters (string signature, out string ret)
		{
			var list = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				list.Add (signature.Substring (start, ++i - start));
			}
			ret = signature.Substring (i + 1);
			return list;
		}

		internal static IntPtr Ref (JavaInstance o)
		{
			if (o == null)
				return IntPtr.Zero;
			var h = (IntPtr) Interlocked.Increment (ref nextId);
			refs [h] = o;
			return h;
		}

		internal static JavaInstance Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			// A deleted or unknown handle throws InvalidOperationException here, where JNI gives
			// no defined result.
			return refs.TryGetValue (handle, out var o) ? o : throw new InvalidOperationException ("JNI handle " + handle + " is not valid");
		}

		internal static void Delete (IntPtr handle) => refs.TryRemove (handle, out _);

		internal static JavaClass ClassOf (IntPtr classHandle) => (JavaClass) Deref (classHandle).Value;

		internal static void Register (IntPtr handle, Java.Lang.Object peer)
		{
			var o = Deref (handle);
			if (o.Class.IsAcw)
				Bind (o.Class, peer.GetType ());
			peers.TryAdd (o, peer);
		}

		internal static void Unregister (IntPtr handle, Java.Lang.Object peer) =>
			peers.TryRemove (new KeyValuePair<JavaInstance, Java.Lang.Object> (Deref (handle), peer));

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (peers.TryGetValue (Deref (handle), out var peer)) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					Delete (handle);
				return peer;
			}
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
			return Unwrap (() => Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null));
		}

		internal static JavaInstance New (JavaClass c, object value = null) => new JavaInstance { Class = c, Value = value };

		internal static JavaInstance New (string className, params object[] args)
		{
			var o = New (Class (className));
			var ctor = o.Class.Methods.Values.Single (m => m.Name == "<init>" && Parameters (m.Signature, out _).Count == args.Length);
			ctor.Body (o, args);
			return o;
		}

		internal static JavaInstance String (string s) => s == null ? null : New (Class ("java/lang/String"), s);

		internal static string Text (object o) => (string) ((JavaInstance) o)?.Value;

		internal static object Call (JavaInstance target, string name, string signature, params object[] args)
		{
			if (target == null)
				throw Throw ("java.lang.NullPointerException", name);
			var m = target.Class.Resolve (name, signature) ?? throw Throw ("java.lang.AbstractMethodError", name + signature);
			return m.Body (target, args);
		}

		// A call from managed code through JNI: the arguments are read by the method's descriptor.
		internal static unsafe IntPtr Invoke (IntPtr target, IntPtr methodId, JValue* args, bool @virtual, out object result)
		{
			var m = methods [methodId];
			var self = Deref (target);
			if (!m.IsStatic && self == null)
				throw Throw ("java.lang.NullPointerException", m.Name);
			if (@virtual && !m.IsStatic)
				m = self.Class.Resolve (m.Name, m.Signature);
			if (m == null)
				throw Throw ("java.lang.AbstractMethodError", methods [methodId].Name);
			var types = Parameters (m.Signature, out var ret);
			var a = new object [types.Count];
			for (int i = 0; i < a.Length; i++)
				a [i] = args [i].As (types [i]);
			result = m.Body (self, a);
			return IsObject (ret) ? Ref ((JavaInstance) result) : IntPtr.Zero;
		}

		internal static object Managed (JavaInstance o, Type type)
		{
			if (o?.Value is string s && (type == typeof (string) || type == typeof (object)))
				return s;
			var h = Ref (o);
			return GetObject (h, JniHandleOwnership.TransferLocalRef, type == typeof (object) ? typeof (Java.Lang.Object) : type);
		}

		internal static JavaInstance Java (object value) => value is string s ? String (s) : Deref (((IJavaObject) value).Handle);

		internal static string Describe (object v)
		{
			switch (v) {
			case null: return "null";
			case bool b: return b ? "true" : "false";
			case JavaInstance o: return Text (Call (o, "toString", "()Ljava/lang/String;"));
			case IEnumerable e when !(v is string): return "[" + string.Join (", ", e.Cast<object> ().Select (Describe)) + "]";
			default: return v.ToString ();
			}
		}
	}
}
