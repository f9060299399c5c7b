namespace Client
{
    /// <summary>
    /// One buff as a skill or a hit gives it, filled from a t_s_buffData row (Buffers.CreatBufferData).
    /// Stats are CenterStarInt like CharacterData's and start at 0, so a stat that the row does not
    /// carry changes nothing. Times are in milliseconds, Per values per ten thousand.
    /// </summary>
    public class BufferData
    {
        public int buffId;
        public string buffName;
        public int type;
        public int icon;
        public string info;
        public int buffCategory;
        public int soundId;
        public int EffectId;
        public bool swoon;
        public bool freeze;
        public int superArmor;
        public int TriggerRatio;

        public CenterStarInt liftTime = new CenterStarInt(0);
        public CenterStarInt interval = new CenterStarInt(0);
        public CenterStarInt movePoint = new CenterStarInt(0);
        public CenterStarInt AttackSpeed = new CenterStarInt(0);
        public CenterStarInt bodyScale = new CenterStarInt(0);
        public CenterStarInt hpValue = new CenterStarInt(0);
        public CenterStarInt hpPer = new CenterStarInt(0);
        public CenterStarInt AttackPer = new CenterStarInt(0);
        public CenterStarInt DefencePer = new CenterStarInt(0);
        public CenterStarInt CritPer = new CenterStarInt(0);
        public CenterStarInt TenacityPer = new CenterStarInt(0);
        public CenterStarInt HitPer = new CenterStarInt(0);
        public CenterStarInt DodgePer = new CenterStarInt(0);
        public CenterStarInt SunderPer = new CenterStarInt(0);
        public CenterStarInt suckBloodRatio = new CenterStarInt(0);
        public CenterStarInt amlifyDamageRatio = new CenterStarInt(0);
    }
}
