/*
 * Collects actions from any thread under a lock; Update copies and clears the queue, then runs
 * them outside the lock, so actions queued meanwhile wait for the next Update.
 */
using System;
using System.Collections.Generic;

namespace Engine
{
public class ThreadHelper
{
    static private List<Action> sm_actions = new List<Action>();
    public static void RunOnMainTread(Action action)
    {
        lock(sm_actions)
        {
            sm_actions.Add(action);
        }
    }
    public static void Update()
    {
        List<Action> actions = new List<Action>();
        lock(sm_actions)
        {
            actions.AddRange(sm_actions);
            sm_actions.Clear();
        }
        foreach(Action v in actions)
        {
            v();
        }
    }
}
}
