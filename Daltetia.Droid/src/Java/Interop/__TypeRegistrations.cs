/*
 * Registers Java package-to-type mappings with the type manager, here none. Lookup turns a Java
 * type name into a .NET type, or null when it finds no mapping.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{},
					new System.Converter<string, System.Type>[]{}
			);
		}
		private static System.Type Lookup (string[] mappings, string javaType)
		{
			var map = TypeManager.LookupTypeMapping (mappings, javaType);
			if (map == null) {
				return null;
			}

			return System.Type.GetType (map);
		}
	}
}
