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

        public static string EncodeJson(int cmd, Object obj)
        {
            Header cc = new Header(cmd, obj);
            return Json.jsonEncode(cc);
        }

        public static Header DecodeJson(string jsonStr)
        {
            return Json.decode<Header>(jsonStr);
        }
    }
}
