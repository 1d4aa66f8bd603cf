using System;
using System.Collections.Generic;

/// <summary>
/// Moves one value through timed segments, applied in the order added: each moves linearly from the
/// value the segments before it give to its end value, then holds it.
/// </summary>
public class TweenScheduler {

    public float startValue;
    public float currentValue;
    readonly List<(float tStart, float tEnd, float endValue)> schedules = new List<(float tStart, float tEnd, float endValue)>();

    public void Clear() {
        schedules.Clear();
    }

    public void AddSchedule(float tStart, float tEnd, float endValue) {
        schedules.Add((tStart, tEnd, endValue));
    }

    /// <summary>
    /// Sets currentValue for time t; still active while t is before the end of any segment.
    /// </summary>
    public bool CalculateWithTime(float t) {
        var value = startValue;
        var active = false;
        foreach (var schedule in schedules) {
            value += (schedule.endValue - value) * Math.Clamp((t - schedule.tStart) / (schedule.tEnd - schedule.tStart), 0.0f, 1.0f);
            active |= t < schedule.tEnd;
        }
        currentValue = value;
        return active;
    }

}
