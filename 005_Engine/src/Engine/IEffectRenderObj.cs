using System.Collections.Generic;

namespace Engine
{
    /// <summary>
    /// An effect placed on its own node. It lives for its life (a life set by setLife is the whole
    /// life; otherwise one cycle per loop, loop -1 endless) at its speed, or until one of its overJudge conditions fails; its linkers run each
    /// frame. With autoDestroy the render system removes it when it is over.
    /// </summary>
    public interface IEffectRenderObj
    {
        Node GetNode();
        string effctName { get; }
        bool autoDestroy { get; set; }
        List<ILinker> LinkerList { get; }
        List<IJudge> overJudge { get; }
        void compareLife();
        void setLife(float fLife);
        void setLoop(int nLoop);
        void setSpeed(float fSpeed);
        void setSize(float fSize);
        void play();
        void stop();
        bool isStopedEffect();
    }
}
