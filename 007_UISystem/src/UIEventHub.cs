using UnityEngine;

/// <summary>
/// Takes NGUI's touch messages for one object (OnPress, OnClick) and hands the click, with the
/// data given at setup, to its callback. GameObjectTools.SetBtnClickEffect puts it on buttons.
/// </summary>
public class UIEventHub : MonoBehaviour
{
    public delegate void ClickCallBack(UIEventHub target);

    /// <summary>
    /// What the click handler gets back as target.data, e.g. the choice a button stands for.
    /// </summary>
    public object data;
    public ClickCallBack onClick;
    /// <summary>
    /// The scale of a pressed button, as a share of its size.
    /// </summary>
    public float pressScale = 0.9f;

    private Vector3 _scale;
    private bool _pressed;

    public void OnPress(bool isPressed)
    {
        if (isPressed == _pressed)
        {
            return;
        }
        _pressed = isPressed;
        if (isPressed)
        {
            _scale = transform.localScale;
            transform.localScale = _scale * pressScale;
        }
        else
        {
            transform.localScale = _scale;
        }
    }

    public void OnClick()
    {
        if (onClick != null)
        {
            onClick(this);
        }
    }
}
