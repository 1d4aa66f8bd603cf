/*
 * Flies the camera in for the campaign number given as the first argument, printing position,
 * elevation, rotation and zoom every half-unit step until it stops running. It then calls Complete
 * to fire the callback, optionally cycles the second argument through the remaining options, and
 * prints the version details and notes.
 */
using System;
using System.Globalization;

// Plays the part of the game's own scripts: usage CAMPAIGN [CURRENT OPTION...]
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

var camera = new CameraTweenSchedule();
camera.onComplete = () => Console.WriteLine("fly-in complete");
camera.SetupCampaignAnimation(int.Parse(args[0]));
camera.Run();
var time = 0.0f;
while (camera.isRunning) {
    camera.Advance(0.5f);
    time += 0.5f;
    var position = camera.CurrentPosition();
    Console.WriteLine($"t={time} position=({position.x}, {position.y}, {position.z}) elevation={camera.tweenScheduleElevation.currentValue} rotation={camera.tweenScheduleRotation.currentValue} zoom={camera.tweenScheduleZoom.currentValue}");
}
camera.Complete();

if (args.Length > 2) {
    // The range takes every argument after the current option as the list to cycle through.
    var options = new AltActionSet<string>(args[2..]);
    Console.WriteLine($"after {args[1]}: {options.GetCycledResult(args[1])}");
}

Console.WriteLine($"version {ChangeNotes.VersionString} ({ChangeNotes.GameVersionFloat}), map generation logic {ChangeNotes.MapGenLogicVersion}");
Console.WriteLine(ChangeNotes.VersionNotes());
