/*
 * Feeds ProcessFeedback Json.NET objects keyed by resource path, then checks the EWDX fields and
 * events it updates. xUnit builds a new instance per test, so each test starts with a fresh EWDX
 * and ProcessFeedback.
 */
using Newtonsoft.Json;
using SennheiserEWDX;
using SennheiserEWDX.Connection;
using Xunit;

public class ProcessFeedbackTests
{
    private readonly EWDX _ewdx = new EWDX();
    private readonly ProcessFeedback _feedback;

    public ProcessFeedbackTests()
    {
        _feedback = new ProcessFeedback(_ewdx);
    }

    private void Feed(string json)
    {
        // DeserializeObject with no target type yields a JObject, which ProcessData receives as
        // object.
        _feedback.ProcessData(JsonConvert.DeserializeObject(json));
    }

    [Fact]
    public void MutedChannelPinsItsLevelAndHoldsLevelUpdatesUntilUnmuted()
    {
        int levelUpdates = 0;
        _ewdx.UpdateRx2AudioLevel += (s, e) => levelUpdates++;

        // Path /api/channel/1 fills index 1 and raises the RX2 event. Muting sets the level to
        // -138 with one update.
        Feed("{\"/api/channel/1\":{\"name\":\"Lead\",\"mute\":true}}");
        Assert.Equal(1, _ewdx.AudioRxMute[1]);
        Assert.Equal("Lead", _ewdx.AudioRxName[1]);
        Assert.Equal(-138, _ewdx.AudioRxLeveldB[1]);
        Assert.Equal(1, levelUpdates);

        // While the channel is muted, a level of -20 is dropped with no update event.
        Feed("{\"/api/channel/1/level\":{\"value\":-20}}");
        Assert.Equal(1, levelUpdates);

        Feed("{\"/api/channel/1\":{\"mute\":false}}");
        // After unmuting, -25 is taken and counted as the second update.
        Feed("{\"/api/channel/1/level\":{\"value\":-25}}");
        Assert.Equal(0, _ewdx.AudioRxMute[1]);
        Assert.Equal(-25, _ewdx.AudioRxLeveldB[1]);
        Assert.Equal(2, levelUpdates);
    }

    [Fact]
    public void RfFrequencyInKilohertzReadsAsMegahertz()
    {
        // 548250 kHz is shown as "548.250 MHz" at index 2, the channel number in the path.
        Feed("{\"/api/rf/channels/2\":{\"frequency\":548250}}");
        Assert.Equal("548.250 MHz", _ewdx.AudioRxRfFrequency[2]);
    }

    [Fact]
    public void DeviceWarningsAreGathered()
    {
        Feed("{\"/api/device/state\":{\"state\":\"NORMAL\",\"warnings\":[\"Antenna short\",\"Overheat\"]}}");
        Assert.EndsWith("NORMAL", _ewdx.DeviceState);
        Assert.Contains(" : Antenna short ", _ewdx.DeviceWarning);
        Assert.Contains(" : Overheat ", _ewdx.DeviceWarning);
    }

    [Fact]
    public void UnmappedResourceGoesToPassthrough()
    {
        bool raised = false;
        _ewdx.UpdatePassthrough += (s, e) => raised = true;

        // A path with no mapping goes whole into PassthroughFeedback and raises UpdatePassthrough.
        Feed("{\"/api/audio/outputs/analog\":{\"gain\":6}}");
        Assert.True(raised);
        Assert.Contains("/api/audio/outputs/analog", _ewdx.PassthroughFeedback);
    }

    [Fact]
    public void FirmwareResourceSetsDeviceFirmware()
    {
        Feed("{\"/api/firmware/update/state\":{\"deviceVersion\":\"3.1.0\",\"state\":\"IDLE\"}}");
        Assert.Equal("3.1.0", _ewdx.DeviceFirmware);
    }
}
