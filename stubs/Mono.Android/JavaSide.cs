// Stand-in for the Java side of the java.* and android.* classes that the binding and its callers use:
// each keeps what it is given and answers from it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	static partial class JavaVM {

		// A body that keeps its arguments under the given names and answers the object itself.
		internal static JavaBody Keep (params string[] names) => (self, a) => {
			// Java classes are defined as tables of C# bodies that mostly store their arguments in
			// instance fields and hand them back, so no Java or Android library logic runs.
			// Object.toString lists the fields instead of Java's class name and hash code.
			// LinkedHashSet derives from ArrayList here, so it keeps duplicates, unlike Java's.
			for (int i = 0; i < a.Length; i++)
				self [names [i]] = a [i];
			return self;
		};

		internal static JavaBody Get (string name) => (self, a) => self [name];

		internal static JavaInstance List (string javaClass, IEnumerable<JavaInstance> items = null) =>
			New (Class (javaClass), new List<JavaInstance> (items ?? Enumerable.Empty<JavaInstance> ()));

		static void DefineJava ()
		{
			Define ("java/lang/Object", null)
				.Method ("<init>", "()V", (self, a) => null)
				.Method ("toString", "()Ljava/lang/String;", (self, a) =>
					String (self.Class.Name.Replace ('/', '.') + "{" + string.Join (", ", self.Fields.Select (f => f.Key + "=" + Describe (f.Value))) + "}"));
			Define ("java/lang/Class");
			Define ("java/lang/String").Method ("toString", "()Ljava/lang/String;", (self, a) => self);
			Define ("java/lang/Enum").Method ("toString", "()Ljava/lang/String;", Get ("name"));

			Interface ("java/util/Collection")
				.Method ("size", "()I", (self, a) => self.Items.Count)
				.Method ("toArray", "()[Ljava/lang/Object;", (self, a) => New (Class ("[Ljava/lang/Object;"), self.Items.ToArray ()));
			Interface ("java/util/List", "java/util/Collection");
			Interface ("java/util/Set", "java/util/Collection");
			Define ("java/util/ArrayList", "java/lang/Object", "java/util/List")
				.Method ("toString", "()Ljava/lang/String;", (self, a) => String (Describe (self.Items)));
			Define ("java/util/LinkedHashSet", "java/util/ArrayList", "java/util/Set");

			Define ("java/util/Date")
				.Method ("<init>", "(J)V", Keep ("time"))
				.Method ("getTime", "()J", Get ("time"));
		}

		internal static JavaClass Enum (string name, params string[] constants)
		{
			var c = Define (name, "java/lang/Enum");
			var values = constants.Select (n => {
				var e = New (c);
				e ["name"] = String (n);
				c.StaticField (n, "L" + name + ";", e);
				return e;
			}).ToArray ();
			c.Static ("values", "()[L" + name + ";", a => New (Class ("[L" + name + ";"), values.ToArray ()));
			c.Static ("valueOf", "(Ljava/lang/String;)L" + name + ";", a =>
				values.FirstOrDefault (v => Text (v ["name"]) == Text (a [0])) ?? throw Throw ("java.lang.IllegalArgumentException", "No enum constant " + name.Replace ('/', '.') + "." + Text (a [0])));
			return c;
		}

		static object PerformClick (JavaInstance view, object[] a)
		{
			if (!(view ["onClickListener"] is JavaInstance listener))
				return false;
			Call (listener, "onClick", "(Landroid/view/View;)V", view);
			return true;
		}

		static void DefineAndroid ()
		{
			Define ("android/content/Context")
				.Method ("<init>", "()V", (self, a) => self ["opened"] = List ("java/util/ArrayList"));
			Interface ("android/util/AttributeSet");
			Define ("android/location/Location")
				.Method ("<init>", "(Ljava/lang/String;)V", (self, a) => {
					self ["provider"] = a [0];
					return self ["latitude"] = self ["longitude"] = 0.0;
				})
				.Method ("setLatitude", "(D)V", Keep ("latitude"))
				.Method ("getLatitude", "()D", Get ("latitude"))
				.Method ("setLongitude", "(D)V", Keep ("longitude"))
				.Method ("getLongitude", "()D", Get ("longitude"));

			Interface ("android/view/View$OnClickListener");
			Define ("android/view/View")
				.Method ("<init>", "(Landroid/content/Context;)V", Keep ("context"))
				.Method ("setOnClickListener", "(Landroid/view/View$OnClickListener;)V", Keep ("onClickListener"))
				.Method ("performClick", "()Z", PerformClick);
			Define ("android/view/ViewGroup", "android/view/View");
			Define ("android/widget/FrameLayout", "android/view/ViewGroup");

			Interface ("android/view/MenuItem$OnMenuItemClickListener");
			Interface ("android/view/MenuItem");
			Define ("standin/MenuItem", "java/lang/Object", "android/view/MenuItem")
				.Method ("setOnMenuItemClickListener", "(Landroid/view/MenuItem$OnMenuItemClickListener;)Landroid/view/MenuItem;", Keep ("onMenuItemClickListener"))
				.Method ("performClick", "()Z", (self, a) =>
					self ["onMenuItemClickListener"] is JavaInstance l && (bool) Call (l, "onMenuItemClick", "(Landroid/view/MenuItem;)Z", self));

			Interface ("android/widget/ListAdapter");
			Define ("android/widget/ArrayAdapter", "java/lang/Object", "android/widget/ListAdapter")
				.Method ("<init>", "(Landroid/content/Context;ILjava/util/List;)V", Keep ("context", "resource", "objects"))
				.Method ("getCount", "()I", (self, a) => ((JavaInstance) self ["objects"]).Items.Count)
				.Method ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", (self, a) => {
					// Unlike Android's ArrayAdapter, each row is a new plain View holding the
					// item, whatever convertView is, and the layout resource is never inflated.
					var row = New ("android/view/View", self ["context"]);
					row ["text"] = ((JavaInstance) self ["objects"]).Items [(int) a [0]];
					return row;
				});
		}
	}
}
