/*
 * Forwards commands from Unity to a static Java method: each call encodes the command and payload
 * as a Header JSON string and returns the Java reply. A lazily created shared instance keeps the
 * Java class handle.
 */
using System;
using UnityEngine;



namespace UnityForAndroid
{
    interface ISDK
    {
        String U3dToSdk(int cmd, object data);

        String U3dToSdkByProbability(int num, int cmd, object data);
    }
}
namespace UnityForAndroid
{
    public sealed class SDK : ISDK
    {
        public static SDK Instance
        {
            get
            {
                if (ins == null)
                    ins = new SDK();
                Debug.Log("Instance==" + ins);
                return ins;
            }

        }

        public SDK()
        {
            android = new AndroidJavaClass(JAVA_CLASS);
        }

        public String U3dToSdk(int cmd, object data)
        {
            String jsonStr = Header.EncodeJson(cmd, data);
            Debug.Log("U3dToSdk send ----> jsonStr:" + jsonStr);
            if (android == null)
            {
                Debug.Log("U3dToSdk android is null");
                return "U3dToSdk android is null";
            }
            String result = android.CallStatic<String>("U3dToSdk", jsonStr);
            Debug.Log("U3dToSdk return ----> jsonStr:" + result);
            return result;
        }

        public String U3dToSdkByProbability(int num, int cmd, object data)
        {
            // Command 9 with payload 0 is sent first; a reply of exactly YES forwards the real
            // command without the random draw.
            String result =U3dToSdk(9, 0);
            if ("YES".Equals(result))
            {
                return U3dToSdk(cmd, data);
            }
            // Integer division turns num into tenths: for num 35, num becomes 3, so draws 0 to 2
            // out of 0 to 9 send, about 30 percent.
            num = num / 10;
            System.Random rd = new System.Random();
            int rdNum = rd.Next(0, 10);
            if (rdNum < num)
            {
                return U3dToSdk(cmd, data);
            }
            Debug.Log("U3dToSdk return ----> jsonStr:" + Header.EncodeJson(cmd, data) + ",result:-1");
            // The string -1 marks a skipped send.
            return "-1";
        }

        private static SDK ins = null;
        private String JAVA_CLASS = "com.sdk.pub.Game";
        private AndroidJavaClass android = null;
    }
}
