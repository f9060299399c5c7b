/*
 * Checks the game's ProtobufSerializer against protobuf-net's RuntimeTypeModel, which builds its
 * model from the message attributes. Both models encode the same messages to the same bytes, and
 * the serializer decodes them back. A subclass of a message type must be rejected.
 */
using System;
using System.IO;
using com.star.light.proto.player;
using ProtoBuf.Meta;
using Xunit;

namespace Game.Tests
{
    public class ProtobufTests
    {
        static byte[] Encode(TypeModel model, object msg)
        {
            // Serialize writes into the stream, and ToArray copies out all bytes written.
            using (var ms = new MemoryStream()) { model.Serialize(ms, msg); return ms.ToArray(); }
        }

        static T Decode<T>(TypeModel model, byte[] bytes)
        {
            // Passing null as the value makes protobuf-net create a new T rather than merge into
            // an existing object.
            using (var ms = new MemoryStream(bytes)) { return (T)model.Deserialize(ms, null, typeof(T)); }
        }

        [Fact]
        public void MessagesRoundTripAndMatchTheAttributeModel()
        {
            var serializer = new com.Zaltatix.ProtobufSerializer();
            var attributeModel = RuntimeTypeModel.Create();

            var player = new PlayerMsg { user_id = 42, nick_name = "abc", gold = 0, level = 7, hero_info = new HeroMsg() };
            byte[] playerBytes = Encode(serializer, player);
            // The exact bytes are pinned for the serializer, then must match what the attribute
            // model writes for the same message.
            Assert.Equal("08-2A-12-03-61-62-63-20-00-38-07-5A-00", BitConverter.ToString(playerBytes));
            Assert.Equal(Encode(attributeModel, player), playerBytes);
            PlayerMsg playerBack = Decode<PlayerMsg>(serializer, playerBytes);
            Assert.Equal(42, playerBack.user_id);
            Assert.Equal("abc", playerBack.nick_name);
            Assert.Equal(7, playerBack.level);

            var chat = new ChatInfoMsg { chatType = ChatInfoMsg.ChatType.GUILD, content = "hello", speakerId = 9 };
            // The chat message covers a nested message, an enum and a repeated string field, so
            // those paths are compared too.
            chat.sysMsg = new LanguageMsg { language_id = 1001 };
            chat.sysMsg.@params.Add("a");
            chat.sysMsg.@params.Add("bc");
            byte[] chatBytes = Encode(serializer, chat);
            Assert.Equal(Encode(attributeModel, chat), chatBytes);
            ChatInfoMsg chatBack = Decode<ChatInfoMsg>(serializer, chatBytes);
            Assert.Equal(ChatInfoMsg.ChatType.GUILD, chatBack.chatType);
            Assert.Equal("hello", chatBack.content);
            Assert.Equal(1001, chatBack.sysMsg.language_id);
            Assert.Equal(new[] { "a", "bc" }, chatBack.sysMsg.@params);
        }

        class DerivedPlayer : PlayerMsg { }

        [Fact]
        public void SubclassOfAMessageIsRefused()
        {
            var serializer = new com.Zaltatix.ProtobufSerializer();
            // ThrowsAny accepts any exception type: only the refusal itself is checked, not how it
            // is reported.
            Assert.ThrowsAny<Exception>(() => Encode(serializer, new DerivedPlayer { user_id = 1 }));
        }
    }
}
