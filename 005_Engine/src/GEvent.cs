/*
 * Holds an event's type string plus optional data, parameter and dispatcher target fields.
 */
using UnityEngine;

public class GEvent
{
    public object data;
    public GEventDispatcher eventTarget;
    public string type = "";
    public object param = null;

    public GEvent(string _type, object _data = null)
    {
        this.type = _type;
        this.data = _data;
    }

}
