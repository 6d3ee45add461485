/*
 * Registers one Java package with the type manager so that Java class names inside it resolve to
 * .NET types through a name table built on first lookup.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_com_dalvabex_mobileads_mappings;

		public static void RegisterPackages()
		{
			TypeManager.RegisterPackages(
					new string[]{"com/dalvabex/mobileads"}, 
					new System.Converter<string, Type>[]
					{new System.Converter<string, Type>(lookup_com_dalvabex_mobileads_package)}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Yields null when no mapping matches the Java name.
			return t == null ? null : Type.GetType (t);
		}
		
		static Type lookup_com_dalvabex_mobileads_package (string klass)
		{
			// The table is filled once, then reused by later lookups.
			if (package_com_dalvabex_mobileads_mappings == null) {
				package_com_dalvabex_mobileads_mappings = new string [] {
					"com/dalvabex/mobileads/CustomEventBanner:DalvaBex.MobileAds.CustomEventBanner",
				};
			}
			return Lookup (package_com_dalvabex_mobileads_mappings, klass);
		}
	}
}
