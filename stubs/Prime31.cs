// Stand-in for Prime31's Json, a Unity plugin: only what src/Scripts calls, handed on to Newtonsoft.Json.
using Newtonsoft.Json;

namespace Prime31
{
    public class Json
    {
        public static string jsonEncode(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T decode<T>(string jsonStr)
        {
            return JsonConvert.DeserializeObject<T>(jsonStr);
        }
    }
}
