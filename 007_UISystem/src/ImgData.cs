using UnityEngine;

/// <summary>
/// Images the UI keeps once loaded: bgImgOBJ is the big background prefab that
/// DisplayObject.CreatBigImGObj copies after its first load.
/// </summary>
public class ImgData
{
    public GameObject bgImgOBJ;
}
