// Stand-in for Mono.Android's Android.* types that the binding takes (context, views, menu items,
// list adapters, attribute sets, locations), plus what an app's tests and example need to make their
// input and to play the user's part: a context, a view, a menu item, an adapter, a tap.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Content {
	/// <summary>
	/// Each type reaches the in-process VM through JNIEnv, so a view, menu item, adapter or
	/// location does only what its Java-side class stores and returns. Context is abstract in
	/// Android and Mono.Android, yet here it has a public no-argument constructor. The other types
	/// keep only a small part of their Android members.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Context () : base (JNIEnv.StartCreateInstance ("android/content/Context", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		List<JavaInstance> Screens => JavaVM.Screens (JavaVM.Deref (Handle));

		// What the context was asked to open, oldest first, by screen name ("Interstitial", "OfferWall").
		public string[] Opened => Screens.Select (s => s.Class.Name.Substring (s.Class.Name.LastIndexOf ('/') + 1)).ToArray ();

		// The user taps the screen opened last, or leaves it with the back key.
		public void TapScreen () => JavaVM.Call (Screens.Last (), "tap", "()V");

		public void PressBack () => JavaVM.Call (Screens.Last (), "back", "()V");
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {
		static IntPtr java_class_handle;

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public View (Context context) : base (JNIEnv.StartCreateInstance ("android/view/View", "(Landroid/content/Context;)V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (context));
		}

		// The user taps the view.
		public bool PerformClick () =>
			JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("android/view/View", ref java_class_handle), "performClick", "()Z"));

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject {
			[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler:Android.Views.View/IOnClickListenerInvoker, Mono.Android")]
			void OnClick (View v);
		}

		static class IOnClickListenerInvoker {
			static Delegate GetOnClick_Landroid_view_View_Handler () =>
				new Action<IntPtr, IntPtr, IntPtr> ((jnienv, native__this, native_v) =>
					GetObject<IOnClickListener> (native__this, JniHandleOwnership.DoNotTransfer).OnClick (GetObject<View> (native_v, JniHandleOwnership.DoNotTransfer)));
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public class ViewGroup : View {
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Declares none of the members of Android's MenuItem interface.
	/// </summary>
	[Register ("android/view/MenuItem")]
	public interface IMenuItem : IJavaObject {
	}

	// A menu item as the app's menu hands it over; PerformClick is the user's tap on it.
	[Register ("standin/MenuItem", DoNotGenerateAcw=true)]
	public class StandInMenuItem : Java.Lang.Object, IMenuItem {
		static IntPtr java_class_handle;

		public StandInMenuItem () : base (JNIEnv.StartCreateInstance ("standin/MenuItem", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public bool PerformClick () =>
			JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("standin/MenuItem", ref java_class_handle), "performClick", "()Z"));
	}

	[Register ("android/view/MenuItem$OnMenuItemClickListener", "", "Android.Views.IMenuItemOnMenuItemClickListenerInvoker")]
	public interface IMenuItemOnMenuItemClickListener : IJavaObject {
		[Register ("onMenuItemClick", "(Landroid/view/MenuItem;)Z", "GetOnMenuItemClick_Landroid_view_MenuItem_Handler:Android.Views.IMenuItemOnMenuItemClickListenerInvoker, Mono.Android")]
		bool OnMenuItemClick (IMenuItem item);
	}

	static class IMenuItemOnMenuItemClickListenerInvoker {
		static Delegate GetOnMenuItemClick_Landroid_view_MenuItem_Handler () =>
			new Func<IntPtr, IntPtr, IntPtr, bool> ((jnienv, native__this, native_item) =>
				Java.Lang.Object.GetObject<IMenuItemOnMenuItemClickListener> (native__this, JniHandleOwnership.DoNotTransfer).OnMenuItemClick (Java.Lang.Object.GetObject<IMenuItem> (native_item, JniHandleOwnership.DoNotTransfer)));
	}
}

namespace Android.Widget {
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public class FrameLayout : ViewGroup {
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/widget/ListAdapter")]
	public interface IListAdapter : IJavaObject {
		int Count { get; }

		View GetView (int position, View convertView, ViewGroup parent);
	}

	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw=true)]
	public class ArrayAdapter : Java.Lang.Object, IListAdapter {
		static IntPtr java_class_handle;

		public ArrayAdapter (Context context, int textViewResourceId, IList objects)
			: base (JNIEnv.StartCreateInstance ("android/widget/ArrayAdapter", "(Landroid/content/Context;ILjava/util/List;)V"), JniHandleOwnership.TransferLocalRef)
		{
			IntPtr native_objects = JavaCollection.ToLocalJniHandle (objects);
			JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILjava/util/List;)V", new JValue (context), new JValue (textViewResourceId), new JValue (native_objects));
			JNIEnv.DeleteLocalRef (native_objects);
		}

		public int Count => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("android/widget/ArrayAdapter", ref java_class_handle), "getCount", "()I"));

		public View GetView (int position, View convertView, ViewGroup parent) =>
			GetObject<View> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("android/widget/ArrayAdapter", ref java_class_handle), "getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;"),
					new JValue (position), new JValue (convertView), new JValue (parent)), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Util {
	[Register ("android/util/AttributeSet")]
	public interface IAttributeSet : IJavaObject {
	}
}

namespace Android.Locations {
	[Register ("android/location/Location", DoNotGenerateAcw=true)]
	public class Location : Java.Lang.Object {
		static IntPtr java_class_handle;

		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Location (string provider) : base (JNIEnv.StartCreateInstance ("android/location/Location", "(Ljava/lang/String;)V"), JniHandleOwnership.TransferLocalRef)
		{
			IntPtr native_provider = JNIEnv.NewString (provider);
			JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_provider));
			JNIEnv.DeleteLocalRef (native_provider);
		}

		static IntPtr Id (string name, string sig) => JNIEnv.GetMethodID (JNIEnv.FindClass ("android/location/Location", ref java_class_handle), name, sig);

		public double Latitude {
			get => JNIEnv.CallDoubleMethod (Handle, Id ("getLatitude", "()D"));
			set => JNIEnv.CallVoidMethod (Handle, Id ("setLatitude", "(D)V"), new JValue (value));
		}

		public double Longitude {
			get => JNIEnv.CallDoubleMethod (Handle, Id ("getLongitude", "()D"));
			set => JNIEnv.CallVoidMethod (Handle, Id ("setLongitude", "(D)V"), new JValue (value));
		}
	}
}
