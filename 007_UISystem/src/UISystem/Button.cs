namespace UISystem
{
    /// <summary>
    /// A clickable display object; clicks are wired with GameObjectTools.SetBtnClickEffect.
    /// </summary>
    public class Button : DisplayObject
    {
    }
}
