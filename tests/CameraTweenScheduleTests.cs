/*
 * Checks the camera fly-in schedules by setting up a campaign, running it and stepping it in
 * half-unit frames. After set counts of frames, each test compares position, elevation, rotation
 * and zoom against expected values to three decimal places. The cases cover when a run ends and
 * the completion callback, a campaign whose second elevation segment follows its first, an unknown
 * campaign number, and a second setup part-way through a run.
 */
using Xunit;

public class CameraTweenScheduleTests {

    /// <summary>
    /// Setup comes before Run, the same order the example program uses.
    /// </summary>
    static CameraTweenSchedule Start(int campaign) {
        var camera = new CameraTweenSchedule();
        camera.SetupCampaignAnimation(campaign);
        camera.Run();
        return camera;
    }

    /// <summary>
    /// Each frame is 0.5 time units, so 6 frames reach t=3.
    /// </summary>
    static void Frames(CameraTweenSchedule camera, int count) {
        for (var i = 0; i < count; i++) {
            camera.Advance(0.5f);
        }
    }

    static void AssertAt(CameraTweenSchedule camera, float x, float z, float elevation, float rotation, float zoom) {
        var position = camera.CurrentPosition();
        Assert.Equal(x, position.x, 3);
        // Every tested campaign keeps the height at 5.
        Assert.Equal(5.0f, position.y, 3);
        Assert.Equal(z, position.z, 3);
        Assert.Equal(elevation, camera.tweenScheduleElevation.currentValue, 3);
        Assert.Equal(rotation, camera.tweenScheduleRotation.currentValue, 3);
        Assert.Equal(zoom, camera.tweenScheduleZoom.currentValue, 3);
    }

    [Fact]
    public void CampaignOneFliesInAndCompletes() {
        var camera = Start(1);
        var completed = false;
        camera.onComplete = () => completed = true;
        Frames(camera, 6);
        AssertAt(camera, 3, -49, 7.333f, 0, -1);
        Frames(camera, 8);
        AssertAt(camera, 3, 2, 55, -108.333f, -2);
        // After 23 frames (t=11.5) the run is still going; the 24th frame (t=12) ends it at the
        // final values.
        Frames(camera, 9);
        Assert.True(camera.isRunning);
        Frames(camera, 1);
        AssertAt(camera, -1.5f, -3, 42, -325, -0.9f);
        Assert.False(camera.isRunning);
        // The callback is only checked after Complete is called, once the run has stopped.
        camera.Complete();
        Assert.True(completed);
    }

    [Fact]
    public void CampaignThreeStartsItsSecondElevationSegmentAfterTheFirst() {
        var camera = Start(3);
        Frames(camera, 14);
        Assert.Equal(32.5f, camera.tweenScheduleElevation.currentValue, 4);
    }

    [Fact]
    public void UnknownCampaignUsesCampaignTwo() {
        // Campaign 4 is expected to produce campaign 2's values.
        var camera = Start(4);
        Frames(camera, 7);
        AssertAt(camera, -28, -3.5f, 28.5f, 92.5f, -3.75f);
    }

    [Fact]
    public void SecondSetupCarriesNoSegmentsOver() {
        var camera = Start(1);
        Frames(camera, 3);
        // Setting up again after 3 frames of campaign 1 must end exactly 14 frames later on
        // campaign 2's final values, with nothing left over from campaign 1.
        camera.SetupCampaignAnimation(2);
        camera.Run();
        Frames(camera, 13);
        Assert.True(camera.isRunning);
        Frames(camera, 1);
        Assert.False(camera.isRunning);
        AssertAt(camera, -6, -3, 35, 65, -1.5f);
    }

}
