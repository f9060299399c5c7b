/*
 * Global access to the skill, entity and character systems and to the main player entity.
 */
namespace Client {
    public interface IClientGlobal {

        ISkillSystem GetSkillSystem() ;

        IEntitySystem GetEntitySystem();

        IEntity GetMainPlayer();

        bool IsMainPlayer(IEntity ent);

        ICharacterSystem GetCharacterSystem();

        IEntity MainPlayer { get ; set ; }
    }
}
