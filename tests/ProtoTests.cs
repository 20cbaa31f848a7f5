/*
 * Round-trip tests for the protobuf-net message classes: nested words, lists and enums survive an
 * encode and decode, fields left at their default values are not written, and fields the target
 * type doesn't know are carried through a decode and re-encode.
 */
using System.IO;
using ProtoBuf;
using Proto;
using Xunit;

public class ProtoTests
{
    static byte[] Encode(object message)
    {
        var stream = new MemoryStream();
        Serializer.NonGeneric.Serialize(stream, message);
        return stream.ToArray();
    }

    static T Decode<T>(byte[] bytes) => Serializer.Deserialize<T>(new MemoryStream(bytes));

    [Fact]
    public void EncodesAndDecodesAMessageWithNestedWordsListsAndEnums()
    {
        var chi = new EventLHQChiCard { seat = 2, card = 7, localHuxi = 3, totalhuxi = 9 };
        chi.chiword = new LHQGame.LHQWord { type = LHQGame.LHQWord.lhqWordType.Bi, mark = "1" };
        chi.chiword.cards.AddRange(new[] { 5, 6, 7 });
        chi.fangzi1 = new LHQGame.LHQWord { type = LHQGame.LHQWord.lhqWordType.Wei };
        chi.handCards.AddRange(new[] { 1, 11, 20 });

        var back = Decode<EventLHQChiCard>(Encode(chi));

        Assert.Equal(new[] { 2, 7, 3, 9 }, new[] { back.seat, back.card, back.localHuxi, back.totalhuxi });
        Assert.Equal(new[] { 5, 6, 7 }, back.chiword.cards);
        Assert.Equal(LHQGame.LHQWord.lhqWordType.Bi, back.chiword.type);
        Assert.Equal("1", back.chiword.mark);
        Assert.Equal(LHQGame.LHQWord.lhqWordType.Wei, back.fangzi1.type);
        // Only fangzi1 was set, so the second word comes back null.
        Assert.Null(back.fagnzi2);
        Assert.Equal(new[] { 1, 11, 20 }, back.handCards);
    }

    [Fact]
    public void FieldsEqualToTheirDefaultValueAreNotWritten()
    {
        // Chi, an empty mark, seat 0, SystemSound and PENGHUZI all count as defaults, so each
        // message encodes to no bytes.
        Assert.Empty(Encode(new LHQGame.LHQWord { type = LHQGame.LHQWord.lhqWordType.Chi, mark = "" }));
        Assert.Empty(Encode(new C2SInteraction { seat = 0, type = eInterActionType.SystemSound }));
        Assert.Empty(Encode(new C2SLogin { gameType = gameType.PENGHUZI }));
        // A non-default enum produces a short, non-empty encoding.
        Assert.Equal(new byte[] { 0x30, 0x02 }, Encode(new C2SLogin { gameType = gameType.LHQ }));
    }

    [Fact]
    public void UnknownFieldsSurviveADecodeAndReEncode()
    {
        var word = new LHQGame.LHQWord { mark = "x" };
        word.cards.Add(4);
        byte[] bytes = Encode(word);

        // Decoding as an unrelated type and encoding again has to give back the same bytes, so the
        // fields that type doesn't know were kept.
        byte[] again = Encode(Decode<C2SLHQOutCard>(bytes));

        Assert.Equal(bytes, again);
        Assert.Equal(new[] { 4 }, Decode<LHQGame.LHQWord>(again).cards);
    }
}
