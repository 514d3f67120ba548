/*
 * Tracks a value against a target time; a group only lists its objectives. A FAIL report sets
 * Failed and leaves Value, while an UPDATE stores the value and recomputes Completed, so 30 of 30
 * completes and a later 20 clears it.
 */
using System.Collections.Generic;

public enum ObjectiveStatus
{
    FAIL, UPDATE
}

public class ObjectiveGroup
{
    public List<Objective> ActiveObjectives = new List<Objective>();

    public ObjectiveGroup(params Objective[] objectives)
    {
        ActiveObjectives.AddRange(objectives);
    }
}

public class Objective
{
    public float TotalTargetTime;
    public float Value;
    public bool Failed;
    public bool Completed;

    public Objective(float totalTargetTime)
    {
        TotalTargetTime = totalTargetTime;
    }

    public void ReportObjective(ObjectiveStatus status, float value)
    {
        if (status == ObjectiveStatus.FAIL)
        {
            Failed = true;
            return;
        }
        Value = value;
        Completed = Value >= TotalTargetTime;
    }
}
