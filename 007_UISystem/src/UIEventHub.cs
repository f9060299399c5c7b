using UnityEngine;

/// <summary>
/// Takes NGUI's click message for one object (OnClick) and hands the click, with the data given at
/// setup, to its callback. GameObjectTools.SetBtnClickEffect puts it on buttons.
/// </summary>
public class UIEventHub : MonoBehaviour
{
    public delegate void ClickCallBack(UIEventHub target);

    /// <summary>
    /// What the click handler gets back as target.data, e.g. the choice a button stands for.
    /// </summary>
    public object data;
    public ClickCallBack onClick;

    public void OnClick()
    {
        if (onClick != null)
        {
            onClick(this);
        }
    }
}
