namespace SkillSystem
{
    /// <summary>
    /// One step of a combo, as ComboInput reads "label(TT)=low-high[-duration]": the key label,
    /// the InputType (KeyDown, KeyUp, KeyHold), the frame window counted from the start of the
    /// attempt, and for a hold the frames it must last.
    /// </summary>
    public class InputOrderData
    {
        public string label;
        public int type;
        public int lowLim;
        public int highLim;
        public int duration;

        public InputOrderData(string label, int type, int lowLim, int highLim, int duration)
        {
            this.label = label;
            this.type = type;
            this.lowLim = lowLim;
            this.highLim = highLim;
            this.duration = duration;
        }
    }
}
