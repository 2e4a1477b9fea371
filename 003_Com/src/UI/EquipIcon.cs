namespace UI
{
    /// <summary>
    /// An equipment's icon: its picture in its frame (TemplateIcon.Init).
    /// </summary>
    public class EquipIcon : TemplateIcon
    {
    }
}
