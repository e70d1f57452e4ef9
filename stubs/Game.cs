// Stand-in for the Android SDK's Java class com.sdk.pub.Game, which lives on the phone.
using UnityForAndroid;

namespace com.sdk.pub
{
    public class Game
    {
        public static string Switch = "NO";

        public static string U3dToSdk(string jsonStr)
        {
            return Header.DecodeJson(jsonStr).Cmd == 9 ? Switch : jsonStr;
        }
    }
}
