using System.Collections.Generic;

/// <summary>
/// Holds a fixed set of options and returns the one after a given option, wrapping round from the
/// last entry to the first.
/// </summary>
public class AltActionSet<T> {

    public readonly List<T> actionList;

    public AltActionSet(params T[] entries) {
        actionList = new List<T>();
        actionList.AddRange(entries);
    }

    /// <summary>
    /// Uses the first match, so a duplicate value always advances from its first position; an
    /// unknown value returns default.
    /// </summary>
    public T GetCycledResult(T currentValue) {
        var index = actionList.IndexOf(currentValue);
        //if the object isn't in the list, cancel the operation
        if (index < 0) {
            return default;
        }
        index++;
        //if at the end of the list, cycle back to the first entry
        if (index >= actionList.Count) {
            index = 0;
        }
        return actionList[index];
    }

}
