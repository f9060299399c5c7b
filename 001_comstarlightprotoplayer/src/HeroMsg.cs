/*
 * Holds ten independent integer fields, tags 1 to 10, as a protobuf-net message, and the class
 * checks none of them against the others. Every field is optional with a default of zero.
 * protobuf-net skips zero values when writing, so a reader cannot tell an explicit zero from an
 * absent field. All fields use plain varint encoding, and the extension object collects any tags
 * beyond these ten so they are written back out unchanged.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace com.star.light.proto.player
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroMsg")]
    public class HeroMsg : global::ProtoBuf.IExtensible
    {
        private int _live = default(int);
        /// <summary>
        /// TwosComplement writes the int as a standard varint. Values from 0 to 127 take one byte,
        /// but a negative value such as -1 is sign-extended to 64 bits and takes ten bytes, so
        /// negative numbers cost far more space here than they would with ZigZag encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"live", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int live
        {
            get { return _live; }
            set { _live = value; }
        }
        private int _armor = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"armor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int armor
        {
            get { return _armor; }
            set { _armor = value; }
        }
        private int _attack = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack
        {
            get { return _attack; }
            set { _attack = value; }
        }
        private int _sunder = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sunder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sunder
        {
            get { return _sunder; }
            set { _sunder = value; }
        }
        private int _defence = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defence
        {
            get { return _defence; }
            set { _defence = value; }
        }
        private int _crit = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int crit
        {
            get { return _crit; }
            set { _crit = value; }
        }
        private int _tenacity = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"tenacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tenacity
        {
            get { return _tenacity; }
            set { _tenacity = value; }
        }
        private int _hitting = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"hitting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hitting
        {
            get { return _hitting; }
            set { _hitting = value; }
        }
        private int _dodge = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }
        private int _baseArmor = default(int);
        /// <summary>
        /// Tag 10 encodes as key byte (10 &lt;&lt; 3) | 0 = 0x50. Tags up to 15 keep a one-byte
        /// key, so each of the ten fields costs one key byte plus its value's varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"baseArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int baseArmor
        {
            get { return _baseArmor; }
            set { _baseArmor = value; }
        }
        /// <summary>
        /// Lazily created holder for unrecognised fields read from the wire. It stays null until
        /// protobuf-net asks for it with createIfMissing true, so messages carrying only known tags
        /// allocate nothing extra.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
