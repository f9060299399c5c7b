/*
 * Declares a message delegate and the movement contract: release, per-frame Excute, end check.
 */
using Engine;
using Client;

namespace EntitySystem
{
    public delegate object MessageDelegate(object param = null);
    interface IMovement
    {
        void Release();
        void Excute(float dt);

        bool isEnd();
    }
}
