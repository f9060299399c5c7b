/*
 * Static list helpers that run a caller-supplied predicate over a List<T>, passing each call the
 * element and the same extra params arguments.
 */
using System.Collections.Generic;

public class ListTool {
    public delegate bool LoopFunction<T>(T listObj,params object[] para);

    public static List<T> FindAll<T>(List<T> resList, LoopFunction<T> func, params object[] para)
    {
        List<T> returnRes=new List<T>();
        for (int i=0,imax=resList.Count; i<imax; i++) {
            if (func(resList[i],para)) {
                returnRes.Add(resList[i]);
            }
        }
        return returnRes;
    }

    /// <summary>
    /// Returns default(T), null or zero, when nothing matches, so a matching element equal to
    /// default(T) looks the same as no match.
    /// </summary>
    public static T Find<T>(List<T> resList, LoopFunction<T> func, params object[] para)
    {
        T res = default(T);
        for (int i=0,imax=resList.Count; i<imax; i++) {
            if (func(resList[i],para)) {
                res =resList[i];
                break;
            }
        }
        return res;
    }
    
    public static int FindIndex<T>(List<T> resList, LoopFunction<T> func, params object[] para)
    {
        for (int i=0,imax=resList.Count; i<imax; i++) {
            if (func(resList[i],para)) {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Walks backwards so that a removal never shifts an element that is still to be tested.
    /// </summary>
    public static void RemoveAll<T>(List<T> resList, LoopFunction<T> func, params object[] para)
    {
        for (int i=resList.Count-1; -1<i; i--) {
            if (func(resList[i],para)) {
                resList.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Removes only the first match; the break stops the loop before the cached count goes stale.
    /// </summary>
    public static void Remove<T>(List<T> resList, LoopFunction<T> func, params object[] para)
    {
        for (int i=0,imax=resList.Count; i<imax; i++) {
            if (func(resList[i],para)) {
                resList.RemoveAt(i);
                break;
            }
        }
    }
    
    /// <summary>
    /// The predicate's result is ignored; it runs once for each element.
    /// </summary>
    public static void ForEach<T>(List<T> resList, LoopFunction<T> func, params object[] para)
    {
        for (int i=0,imax=resList.Count; i<imax; i++) {
            func(resList[i],para);
        }
    }
}
