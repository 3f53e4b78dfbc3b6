/*
 * Hands the type manager empty lists of Java packages and lookup converters. Lookup maps a Java
 * type name through a table to a managed Type and gives null when no mapping exists.
 */
namespace Java.Interop {

	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string[] {
				},
				new global::System.Converter<string, global::System.Type> [] {
				});
		}
	
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return global::System.Type.GetType (type);
		}
	}

}
