/*
 * Declares C# interfaces that bind Java interfaces in the com.appbrain package for
 * Xamarin.Android, one C# interface per Java type, with a Register attribute on every type and
 * member. Each attribute pairs a Java name with its JNI signature and a connector string naming a
 * handler on an Invoker type in the AppBrainBinding assembly, which the runtime uses to route
 * calls between managed and Java code. Every interface extends IJavaObject, either directly or
 * through IListAdapter. Overloads share one Java name and differ only in signature, so changing a
 * parameter list means changing the signature string and the connector to match.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Com.Appbrain;
using Android.Widget;

namespace Com.Appbrain
{
	/// <summary>
	/// An empty signature slot registers a type rather than a member; the third argument names the
	/// invoker class that wraps a Java object implementing com/appbrain/AdService when one reaches
	/// managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/appbrain/AdService", "", "Com.Appbrain.IAdServiceInvoker")]
	public interface IAdService : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// The signature takes one android.content.Context and returns a java.lang.String; the
		/// handler name in the connector encodes the same parameter list, so the two strings must
		/// change together.
		/// </summary>
		[global::Android.Runtime.Register ("getOfferWallButtonLabel", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetOfferWallButtonLabel_Landroid_content_Context_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		string GetOfferWallButtonLabel (global::Android.Content.Context p0);

		[global::Android.Runtime.Register ("maybeShowInterstitial", "(Landroid/content/Context;)Z", "GetMaybeShowInterstitial_Landroid_content_Context_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		bool MaybeShowInterstitial (global::Android.Content.Context p0);

		/// <summary>
		/// This has the same Java name as the overload above, and the extra
		/// Lcom/appbrain/AdOptions; in the signature is all that selects this Java method; the
		/// trailing Z is a Java boolean, mapped to bool.
		/// </summary>
		[global::Android.Runtime.Register ("maybeShowInterstitial", "(Landroid/content/Context;Lcom/appbrain/AdOptions;)Z", "GetMaybeShowInterstitial_Landroid_content_Context_Lcom_appbrain_AdOptions_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		bool MaybeShowInterstitial (global::Android.Content.Context p0, global::Com.Appbrain.AdOptions p1);

		[global::Android.Runtime.Register ("setOfferWallClickListener", "(Landroid/content/Context;Landroid/view/View;)V", "GetSetOfferWallClickListener_Landroid_content_Context_Landroid_view_View_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		void SetOfferWallClickListener (global::Android.Content.Context p0, global::Android.Views.View p1);

		/// <summary>
		/// View$OnClickListener is the JNI form of a nested Java type, bound here as
		/// View.IOnClickListener; the V return means void.
		/// </summary>
		[global::Android.Runtime.Register ("setOfferWallClickListener", "(Landroid/content/Context;Landroid/view/View;Landroid/view/View$OnClickListener;)V", "GetSetOfferWallClickListener_Landroid_content_Context_Landroid_view_View_Landroid_view_View_OnClickListener_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		void SetOfferWallClickListener (global::Android.Content.Context p0, global::Android.Views.View p1, global::Android.Views.View.IOnClickListener p2);

		[global::Android.Runtime.Register ("setOfferWallMenuItemClickListener", "(Landroid/content/Context;Landroid/view/MenuItem;)V", "GetSetOfferWallMenuItemClickListener_Landroid_content_Context_Landroid_view_MenuItem_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		void SetOfferWallMenuItemClickListener (global::Android.Content.Context p0, global::Android.Views.IMenuItem p1);

		/// <summary>
		/// The nested MenuItem$OnMenuItemClickListener surfaces under the flattened C# name
		/// IMenuItemOnMenuItemClickListener.
		/// </summary>
		[global::Android.Runtime.Register ("setOfferWallMenuItemClickListener", "(Landroid/content/Context;Landroid/view/MenuItem;Landroid/view/MenuItem$OnMenuItemClickListener;)V", "GetSetOfferWallMenuItemClickListener_Landroid_content_Context_Landroid_view_MenuItem_Landroid_view_MenuItem_OnMenuItemClickListener_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		void SetOfferWallMenuItemClickListener (global::Android.Content.Context p0, global::Android.Views.IMenuItem p1, global::Android.Views.IMenuItemOnMenuItemClickListener p2);

		[global::Android.Runtime.Register ("setUserData", "(Lcom/appbrain/AppBrainUserData;)V", "GetSetUserData_Lcom_appbrain_AppBrainUserData_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		void SetUserData (global::Com.Appbrain.AppBrainUserData p0);

		[global::Android.Runtime.Register ("shouldShowInterstitial", "(Landroid/content/Context;)Z", "GetShouldShowInterstitial_Landroid_content_Context_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		bool ShouldShowInterstitial (global::Android.Content.Context p0);

		[global::Android.Runtime.Register ("showInterstitial", "(Landroid/content/Context;)Z", "GetShowInterstitial_Landroid_content_Context_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		bool ShowInterstitial (global::Android.Content.Context p0);

		[global::Android.Runtime.Register ("showInterstitial", "(Landroid/content/Context;Lcom/appbrain/AdOptions;)Z", "GetShowInterstitial_Landroid_content_Context_Lcom_appbrain_AdOptions_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		bool ShowInterstitial (global::Android.Content.Context p0, global::Com.Appbrain.AdOptions p1);

		[global::Android.Runtime.Register ("showOfferWall", "(Landroid/content/Context;)V", "GetShowOfferWall_Landroid_content_Context_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		void ShowOfferWall (global::Android.Content.Context p0);

		/// <summary>
		/// (Z)V takes one boolean and returns nothing; for primitive parameters the connector
		/// appends the type letter straight after the underscore, as in _ZHandler, with no trailing
		/// underscore.
		/// </summary>
		[global::Android.Runtime.Register ("tagForChildDirectedTreatment", "(Z)V", "GetTagForChildDirectedTreatment_ZHandler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		void TagForChildDirectedTreatment (bool p0);

		[global::Android.Runtime.Register ("wrapListAdapter", "(Landroid/content/Context;Landroid/widget/ListAdapter;)Lcom/appbrain/AdListAdapter;", "GetWrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_Handler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		global::Com.Appbrain.IAdListAdapter WrapListAdapter (global::Android.Content.Context p0, global::Android.Widget.IListAdapter p1);

		/// <summary>
		/// Here three ints (III) follow the layout creator, while the overload below takes four
		/// ints (IIII) and no creator; with Context and ListAdapter leading in both, the trailing
		/// parameters alone keep the two apart in C# and in JNI.
		/// </summary>
		[global::Android.Runtime.Register ("wrapListAdapter", "(Landroid/content/Context;Landroid/widget/ListAdapter;Lcom/appbrain/AdListAdapter$AdLayoutCreator;III)Lcom/appbrain/AdListAdapter;", "GetWrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_Lcom_appbrain_AdListAdapter_AdLayoutCreator_IIIHandler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		global::Com.Appbrain.IAdListAdapter WrapListAdapter (global::Android.Content.Context p0, global::Android.Widget.IListAdapter p1, global::Com.Appbrain.IAdListAdapterAdLayoutCreator p2, int p3, int p4, int p5);

		[global::Android.Runtime.Register ("wrapListAdapter", "(Landroid/content/Context;Landroid/widget/ListAdapter;IIII)Lcom/appbrain/AdListAdapter;", "GetWrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_IIIIHandler:Com.Appbrain.IAdServiceInvoker, AppBrainBinding")]
		global::Com.Appbrain.IAdListAdapter WrapListAdapter (global::Android.Content.Context p0, global::Android.Widget.IListAdapter p1, int p2, int p3, int p4, int p5);

	}
	
	[global::Android.Runtime.Register ("com/appbrain/AdvertiserService", "", "Com.Appbrain.IAdvertiserServiceInvoker")]
	public interface IAdvertiserService : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// (Ljava/lang/String;I)V takes a Java String, mapped to C# string, and an int, and returns
		/// void.
		/// </summary>
		[global::Android.Runtime.Register ("sendConversionEvent", "(Ljava/lang/String;I)V", "GetSendConversionEvent_Ljava_lang_String_IHandler:Com.Appbrain.IAdvertiserServiceInvoker, AppBrainBinding")]
		void SendConversionEvent (string p0, int p1);
	}
	
	[global::Android.Runtime.Register ("com/appbrain/BannerListener", "", "Com.Appbrain.IBannerListenerInvoker")]
	public interface IBannerListener : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// A managed class implementing this listener receives calls from Java through the handler
		/// named in each connector, so these strings must match the Java method names and
		/// signatures exactly.
		/// </summary>
		[global::Android.Runtime.Register ("onAdRequestDone", "(Z)V", "GetOnAdRequestDone_ZHandler:Com.Appbrain.IBannerListenerInvoker, AppBrainBinding")]
		void OnAdRequestDone (bool p0);

		[global::Android.Runtime.Register ("onClick", "()V", "GetOnClickHandler:Com.Appbrain.IBannerListenerInvoker, AppBrainBinding")]
		void OnClick ();
	}
	
	[global::Android.Runtime.Register ("com/appbrain/InterstitialListener", "", "Com.Appbrain.IInterstitialListenerInvoker")]
	public interface IInterstitialListener : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// OnClick also appears on IBannerListener, but each interface's connector points at its
		/// own invoker, so the shared Java name does not collide.
		/// </summary>
		[global::Android.Runtime.Register ("onClick", "()V", "GetOnClickHandler:Com.Appbrain.IInterstitialListenerInvoker, AppBrainBinding")]
		void OnClick ();
		
		[global::Android.Runtime.Register ("onDismissed", "(Z)V", "GetOnDismissed_ZHandler:Com.Appbrain.IInterstitialListenerInvoker, AppBrainBinding")]
		void OnDismissed (bool p0);
		
		[global::Android.Runtime.Register ("onPresented", "()V", "GetOnPresentedHandler:Com.Appbrain.IInterstitialListenerInvoker, AppBrainBinding")]
		void OnPresented ();
	}
	
	[global::Android.Runtime.Register ("com/appbrain/RemoteSettings", "", "Com.Appbrain.IRemoteSettingsInvoker")]
	public interface IRemoteSettings : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// The overloads differ only in taking one or two java.lang.String arguments; both return a
		/// String.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler:Com.Appbrain.IRemoteSettingsInvoker, AppBrainBinding")]
		string Get (string p0);
		
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Ljava_lang_String_Handler:Com.Appbrain.IRemoteSettingsInvoker, AppBrainBinding")]
		string Get (string p0, string p1);
	}

	/// <summary>
	/// It extends IListAdapter rather than IJavaObject directly, so the value WrapListAdapter
	/// returns can be used wherever an Android list adapter is accepted; it declares no members of
	/// its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/appbrain/AdListAdapter", "", "Com.Appbrain.IAdListAdapterInvoker")]
	public interface IAdListAdapter : global::Android.Widget.IListAdapter {
	}

	/// <summary>
	/// The $ in the Java name marks AdLayoutCreator as nested inside AdListAdapter; the C# side
	/// flattens it into one interface name.
	/// </summary>
	[global::Android.Runtime.Register ("com/appbrain/AdListAdapter$AdLayoutCreator", "", "Com.Appbrain.IAdListAdapterAdLayoutCreatorInvoker")]
	public interface IAdListAdapterAdLayoutCreator : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// ()Landroid/view/View; takes no arguments and returns an android.view.View, surfaced as
		/// Android.Views.View.
		/// </summary>
		[global::Android.Runtime.Register ("createLayout", "()Landroid/view/View;", "GetCreateLayoutHandler:Com.Appbrain.IAdListAdapterAdLayoutCreatorInvoker, AppBrainBinding")]
		global::Android.Views.View CreateLayout ();
	}
	
}
