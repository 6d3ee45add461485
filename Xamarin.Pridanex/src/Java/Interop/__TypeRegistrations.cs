/*
 * Registers an empty package list with TypeManager and provides a helper that maps a Java type
 * name to a managed Type, or null.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[0], new System.Converter<string, System.Type>[0]);
		}

		private static System.Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return System.Type.GetType (t);
		}
	}
}
