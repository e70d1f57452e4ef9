/*
 * Tests Header's JSON round trip and SDK calls; the Game stub echoes requests unless Cmd is 9, so
 * answers equal Header.EncodeJson of the inputs.
 */
using com.sdk.pub;
using UnityForAndroid;
using Xunit;

public class Tests
{
    [Fact]
    public void HeaderKeepsCmdAndData()
    {
        Assert.Equal("{\"Cmd\":3,\"Data\":\"gold\"}", Header.EncodeJson(3, "gold"));
        Header header = Header.DecodeJson(new Header(3, "gold").EncodeJson());
        Assert.Equal(3, header.Cmd);
        Assert.Equal("gold", header.Data);
    }

    [Fact]
    public void U3dToSdkReturnsTheSdkAnswer()
    {
        Assert.Equal(Header.EncodeJson(5, "pay"), SDK.Instance.U3dToSdk(5, "pay"));
    }

    [Fact]
    public void U3dToSdkByProbabilitySendsByChanceOrSwitch()
    {
        string sent = Header.EncodeJson(5, "pay");
        Game.Switch = "NO";
        // Repeats because the result depends on chance: 0 must always give "-1" and 100 must
        // always send.
        for (int i = 0; i < 100; i++)
        {
            Assert.Equal("-1", SDK.Instance.U3dToSdkByProbability(0, 5, "pay"));
            Assert.Equal(sent, SDK.Instance.U3dToSdkByProbability(100, 5, "pay"));
        }
        // With Switch "YES", even probability 0 sends.
        Game.Switch = "YES";
        Assert.Equal(sent, SDK.Instance.U3dToSdkByProbability(0, 5, "pay"));
    }
}
