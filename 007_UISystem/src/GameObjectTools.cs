using UnityEngine;

/// <summary>
/// Helpers the UI code uses on GameObjects: child lookup by path, button wiring, screen rects and
/// colour strings.
/// </summary>
public class GameObjectTools
{
    /// <summary>
    /// The descendant at path ("a/b/c", inactive ones too) below go, or null. A miss is logged
    /// unless showError is false.
    /// </summary>
    public static GameObject FindInChilds(GameObject go, string path, bool showError = true)
    {
        Transform t = go == null ? null : go.transform.FindChild(path);
        if (t == null)
        {
            if (showError)
            {
                Engine.Utility.DeBugLogger.LogError("{0}找不到子节点:{1}", go, path);
            }
            return null;
        }
        return t.gameObject;
    }

    /// <summary>
    /// The component T on the descendant at path, or null when either is missing.
    /// </summary>
    public static T FindInChilds<T>(GameObject go, string path, bool showError = true) where T : Component
    {
        GameObject child = FindInChilds(go, path, showError);
        return child == null ? null : child.GetComponent<T>();
    }

    /// <summary>
    /// Makes go a button: a click calls callBack with a hub whose data is the given data. Calling it
    /// again on the same object replaces the data and the handler.
    /// </summary>
    public static UIEventHub SetBtnClickEffect(GameObject go, object data, UIEventHub.ClickCallBack callBack)
    {
        UIEventHub hub = go.GetComponent<UIEventHub>();
        if (hub == null)
        {
            hub = go.AddComponent<UIEventHub>();
        }
        hub.data = data;
        hub.onClick = callBack;
        return hub;
    }

    /// <summary>
    /// The screen rectangle, in pixels, of the object's widget as the camera sees it. An object
    /// without a widget gives an empty rectangle at its position.
    /// </summary>
    public static Rect NGUIObjectToRect(GameObject go, Camera camera)
    {
        UIWidget widget = go.GetComponent<UIWidget>();
        Vector3 half = widget == null ? Vector3.zero : new Vector3(widget.width * 0.5f, widget.height * 0.5f, 0);
        Vector3 min = camera.WorldToScreenPoint(go.transform.TransformPoint(-half));
        Vector3 max = camera.WorldToScreenPoint(go.transform.TransformPoint(half));
        float x = System.Math.Min(min.x, max.x), y = System.Math.Min(min.y, max.y);
        return new Rect(x, y, Mathf.Abs(max.x - min.x), Mathf.Abs(max.y - min.y));
    }

    public static Color StringToColor(string color)
    {
        return GameTools.StringToColor(color);
    }

    public static string ColorToString(Color color)
    {
        return GameTools.ColorToString(color);
    }
}
