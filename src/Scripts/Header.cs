/*
 * Pairs a command number with a payload and converts that pair to and from a JSON string through
 * the Prime31 Json helper.
 */
using System;
using Prime31;
namespace UnityForAndroid
{
    public class Header
    {
        public int Cmd { get; set; }

        public  Object Data { get; set; }

        public Header()
        {
        }

        public Header(int cmd, Object obj)
        {
            Cmd = cmd;
            Data = obj;
        }

        public  string EncodeJson()
        {
            return Json.jsonEncode(this);
        }

        /// <summary>
        /// Builds a throwaway Header so callers can encode without keeping an instance.
        /// </summary>
        public static string EncodeJson(int cmd, Object obj)
        {
            return Json.jsonEncode(new Header(cmd, obj));
        }

        public static Header DecodeJson(string jsonStr)
        {
            return Json.decode<Header>(jsonStr);
        }
    }
}
