using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.Internals {
  public partial class _CallbackCache {

    // registers a C# delegate (block, handler, observer) that the device calls back by the returned id
    public static string _Add(Delegate callback, string ownerUuid = null, bool oneTime = false, HelperDelegate helper = null) {
      // Each registration gets a fresh id, so one delegate added twice has two entries.
      var entry = new _CallbackEntry {
        _uuid = Guid.NewGuid().ToString(), _callback = callback, _ownerUuid = ownerUuid, _oneTime = oneTime,
        _helper = helper ?? _Invoke,
      };
      // Both maps change under the id map's lock.
      lock (_callbacksById) {
        _callbacksById[entry._uuid] = entry;
        if (ownerUuid != null) {
          if (!_callbacksByOwner.ContainsKey(ownerUuid))
            _callbacksByOwner[ownerUuid] = new Dictionary<string, Delegate>();
          _callbacksByOwner[ownerUuid][entry._uuid] = callback;
        }
      }
      return entry._uuid;
    }

    internal static _CallbackEntry _Get(string callbackId) {
      lock (_callbacksById) {
        _CallbackEntry entry;
        // A null, unknown or already removed id gives null.
        return callbackId != null && _callbacksById.TryGetValue(callbackId, out entry) ? entry : null;
      }
    }

    // the default helper: the device's arguments, in their order, become the delegate's parameters
    public static object _Invoke(Delegate callback, Dictionary<string, object> args) {
      // Arguments are matched by position, not name. A missing one becomes null, which _Convert
      // turns into the type's default (0, false) or null. Extra ones are ignored.
      var parameters = callback.GetType().GetMethod("Invoke").GetParameters();
      var values = args.Values.ToList();
      var call = new object[parameters.Length];
      for (int i = 0; i < parameters.Length; i++)
        call[i] = _Convert(i < values.Count ? values[i] : null, parameters[i].ParameterType);
      return callback.DynamicInvoke(call);
    }

    // a value from native, as the C# type asks: a uuid becomes its wrapper, also where C# asks for an object or a dictionary
    public static object _Convert(object value, Type type) {
      // A JSON null counts as null.
      if (value == null || value is JValue && ((JValue)value).Value == null)
        return type.IsValueType ? Activator.CreateInstance(type) : null;
      if (value is JValue)
        value = ((JValue)value).Value;
      // A uuid the object cache knows as native becomes its wrapper even for a parameter of type
      // object.
      if (type == typeof(object) && value is string && _ObjectCache._IsNative((string)value))
        return _ObjectCache._Lookup((string)value);
      if (type == typeof(Dictionary<object, object>) && value is JObject)
        return ((JObject)value).Properties().ToDictionary(p => (object)p.Name, p => _Convert(p.Value, typeof(object)));
      // JTokens never pass here, so they are always converted.
      if (type.IsInstanceOfType(value) && !(value is JToken))
        return value;
      // For a wrapper type the value is read as the peer's uuid.
      if (typeof(_IosBaseClass).IsAssignableFrom(type))
        return _ObjectCache._Lookup(value.ToString(), type);
      if (type == typeof(string))
        return value is JToken ? ((JToken)value).ToString(Formatting.None) : Convert.ToString(value, CultureInfo.InvariantCulture);
      if (type.IsEnum)
        return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
      if (value is JToken)
        return ((JToken)value).ToObject(type);
      // A string for a non-primitive type is read as JSON text.
      if (value is string && !type.IsPrimitive)
        return JsonConvert.DeserializeObject((string)value, type);
      // Invariant culture, so "1.5" reads the same on any device locale.
      return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }

    // a C# result, as native takes it: a number in invariant form, the rest as ConversionHelper gives it
    public static string _ToNative(object result) {
      // Enums are IFormattable too, so they are excluded here and go through ConversionHelper.
      // Numbers stay "1.5", never "1,5".
      var number = result as IFormattable;
      return number != null && !(result is Enum) ? number.ToString(null, CultureInfo.InvariantCulture) : ConversionHelper.MonoToNative(result);
    }

    static void _Log_CS(string str) {
      UnityEngine.Debug.Log(str);
    }

    static void _Log_Exception(string str) {
      UnityEngine.Debug.LogError(str);
    }
  }

  public static class _Callback {
    // every native -> C# call: finds the entry, converts the arguments, calls the delegate, returns its result
    [MonoPInvokeCallback(typeof(_CallbackCache.CallbackCallback))]
    public static string _CallbackCallback(string callbackId, string args) {
      var entry = _CallbackCache._Get(callbackId);
      // An unknown id answers native with null.
      if (entry == null)
        return null;
      // A one-time entry is removed before the call, so it is gone even if the delegate throws.
      if (entry._oneTime)
        _CallbackCache._Remove(callbackId);
      try {
        // Null or empty args read as an empty set of arguments.
        var values = JsonConvert.DeserializeObject<Dictionary<string, object>>(string.IsNullOrEmpty(args) ? "{}" : args);
        return _CallbackCache._ToNative(entry._helper((Delegate)entry._callback, values ?? new Dictionary<string, object>()));
      } catch (Exception e) {
        UnityEngine.Debug.LogException(e);
        return null;
      }
    }
  }
}
