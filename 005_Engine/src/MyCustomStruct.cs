/*
 * Pairs an effect name with a pack name and keeps a Unity-serialized list of those pairs on a
 * MonoBehaviour component.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


[Serializable]
public class EffectPack
{
    [SerializeField]
    public string name;
    [SerializeField]
    public string pack;

    public EffectPack(string name, string pack)
    {
        this.name = name;
        this.pack = pack;
    }
}


[Serializable]
public class EffectOutputList : MonoBehaviour
{
    [SerializeField]
    public List<EffectPack> effectList = new List<EffectPack>();
}
