// Plain stand-in for iOS (the device, its OS frameworks and the native bridge), which don't run here.
// Part 2 of the stand-in: the handler that every C function of lib__Internal.so (written by glue.py)
// forwards to. It keeps a table of native objects (uuid -> class name, properties), answers calls by
// their name alone, records every call in order, and keeps the function pointers the bridge's init
// calls hand it, to call back into C# as the real bridge would. It computes nothing iOS-specific.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace TELREVIK.Stubs.iOS
{
	public static class IosDevice
	{
		public sealed class NativeObject
		{
			public string Uuid, ClassName;
			public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();
		}

		public sealed class Call
		{
			public string Name;
			public string[] Names, Values;
			// a by-reference argument (an NSError** and the like) the device may fill in
			public string this[string parameter] { get => Values[Array.IndexOf(Names, parameter)]; set => Values[Array.IndexOf(Names, parameter)] = value; }
			public override string ToString() => Name + "(" + string.Join(", ", Values) + ")";
		}

		delegate IntPtr Handler(IntPtr name, IntPtr returnType, IntPtr names, int count, IntPtr values);

		[DllImport("__Internal")]
		static extern void IosDevice_install(IntPtr handler);

		static readonly Handler _handler = Handle;
		static readonly Dictionary<string, NativeObject> _objects = new Dictionary<string, NativeObject>();
		static readonly Dictionary<string, string> _shared = new Dictionary<string, string>();
		static readonly Dictionary<string, IntPtr> _pointers = new Dictionary<string, IntPtr>();
		static readonly List<Call> _calls = new List<Call>();
		static bool _installed;

		public static void Install()
		{
			if (_installed)
				return;
			IosDevice_install(Marshal.GetFunctionPointerForDelegate(_handler));
			_installed = true;
		}

		// device state a test sets first: what a function answers (e.g. which classes this iOS has)
		public static readonly Dictionary<string, Func<Call, string>> Answers = new Dictionary<string, Func<Call, string>>();

		public static IReadOnlyList<Call> Calls { get { lock (_calls) return _calls.ToArray(); } }
		public static IEnumerable<Call> CallsTo(string name) => Calls.Where(c => c.Name == name);
		public static Call Last(string name) => CallsTo(name).LastOrDefault();
		public static NativeObject Object(string uuid) { lock (_objects) return uuid != null && _objects.TryGetValue(uuid, out var o) ? o : null; }
		public static string Get(string uuid, string property) => Object(uuid)?.Properties.GetValueOrDefault(property);
		public static void Set(string uuid, string property, string value) => Object(uuid).Properties[property] = value;

		// An object the device makes on its own (a photo group, a window, …), as a uuid.
		public static string Create(string className, IDictionary<string, string> properties = null)
		{
			var obj = new NativeObject { Uuid = Guid.NewGuid().ToString().ToUpperInvariant(), ClassName = className };
			foreach (var p in properties ?? new Dictionary<string, string>())
				obj.Properties[p.Key] = p.Value;
			lock (_objects) _objects[obj.Uuid] = obj;
			return obj.Uuid;
		}

		// The device calls a stored block or delegate handler; args go as a JSON object, in order.
		public static string Callback(string callbackId, object args = null)
		{
			var json = args == null ? "{}" : args as string ?? JsonSerializer.Serialize(args);
			return CallBridge(_pointers["callbackCallback"], callbackId, json);
		}

		// The device releases an object: the bridge tells the object cache.
		public static void Release(string uuid)
		{
			lock (_objects) _objects.Remove(uuid);
			CallBridge(_pointers["removeCallback"], uuid);
		}

		// The bridge logs into C#.
		public static void Log(string message) => CallBridge(_pointers["debugCallback"], message);

		// calls a C# function pointer the bridge was handed, with UTF-8 strings as native code would
		static unsafe string CallBridge(IntPtr function, string first, string second = null)
		{
			IntPtr a = Marshal.StringToCoTaskMemUTF8(first), b = Marshal.StringToCoTaskMemUTF8(second);
			try {
				if (second == null) {
					((delegate* unmanaged<IntPtr, void>)function)(a);
					return null;
				}
				var answer = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>)function)(a, b);
				var text = Marshal.PtrToStringUTF8(answer);
				Marshal.FreeCoTaskMem(answer);
				return text;
			} finally {
				Marshal.FreeCoTaskMem(a);
				Marshal.FreeCoTaskMem(b);
			}
		}

		// A notification posted on the device side reaches the observers registered with the centre.
		public static void Post(string name, string objectUuid = null, string userInfo = null)
		{
			Deliver(Create("NSNotification", new Dictionary<string, string> { ["name"] = name, ["object"] = objectUuid, ["userInfo"] = userInfo }));
		}

		static void Deliver(string notification)
		{
			var name = Get(notification, "name");
			var obj = Get(notification, "object");
			List<NativeObject> observers;
			lock (_objects)
				observers = _objects.Values.Where(o => o.ClassName == "NSNotificationObserver").ToList();
			foreach (var o in observers) {
				var p = o.Properties;
				if ((p["name"] == null || p["name"] == name) && (p["object"] == null || p["object"] == obj))
					Callback(p["block"], new { notification });
			}
		}

		static IntPtr Handle(IntPtr namePtr, IntPtr returnTypePtr, IntPtr namesPtr, int count, IntPtr valuesPtr)
		{
			var call = new Call {
				Name = Marshal.PtrToStringUTF8(namePtr),
				Names = count == 0 ? new string[0] : Marshal.PtrToStringUTF8(namesPtr).Split(','),
				Values = new string[count],
			};
			for (int i = 0; i < count; i++)
				call.Values[i] = Marshal.PtrToStringUTF8(Marshal.ReadIntPtr(valuesPtr, i * IntPtr.Size));
			lock (_calls) _calls.Add(call);
			var returnType = Marshal.PtrToStringUTF8(returnTypePtr);
			var given = (string[])call.Values.Clone();
			var answer = Answers.TryGetValue(call.Name, out var answerOf) ? answerOf(call) : Answer(call, returnType);
			for (int i = 0; i < count; i++)
				if (call.Values[i] != given[i])
					Marshal.WriteIntPtr(valuesPtr, i * IntPtr.Size, Marshal.StringToCoTaskMemUTF8(call.Values[i]));
			if (answer == null && returnType != "string" && returnType != "String" && returnType != "void")
				answer = returnType == "bool" ? "false" : "0";
			return answer == null ? IntPtr.Zero : Marshal.StringToCoTaskMemUTF8(answer);
		}

		static string Answer(Call call, string returnType)
		{
			var name = call.Name.StartsWith("UP_") ? call.Name.Substring(3) : call.Name;
			if (name.StartsWith("init")) {
				for (int i = 0; i < call.Values.Length; i++)
					if (call.Values[i] != null && call.Values[i].StartsWith("0x"))
						_pointers[call.Names[i]] = (IntPtr)Convert.ToInt64(call.Values[i], 16);
				return null;
			}
			if (name == "newObject")
				return Create(call.Values[0]);
			int cut = name.IndexOf('_');
			if (cut < 0)
				return null;
			string cls = name.Substring(0, cut), selector = name.Substring(cut + 1);
			var args = call.Values;
			if (cls == "NSNotificationCenter" && args.Length > 0) {
				switch (selector) {
				case "addObserverForName_object_queue_usingBlock_":
					return Create("NSNotificationObserver", new Dictionary<string, string> { ["name"] = args[1], ["object"] = args[2], ["block"] = args[4] });
				case "removeObserver_":
					lock (_objects) _objects.Remove(args[1] ?? "");
					return null;
				case "postNotification_":
					Deliver(args[1]);
					return null;
				case "postNotificationName_object_":
				case "postNotificationName_object_userInfo_":
					Post(args[1], args[2], args.Length > 3 ? args[3] : null);
					return null;
				}
			}
			if (call.Names.Length > 0 && call.Names[0] == "objUuid") {
				var obj = Object(args[0]);
				var rest = args.Skip(1).ToArray();
				string property = PropertyOfSetter(selector);
				if (property != null && rest.Length > 0) {
					if (obj != null)
						obj.Properties[property] = rest[0];
					return null;
				}
				if (selector == "get_" && rest.Length == 1)
					return obj?.Properties.GetValueOrDefault(rest[0]); // value for key
				if (selector.StartsWith("get_"))
					selector = selector.Substring(4);
				if (rest.Length == 0 && obj != null && selector == "className" && !obj.Properties.ContainsKey(selector))
					return obj.ClassName; // the class the device made the object as
				return rest.Length == 0 && obj != null ? obj.Properties.GetValueOrDefault(selector) : null;
			}
			if (returnType != "string" && returnType != "String")
				return null;
			if (call.Names.Length > 0 && call.Names[0] == "className")
				return New(args[0] ?? cls, selector, call.Names.Skip(1).ToArray(), args.Skip(1).ToArray());
			if (args.Length == 0) {
				lock (_shared)
					if (!_shared.TryGetValue(name, out var shared) || Object(shared) == null)
						_shared[name] = shared = Create(cls);
				return _shared[name];
			}
			return New(cls, selector, call.Names, args);
		}

		// set_x / setX_ / setX_animated_ -> "x"
		static string PropertyOfSetter(string selector)
		{
			if (selector.StartsWith("set_"))
				return selector.Substring(4);
			if (selector.Length > 4 && selector.StartsWith("set") && char.IsUpper(selector[3]) && selector.Contains('_'))
				return char.ToLowerInvariant(selector[3]) + selector.Substring(4, selector.IndexOf('_') - 4);
			return null;
		}

		// A new object keeps its arguments as properties, by parameter name and by the selector's part
		// (initWithTitle_message_ -> "title", "message").
		static string New(string className, string selector, string[] names, string[] values)
		{
			var properties = new Dictionary<string, string>();
			var parts = selector.Replace("alloc_", "").Split('_', StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < values.Length; i++) {
				properties[names[i]] = values[i];
				if (parts.Length == values.Length) {
					var part = parts[i];
					int with = part.IndexOf("With", StringComparison.Ordinal);
					if (i == 0 && with >= 0 && part.Length > with + 4)
						part = part.Substring(with + 4);
					properties[char.ToLowerInvariant(part[0]) + part.Substring(1)] = values[i];
				}
			}
			return Create(className, properties);
		}
	}
}
