/*
 * Returns one shared CharacterSystem. It is built on the first call, and clientGlobal arguments
 * passed on later calls are ignored.
 */
using Client;

namespace CharacterSystem
{
    public class CharacterSystemCreator
    {
        private static CharacterSystem m_CharacterSys = null;

        public CharacterSystemCreator()
        {
        }

        public static ICharacterSystem CreateCharacterSystem(IClientGlobal clientGlobal)
        {
            if (m_CharacterSys == null)
            {
                m_CharacterSys = new CharacterSystem(clientGlobal);
            }
            return m_CharacterSys;
        }
    }
}
