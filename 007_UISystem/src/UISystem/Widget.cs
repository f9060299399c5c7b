namespace UISystem
{
    /// <summary>
    /// A window that the Stage holds. Windows of one type share a depth band on the stage, so a newly
    /// added window draws over the open windows of its type (Stage.changePanelOnAddChild).
    /// </summary>
    public class Widget : DisplayObject
    {
        public enum WidgetType
        {
            Normal = 0,
        }

        public WidgetType widgetType = WidgetType.Normal;
    }
}
