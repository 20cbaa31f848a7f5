/*
 * Checks the hand-written ProtobufSerializer against protobuf-net's runtime model. Every known
 * type is filled with non-default values, and both models have to produce the same bytes. Decoding
 * and re-encoding has to give those bytes again. Derived types, unmapped enum values and unknown
 * fields are also checked.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using Proto;
using Xunit;

public class SerializerTests
{
    static readonly ProtobufSerializer Model = new ProtobufSerializer();
    static readonly RuntimeTypeModel Runtime = RuntimeTypeModel.Create();

    static byte[] Encode(TypeModel model, object value)
    {
        var stream = new MemoryStream();
        model.Serialize(stream, value);
        return stream.ToArray();
    }

    /// <summary>
    /// Picks the last enum value that is not zero, or null when zero is the only value.
    /// </summary>
    static object NonDefault(Type enumType) => Enum.GetValues(enumType).Cast<object>().LastOrDefault(value => Convert.ToInt32(value) != 0);

    /// <summary>
    /// Builds a value of the given type. Ints become 3 plus the depth, bools become true, strings
    /// become "s" plus the depth, and enums get a non-zero value where one exists. Message
    /// properties are filled recursively, and below depth 3 nested messages stay null so recursive
    /// types end. List properties get the same item twice. An enum item that is not defined is not
    /// added.
    /// </summary>
    static object Fill(Type type, int depth)
    {
        if (type == typeof(int)) return 3 + depth;
        if (type == typeof(bool)) return true;
        if (type == typeof(string)) return "s" + depth;
        if (type.IsEnum) return NonDefault(type) ?? Enum.ToObject(type, 0);
        if (depth > 3) return null;
        object message = Activator.CreateInstance(type);
        foreach (var property in type.GetProperties().Where(p => p.IsDefined(typeof(ProtoMemberAttribute))))
        {
            if (property.PropertyType.IsGenericType)
            {
                var list = (IList)property.GetValue(message);
                var item = Fill(property.PropertyType.GetGenericArguments()[0], depth + 1);
                if (item != null && (!item.GetType().IsEnum || Enum.IsDefined(item.GetType(), item))) { list.Add(item); list.Add(item); }
            }
            else if (!property.PropertyType.IsEnum || NonDefault(property.PropertyType) != null)
                property.SetValue(message, Fill(property.PropertyType, depth + 1));
        }
        return message;
    }

    /// <summary>
    /// Reads the serializer's private knownTypes map and orders it by its int value.
    /// </summary>
    static Type[] KnownTypes() => ((System.Collections.Generic.Dictionary<Type, int>)typeof(ProtobufSerializer)
        .GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).OrderBy(pair => pair.Value).Select(pair => pair.Key).ToArray();

    [Fact]
    public void EveryKeyEncodesLikeTheRuntimeModelAndReadsBackWhatItWrote()
    {
        Type[] types = KnownTypes();
        // The map has to hold 161 types, so adding or removing a type means changing this count.
        Assert.Equal(161, types.Length);
        foreach (Type type in types)
        {
            object value = Fill(type, 0);
            // An enum with no non-zero value and no defined zero gets an undefined 0, which the
            // serializer has to refuse.
            if (type.IsEnum && !Enum.IsDefined(type, value))
            {
                Assert.Throws<ProtoException>(() => Encode(Model, value));
                continue;
            }
            byte[] bytes = Encode(Runtime, value);
            Assert.True(bytes.SequenceEqual(Encode(Model, value)), type.FullName);
            object back = Model.Deserialize(new MemoryStream(bytes), null, type);
            Assert.True(bytes.SequenceEqual(Encode(Model, back)), type.FullName);
        }
    }

    class DerivedWord : LHQGame.LHQWord { }

    class DerivedResult : LHQGame.LHQResult { }

    [Fact]
    public void ADerivedTypeIsRefused()
    {
        // A nested word or result whose runtime type is a subclass is refused with
        // InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => Encode(Model, new EventLHQWei { word = new DerivedWord() }));
        Assert.Throws<InvalidOperationException>(() => Encode(Model, new BattleResult { lhqResult = new DerivedResult() }));
    }

    [Fact]
    public void AnEnumValueWithoutAMappingIsRefused()
    {
        Assert.Throws<ProtoException>(() => Encode(Model, new C2SLogin { gameType = (gameType)77 }));
        Assert.Throws<ProtoException>(() => Encode(Model, new Battle { gameType = (gameType)77 }));
        // The value 77 is refused both when encoding and when decoding.
        Assert.Throws<ProtoException>(() => Model.Deserialize(new MemoryStream(new byte[] { 0x30, 77 }), null, typeof(C2SLogin)));
    }

    [Fact]
    public void AnUnknownFieldSurvivesAReadAndWrite()
    {
        var wei = new EventLHQWei { seat = 1, word = new LHQGame.LHQWord { mark = "2" }, totalhuxi = 6 };
        wei.handCards.Add(9);
        byte[] bytes = Encode(Model, wei);

        // The seat value comes back as card, so the two share a field number. The remaining fields
        // are unknown to C2SLHQOutCard and have to be written back unchanged.
        object outCard = Model.Deserialize(new MemoryStream(bytes), null, typeof(C2SLHQOutCard));

        Assert.Equal(1, ((C2SLHQOutCard)outCard).card);
        Assert.Equal(bytes, Encode(Model, outCard));
    }
}
