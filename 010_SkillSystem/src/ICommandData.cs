namespace SkillSystem
{
    /// <summary>
    /// Marks the data of one skill-action command (AFC_Base_Data and its kinds).
    /// </summary>
    public interface ICommandData
    {
    }
}
