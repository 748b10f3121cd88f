using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native
{
	public static class ClassHelper
	{
		/// <summary>
		/// Takes a native class name such as "NSBundle" and forwards it to
		/// _IosBaseClass._ClassExists.
		/// </summary>
		public static bool _ClassExists(string className)
		{
			return _IosBaseClass._ClassExists(className);
		}
	}

	public static class ConversionHelper
	{
		// a C# value as native takes it: a native object as its uuid, a string as it is, the rest as JSON
		// (with each native object inside as its uuid)
		public static string MonoToNative(object value)
		{
			// Null comes back as null and a string passes unquoted, so neither goes through JSON.
			if (value == null || value is string)
				return (string)value;
			var obj = value as _IosBaseClass;
			// A wrapper at top level becomes its bare uuid; wrappers nested in a list or object
			// are written as uuid strings by the converter, e.g. [a, b] gives ["uuidA","uuidB"].
			return obj != null ? obj.Uuid : JsonConvert.SerializeObject(value, s_uuidConverter);
		}

		static readonly UuidConverter s_uuidConverter = new UuidConverter();

		class UuidConverter : JsonConverter<_IosBaseClass>
		{
			/// <summary>
			/// Write-only: with CanRead false, Json.NET never calls ReadJson.
			/// </summary>
			public override bool CanRead { get { return false; } }

			public override void WriteJson(JsonWriter writer, _IosBaseClass value, JsonSerializer serializer)
			{
				writer.WriteValue(value.Uuid);
			}

			public override _IosBaseClass ReadJson(JsonReader reader, Type type, _IosBaseClass existing, bool hasExisting, JsonSerializer serializer)
			{
				throw new NotSupportedException();
			}
		}
	}
}
