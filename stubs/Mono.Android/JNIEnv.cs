// Stand-in for Mono.Android's managed JNI surface (Android.Runtime, Java.Lang, Java.Util, Java.Interop):
// only the members the binding calls, each running against the in-process Java VM of JavaVM.cs.
using System;
using System.Collections;
using System.Linq;

namespace Android.Runtime {

	/// <summary>
	/// Maps JNI calls from bound types onto the in-process VM's tables. A call finds its method
	/// body by id and reads each argument as the method's descriptor says. Creating an object
	/// allocates it in StartCreateInstance, and the constructor body runs only in
	/// FinishCreateInstance. Raw JNI would leave a failure as a pending Java exception; here it
	/// throws Java.Lang.Throwable at once, as with NoSuchMethodError for an unknown method or for a
	/// static/instance mismatch.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public struct JValue {
		readonly long value;

		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (IJavaObject value) { this.value = (long) (value?.Handle ?? IntPtr.Zero); }

		internal object As (string type)
		{
			switch (type [0]) {
			case 'Z': return value != 0;
			case 'I': return (int) value;
			case 'J': return value;
			case 'D': return BitConverter.Int64BitsToDouble (value);
			default: return JavaVM.Deref ((IntPtr) value);
			}
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Hands back the delegate unchanged. Mono.Android wraps it so that a managed exception
		/// thrown in a callback goes to the runtime's unhandled-exception handling instead of
		/// unwinding through Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv {
		/// <summary>
		/// Always 1 here, where Mono.Android gives the calling thread's JNIEnv pointer.
		/// </summary>
		public static IntPtr Handle => (IntPtr) 1;

		public static IntPtr FindClass (string classname) => JavaVM.Ref (JavaVM.Class (classname).Object);

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static IntPtr MemberId (IntPtr jclass, string name, string sig, bool isStatic)
		{
			var m = JavaVM.ClassOf (jclass).Resolve (name, sig);
			if (m == null || m.IsStatic != isStatic)
				throw JavaVM.Throw ("java.lang.NoSuchMethodError", JavaVM.ClassOf (jclass).Name + "." + name + sig);
			return m.Id;
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) => MemberId (jclass, name, sig, false);

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => MemberId (jclass, name, sig, true);

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig)
		{
			if (!JavaVM.ClassOf (jclass).Fields.TryGetValue (name, out var f) || f.Signature != sig)
				throw JavaVM.Throw ("java.lang.NoSuchFieldError", name + " " + sig);
			return f.Id;
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => JavaVM.Ref ((JavaInstance) JavaVM.fields [jfieldID].Value);

		static object Call (IntPtr jobject, IntPtr jmethod, JValue* parms, bool @virtual)
		{
			JavaVM.Invoke (jobject, jmethod, parms, @virtual, out var result);
			return result;
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, true);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				CallVoidMethod (jobject, jmethod, p);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms, true);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallBooleanMethod (jobject, jmethod, p);
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (int) Call (jobject, jmethod, p, true);
		}

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (long) Call (jobject, jmethod, p, true);
		}

		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (double) Call (jobject, jmethod, p, true);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.Invoke (jobject, jmethod, parms, true, out _);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallObjectMethod (jobject, jmethod, p);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, false);

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				CallNonvirtualVoidMethod (jobject, jclass, jmethod, p);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.Invoke (jobject, jmethod, parms, false, out _);

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.Invoke (IntPtr.Zero, jmethod, parms, false, out _);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticObjectMethod (jclass, jmethod, p);
		}

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => CallStaticObjectMethod (jclass, jmethod, parms);

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			JavaVM.Ref (JavaVM.New (JavaVM.ClassOf (jclass)));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
			StartCreateInstance (jclass, constructorId, (JValue*) null);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) =>
			JavaVM.Ref (JavaVM.New (JavaVM.ClassFor (type)));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) =>
			StartCreateInstance (type, jniCtorSignature, (JValue*) null);

		// A class name that the VM lacks is a callable wrapper's, generated for a managed type.
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			var c = JavaVM.Wrapper (jniClassName, JavaVM.Class ("java/lang/Object"));
			return JavaVM.Ref (JavaVM.New (c));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			Call (instance, constructorId, constructorParameters, false);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, p);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var ctor = JavaVM.Deref (instance).Class.Resolve ("<init>", jniCtorSignature) ?? throw JavaVM.Throw ("java.lang.NoSuchMethodError", "<init>" + jniCtorSignature);
			Call (instance, ctor.Id, constructorParameters, false);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, p);
		}

		public static IntPtr NewString (string text) => JavaVM.Ref (JavaVM.String (text));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = JavaVM.Text (JavaVM.Deref (value));
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s;
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.Ref (JavaVM.Deref (jobject));

		/// <summary>
		/// Local and global references are the same kind of table entry here, so either delete
		/// removes any handle. Unlike JNI, a local reference is not freed when a native frame
		/// returns, but stays until it is deleted.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.Delete (jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.Delete (jobject);

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.Ref (JavaVM.Deref (jobject).Class.Object);

		/// <summary>
		/// A null object throws NullReferenceException here, while JNI's IsInstanceOf answers true
		/// for null.
		/// </summary>
		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => JavaVM.Deref (jobject).Class.IsA (JavaVM.ClassOf (jclass));

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.Deref (jobject).Class.Name.Replace ('/', '.');

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var items = (JavaInstance[]) JavaVM.Deref (array_ptr)?.Value;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			if (items == null)
				return null;
			var result = Array.CreateInstance (element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (JavaVM.Managed (items [i], element_type), i);
			return result;
		}
	}

	[Register ("java/util/Collection", DoNotGenerateAcw=true)]
	public class JavaCollection : Java.Lang.Object, ICollection {
		static IntPtr collection_class;

		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static JavaCollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaCollection (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection items) => ToLocalJniHandle (items, "java/util/ArrayList");

		protected static IntPtr ToLocalJniHandle (ICollection items, string javaClass) =>
			items == null ? IntPtr.Zero : JavaVM.Ref (JavaVM.New (JavaVM.Class (javaClass), items.Cast<object> ().Select (JavaVM.Java).ToList ()));

		object[] ToArray () => (object[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Collection", ref collection_class), "toArray", "()[Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef, typeof (object));

		public int Count => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Collection", ref collection_class), "size", "()I"));
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void CopyTo (Array array, int index) => ToArray ().CopyTo (array, index);
		public IEnumerator GetEnumerator () => ToArray ().GetEnumerator ();
	}

	[Register ("java/util/Set", DoNotGenerateAcw=true)]
	public class JavaSet : JavaCollection {
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new JavaSet FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaSet (handle, transfer);

		public static new IntPtr ToLocalJniHandle (ICollection items) => ToLocalJniHandle (items, "java/util/LinkedHashSet");
	}
}

namespace Java.Lang {
	using Android.Runtime;

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		static IntPtr object_class;
		IntPtr handle;

		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref object_class);

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			JavaVM.Register (handle, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) JavaVM.GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public override string ToString () =>
			JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Object", ref object_class), "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JavaVM.Unregister (handle, this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// A Java exception, as the stand-in VM raises it in managed code.
	public class Throwable : Exception {
		/// <summary>
		/// Every Java error the VM raises arrives as this one type, with the Java class name at the
		/// start of the message, as in "java.lang.NoSuchMethodError: ...". Mono.Android throws the
		/// matching subclass, such as Java.Lang.NoSuchMethodError.
		/// </summary>
		public Throwable (string message) : base (message) {}
	}
}

namespace Java.Util {
	using Android.Runtime;

	[Register ("java/util/Date", DoNotGenerateAcw=true)]
	public class Date : Java.Lang.Object {
		static IntPtr date_class;

		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Date (long date) : base (JNIEnv.StartCreateInstance ("java/util/Date", "(J)V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "(J)V", new JValue (date));
		}

		public long Time => JNIEnv.CallLongMethod (Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Date", ref date_class), "getTime", "()J"));
	}
}

namespace Java.Interop {
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
