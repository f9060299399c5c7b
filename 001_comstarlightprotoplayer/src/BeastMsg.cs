/*
 * Describes one record as seven protobuf fields: three scalars that default to -1, two int lists,
 * and two scalars that default to 0. For each scalar the field initializer and the DefaultValue
 * attribute agree. That keeps the rule that a value equal to the default is skipped on write and
 * restored when the field is absent on read.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeastMsg")]
    public class BeastMsg : global::ProtoBuf.IExtensible
    {
        public BeastMsg() {}
        /// <summary>
        /// -1 is both the initial value and the declared default, so -1 is not sent and an absent
        /// field reads as -1. If the two ever differed, a value equal to the attribute would be
        /// dropped on write yet read back as the initializer. Other negative values are sent as
        /// varints and take ten bytes each.
        /// </summary>
        private int _beastTemplateId = -1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"beastTemplateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int beastTemplateId
        {
            get { return _beastTemplateId; }
            set { _beastTemplateId = value; }
        }
        private int _lvl = -1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int lvl
        {
            get { return _lvl; }
            set { _lvl = value; }
        }
        private int _quality = -1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        /// <summary>
        /// marks and properties are separate unpacked lists. A deserializer appends to whatever
        /// they already hold, so reusing an instance without clearing them accumulates entries.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _marks = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"marks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> marks
        {
            get { return _marks; }
        }
  
        private readonly System.Collections.Generic.List<int> _properties = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"properties", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> properties
        {
            get { return _properties; }
        }
  
        /// <summary>
        /// exp and shapeLvL default to 0, unlike the fields above, so a 0 here looks the same as an
        /// unsent value.
        /// </summary>
        private int _exp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _shapeLvL;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"shapeLvL", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shapeLvL
        {
            get { return _shapeLvL; }
            set { _shapeLvL = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
