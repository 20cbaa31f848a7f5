/*
 * Encodes and decodes the message classes and enums used here to and from the protobuf wire format
 * by hand, using protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static
 * Read overload per type. Writers emit fields in ascending number order. They drop scalars that
 * are zero, false, null or empty, and single enum fields equal to a per-call default. They nest
 * sub-messages through Message and finish by appending the object's stored extension data. Readers
 * loop over field headers until the reader reports 0, switch on the number, and merge into the
 * instance they are given, creating one only when it is null. Unrecognised numbers are kept on the
 * object as extension data, so a Read followed by a Write carries them through unchanged. Repeated
 * scalars are written with one key per element but read in packed or unpacked form, and GetKeyImpl
 * maps a type to its index in knownTypes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Proto;

public sealed partial class ProtobufSerializer
{
    /// <summary>
    /// Looks the type up in knownTypes and returns its stored index. A type with no entry yields -1
    /// instead of an exception, because TryGetValue reports the miss through its bool result.
    /// </summary>
    protected override int GetKeyImpl(Type key) => knownTypes.TryGetValue(key, out int index) ? index : -1;

    /// <summary>
    /// Guard called by each class writer in this file, directly or through Empty. T is the static
    /// type chosen by overload resolution, while GetType returns the runtime type. If an instance
    /// of a subclass reaches Write(ZPPlayer), for example, the two differ, and the subclass's extra
    /// members would have no place in this encoding.
    /// </summary>
    private static void Exact<T>(T value)
    {
        // Only exact equality passes. Any difference hands both the declared and the actual type
        // to ThrowUnexpectedSubtype before any of this type's fields are written.
        if (value.GetType() != typeof(T)) ThrowUnexpectedSubtype(typeof(T), value.GetType());
    }

    /// <summary>
    /// Zero counts as the unset value, so it is omitted entirely, and a reader that never sees the
    /// field keeps whatever the target already holds. Example: Scalar(1, 0, dest) writes nothing,
    /// while Scalar(1, 5, dest) writes key 0x08 (1 &lt;&lt; 3 | 0 for varint) followed by 0x05.
    /// Under standard int32 varint rules a negative value such as -1 still takes ten bytes.
    /// </summary>
    private static void Scalar(int field, int value, ProtoWriter dest)
    {
        if (value == 0) return;
        // The key carries both the field number and the wire type, and that wire type must match
        // the payload call that follows. Varint here pairs with WriteInt32 on the next line.
        ProtoWriter.WriteFieldHeader(field, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }

    /// <summary>
    /// False is treated like int zero and skipped, so only true reaches the wire. Example:
    /// Scalar(2, true, dest) emits key 0x10 followed by 0x01. A reader seeing no field 2 leaves the
    /// target's bool as it was, so false survives a round trip only when the target already held
    /// false.
    /// </summary>
    private static void Scalar(int field, bool value, ProtoWriter dest)
    {
        if (!value) return;
        ProtoWriter.WriteFieldHeader(field, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(value, dest);
    }

    /// <summary>
    /// Null and empty are both skipped, so after a round trip they cannot be told apart: the reader
    /// sees no field and keeps the target's current string. A non-empty value is written
    /// length-delimited. For example, field 3 holding "ab" gives key 0x1A, length 0x02, then the
    /// two UTF-8 bytes.
    /// </summary>
    private static void Scalar(int field, string value, ProtoWriter dest)
    {
        if (string.IsNullOrEmpty(value)) return;
        ProtoWriter.WriteFieldHeader(field, WireType.String, dest);
        ProtoWriter.WriteString(value, dest);
    }

    /// <summary>
    /// Omits the field when it equals the default supplied by the caller, not when it is
    /// numerically zero, so each call site decides which member counts as unset. A round trip
    /// depends on a fresh instance already holding that same member, because the matching reader
    /// assigns the property only when the field number appears.
    /// </summary>
    private static void EnumField<T>(int field, T value, T defaultValue, ProtoWriter dest) where T : struct, Enum
    {
        if (!value.Equals(defaultValue)) EnumItem(field, value, dest);
    }

    /// <summary>
    /// Used for standalone enum values, enum list elements, and single enum fields that differ from
    /// their default. The key is written first. Enum.IsDefined then accepts only values that equal
    /// a named member, and anything else goes to ThrowEnumException, which runs after the key is
    /// already in the output.
    /// </summary>
    private static void EnumItem<T>(int field, T value, ProtoWriter dest) where T : struct, Enum
    {
        ProtoWriter.WriteFieldHeader(field, WireType.Variant, dest);
        if (!Enum.IsDefined(value)) ProtoWriter.ThrowEnumException(dest, value);
        // Convert.ToInt32 turns the member into its underlying number, which WriteInt32 then emits
        // as a varint.
        ProtoWriter.WriteInt32(Convert.ToInt32(value), dest);
    }

    /// <summary>
    /// A null value writes nothing, which is how optional sub-messages stay absent from the stream.
    /// Otherwise the body is length-delimited: a String-type key, then the bytes produced by the
    /// type's own Write overload. That overload is passed in as the write delegate, usually as the
    /// method group Write resolved by the property type.
    /// </summary>
    private static void Message<T>(int field, T value, Action<T, ProtoWriter> write, ProtoWriter dest) where T : class
    {
        if (value == null) return;
        ProtoWriter.WriteFieldHeader(field, WireType.String, dest);
        // StartSubItem opens a nested span tied to the value being written. The returned token
        // must be handed back to EndSubItem, which completes the length prefix, so the three calls
        // must stay paired in this order.
        SubItemToken token = ProtoWriter.StartSubItem(value, dest);
        write(value, dest);
        ProtoWriter.EndSubItem(token, dest);
    }

    /// <summary>
    /// Unpacked form: every element gets its own key followed by its value, and zero, false and
    /// empty elements are written too, because each one counts toward the list length. A null list
    /// and an empty list both write nothing. Example: field 2 holding [3, 7] with varint keys
    /// yields 0x10 0x03 0x10 0x07.
    /// </summary>
    private static void Repeated<T>(int field, List<T> values, WireType wireType, Action<T, ProtoWriter> write, ProtoWriter dest) => values?.ForEach(value =>
    {
        ProtoWriter.WriteFieldHeader(field, wireType, dest);
        write(value, dest);
    });

    /// <summary>
    /// Int lists use varint keys through Repeated. On the reading side ReadPacked accepts this
    /// unpacked layout and the packed one alike.
    /// </summary>
    private static void Ints(int field, List<int> values, ProtoWriter dest) => Repeated(field, values, WireType.Variant, ProtoWriter.WriteInt32, dest);

    /// <summary>
    /// Bools share the varint wire type, so each element, true or false, costs one key byte (for
    /// small field numbers) plus one value byte.
    /// </summary>
    private static void Bools(int field, List<bool> values, ProtoWriter dest) => Repeated(field, values, WireType.Variant, ProtoWriter.WriteBoolean, dest);

    /// <summary>
    /// Strings are length-delimited. Elements skip the null-or-empty check that Scalar applies, so
    /// an empty string in the list becomes a zero-length entry and keeps its position.
    /// </summary>
    private static void Strings(int field, List<string> values, ProtoWriter dest) => Repeated(field, values, WireType.String, ProtoWriter.WriteString, dest);

    /// <summary>
    /// Each element goes through EnumItem, so each is validated and given its own key. No element
    /// is suppressed as a default, since EnumField is not involved.
    /// </summary>
    private static void Enums<T>(int field, List<T> values, ProtoWriter dest) where T : struct, Enum => values?.ForEach(value => EnumItem(field, value, dest));

    /// <summary>
    /// Each element becomes its own length-delimited occurrence of the same field number. Null
    /// elements are dropped by Message's null check, so a list [a, null, b] reads back as two
    /// elements.
    /// </summary>
    private static void Messages<T>(int field, List<T> values, Action<T, ProtoWriter> write, ProtoWriter dest) where T : class => values?.ForEach(value => Message(field, value, write, dest));

    /// <summary>
    /// Writer for types whose encoding here has no declared fields. After the exact-type check,
    /// only captured extension data is written, so whatever ReadEmpty stored is reproduced byte for
    /// byte in content.
    /// </summary>
    private static void Empty<T>(T value, ProtoWriter dest) where T : IExtensible
    {
        Exact(value);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads merge into an existing instance when one is passed in, and only a null target gets a
    /// new T. The new object is passed to NoteObject before any of its fields are read. Passing an
    /// existing object keeps its current values for every field absent from the stream.
    /// </summary>
    private static void Create<T>(ref T instance, ProtoReader source) where T : class, new()
    {
        if (instance == null) ProtoReader.NoteObject(instance = new T(), source);
    }

    /// <summary>
    /// Counterpart of Empty. Every field, whatever its number, is appended to the object's
    /// extension data until ReadFieldHeader returns 0 at the end of the current message or
    /// sub-item.
    /// </summary>
    private static T ReadEmpty<T>(T value, ProtoReader source) where T : class, IExtensible, new()
    {
        Create(ref value, source);
        while (source.ReadFieldHeader() > 0) source.AppendExtensionData(value);
        return value;
    }

    /// <summary>
    /// Reads one varint as int32 and converts it into T.
    /// </summary>
    private static T ReadEnum<T>(ProtoReader source) where T : struct, Enum
    {
        int wireValue = source.ReadInt32();
        // A number with no named member in T throws through ThrowEnumException instead of
        // producing an unnamed enum value, so there is no fallback to a default member.
        if (!Enum.IsDefined(typeof(T), wireValue)) source.ThrowEnumException(typeof(T), wireValue);
        return (T)Enum.ToObject(typeof(T), wireValue);
    }

    /// <summary>
    /// Mirror of Message. StartSubItem consumes the length prefix and limits the reader to that
    /// span, read fills the object inside it, and EndSubItem closes the span and restores the outer
    /// position. The current value is passed through, so a sub-message field that appears twice
    /// merges the second occurrence into the object built by the first. List callers pass null so
    /// that each element is a fresh object.
    /// </summary>
    private static T ReadMessage<T>(T value, Func<T, ProtoReader, T> read, ProtoReader source)
    {
        SubItemToken token = ProtoReader.StartSubItem(source);
        value = read(value, source);
        ProtoReader.EndSubItem(token, source);
        return value;
    }

    /// <summary>
    /// Reads one occurrence of a repeated scalar field in either encoding. values must be non-null,
    /// because Add is called on it directly. Example: unpacked [3, 5] arrives as two keys, so this
    /// method runs twice and adds one value each time. Packed [3, 5] in field 1 arrives once as key
    /// 0x0A, length 2, then 0x03 0x05, and the loop below adds both.
    /// </summary>
    private static void ReadPacked<T>(List<T> values, Func<T> read, ProtoReader source)
    {
        // Any wire type other than length-delimited means the key was followed by exactly one
        // value, so one read and one Add complete the occurrence.
        if (source.WireType != WireType.String)
        {
            values.Add(read());
            return;
        }
        // A length-delimited key on a scalar list marks a packed block. The loop reads varints
        // while HasSubValue reports data left inside the span, and EndSubItem then returns the
        // reader to the enclosing message.
        SubItemToken token = ProtoReader.StartSubItem(source);
        while (ProtoReader.HasSubValue(WireType.Variant, source)) values.Add(read());
        ProtoReader.EndSubItem(token, source);
    }

    /// <summary>
    /// Fields go out as card at 1, then the sub-messages word, fangwords1 and fangwords2 at 2 to 4,
    /// each dropped when null, and finally the captured extension data. The three sub-messages are
    /// written by whichever Write overload matches their declared types.
    /// </summary>
    private static void Write(C2SLHQChiGroup value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.card, dest);
        Message(2, value.word, Write, dest);
        Message(3, value.fangwords1, Write, dest);
        Message(4, value.fangwords2, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes into the given instance, or a new one when null is passed.
    /// </summary>
    private static C2SLHQChiGroup Read(C2SLHQChiGroup value, ProtoReader source)
    {
        Create(ref value, source);
        // field is declared in the loop header, so each pass reads the next key, and a result of 0
        // ends this message. Fields may arrive in any order and may repeat; a repeated scalar
        // simply overwrites the earlier value.
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.card = source.ReadInt32(); break;
                // The existing word object is passed as the seed, so if the target already has
                // one, the incoming fields merge into it rather than replacing it.
                case 2: value.word = ReadMessage(value.word, Read, source); break;
                case 3: value.fangwords1 = ReadMessage(value.fangwords1, Read, source); break;
                case 4: value.fangwords2 = ReadMessage(value.fangwords2, Read, source); break;
                // Unknown numbers are not discarded but appended to the object's extension data.
                // That is what lets the AppendExtensionData call at the end of the writer re-emit
                // fields this reader does not recognise.
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Single-field message: card at 1, omitted when 0. An instance with card 0 and no extension
    /// data therefore encodes to zero bytes.
    /// </summary>
    private static void Write(C2SLHQKaiPao value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.card, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// An empty payload leaves card untouched, so decoding zero bytes into an existing object keeps
    /// its old card rather than resetting it to 0.
    /// </summary>
    private static C2SLHQKaiPao Read(C2SLHQKaiPao value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.card = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Same layout as the C2SLHQKaiPao writer. Both encode card as varint field 1, so equal card
    /// values produce identical bytes.
    /// </summary>
    private static void Write(C2SLHQOutCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.card, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Field 1 fills card. Any other number goes to extension data and is written back unchanged by
    /// the matching writer.
    /// </summary>
    private static C2SLHQOutCard Read(C2SLHQOutCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.card = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// unionid, nickname and headimgurl (1 to 3) and city (5) are strings dropped when null or
    /// empty, and sex (4) is dropped when 0. gameType (6) is dropped when it equals gameType.PHZ,
    /// so this writer never puts PHZ on the wire.
    /// </summary>
    private static void Write(C2SLogin value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.unionid, dest);
        Scalar(2, value.nickname, dest);
        Scalar(3, value.headimgurl, dest);
        Scalar(4, value.sex, dest);
        Scalar(5, value.city, dest);
        EnumField(6, value.gameType, gameType.PHZ, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// When field 6 is absent, which includes every case where the sender held PHZ, gameType keeps
    /// the value the instance already had.
    /// </summary>
    private static C2SLogin Read(C2SLogin value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                // The ?? keeps the current unionid if ReadString yields null. The other string
                // cases in this file use the same guard.
                case 1: value.unionid = source.ReadString() ?? value.unionid; break;
                case 2: value.nickname = source.ReadString() ?? value.nickname; break;
                case 3: value.headimgurl = source.ReadString() ?? value.headimgurl; break;
                case 4: value.sex = source.ReadInt32(); break;
                case 5: value.city = source.ReadString() ?? value.city; break;
                // ReadEnum throws on numbers without a gameType member, so an unknown game type
                // aborts the whole decode instead of being stored.
                case 6: value.gameType = ReadEnum<gameType>(source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Standalone enum writer: the value is wrapped as field 1, so a bare enum can be encoded as a
    /// root value. It is validated by EnumItem, and no default is suppressed.
    /// </summary>
    private static void Write(C2SLogin.SexType value, ProtoWriter dest) => EnumItem(1, value, dest);
    /// <summary>
    /// The incoming value argument is ignored, and the result is purely what ReadEnum decodes from
    /// the current varint.
    /// </summary>
    private static C2SLogin.SexType Read(C2SLogin.SexType value, ProtoReader source) => ReadEnum<C2SLogin.SexType>(source);
    /// <summary>
    /// Another single-int message: card at 1, dropped when 0, followed by extension data.
    /// </summary>
    private static void Write(C2SMJOutCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.card, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Only field 1 is recognised. A zero-length payload decodes to an untouched instance.
    /// </summary>
    private static C2SMJOutCard Read(C2SMJOutCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.card = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Each of these six C2S pairs goes through Empty and ReadEmpty. No declared property is
    /// encoded, and every incoming field is stored as extension data and written back as received.
    /// </summary>
    private static void Write(C2SPHZChiGroup value, ProtoWriter dest) => Empty(value, dest);
    private static C2SPHZChiGroup Read(C2SPHZChiGroup value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(C2SPHZOutCard value, ProtoWriter dest) => Empty(value, dest);
    private static C2SPHZOutCard Read(C2SPHZOutCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(C2SWHZChiGroup value, ProtoWriter dest) => Empty(value, dest);
    private static C2SWHZChiGroup Read(C2SWHZChiGroup value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(C2SWHZOutCard value, ProtoWriter dest) => Empty(value, dest);
    private static C2SWHZOutCard Read(C2SWHZOutCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(C2SWHZPiao value, ProtoWriter dest) => Empty(value, dest);
    private static C2SWHZPiao Read(C2SWHZPiao value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(C2SWHZQin value, ProtoWriter dest) => Empty(value, dest);
    private static C2SWHZQin Read(C2SWHZQin value, ProtoReader source) => ReadEmpty(value, source);
    /// <summary>
    /// alarm is the only field and is written only when true. An instance with alarm false
    /// therefore encodes as just its extension data.
    /// </summary>
    private static void Write(C2SWUFUTip value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.alarm, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// A missing field 1 and a received false look the same to the caller only if the target
    /// already held false, since a missing field leaves alarm untouched.
    /// </summary>
    private static C2SWUFUTip Read(C2SWUFUTip value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.alarm = source.ReadBoolean(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Two optional sub-messages: option at 1 and result at 2, each encoded by the Write overload
    /// matching its declared type and dropped when null.
    /// </summary>
    private static void Write(CSMJGame value, ProtoWriter dest)
    {
        Exact(value);
        Message(1, value.option, Write, dest);
        Message(2, value.result, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Both cases seed ReadMessage with the current property, so decoding into a populated CSMJGame
    /// merges into the existing option and result objects.
    /// </summary>
    private static CSMJGame Read(CSMJGame value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.option = ReadMessage(value.option, Read, source); break;
                case 2: value.result = ReadMessage(value.result, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// csmjWords becomes one field-1 occurrence per non-null word, each nested with its own length
    /// prefix.
    /// </summary>
    private static void Write(CSMJGame.CSMJChiWords value, ProtoWriter dest)
    {
        Exact(value);
        Messages(1, value.csmjWords, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Every field-1 occurrence appends one word to csmjWords, so that list must already exist on
    /// the instance.
    /// </summary>
    private static CSMJGame.CSMJChiWords Read(CSMJGame.CSMJChiWords value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                // The explicit type argument together with the null seed selects
                // Read(CSMJGame.CSMJWord) and gives each occurrence a brand-new word object.
                case 1: value.csmjWords.Add(ReadMessage<CSMJGame.CSMJWord>(null, Read, source)); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// seat at 1 is dropped when 0, and the fangzis list at 2 is written as repeated CSMJWord
    /// sub-messages.
    /// </summary>
    private static void Write(CSMJGame.CSMJFangZi value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Messages(2, value.fangzis, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// A seat of 0 is never transmitted, so after decoding into a fresh instance the property holds
    /// whatever the constructor left there.
    /// </summary>
    private static CSMJGame.CSMJFangZi Read(CSMJGame.CSMJFangZi value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                // Appends rather than assigns. Decoding into an instance that already holds
                // fangzis adds the new words after the existing ones.
                case 2: value.fangzis.Add(ReadMessage<CSMJGame.CSMJWord>(null, Read, source)); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// score (1) and hucard (2) are dropped when 0. huType (3) is dropped when it equals
    /// CSMJGame.eCSMJHuType.PINGHU, so PINGHU reaches a reader only through the fresh instance's
    /// value.
    /// </summary>
    private static void Write(CSMJGame.CSMJHuData value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.score, dest);
        Scalar(2, value.hucard, dest);
        EnumField(3, value.huType, CSMJGame.eCSMJHuType.PINGHU, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads score, hucard and huType by number. An undefined huType number throws in ReadEnum.
    /// </summary>
    private static CSMJGame.CSMJHuData Read(CSMJGame.CSMJHuData value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.score = source.ReadInt32(); break;
                case 2: value.hucard = source.ReadInt32(); break;
                case 3: value.huType = ReadEnum<CSMJGame.eCSMJHuType>(source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// seat at 1 and the cards list at 2, with one key per card. A card value of 0 inside the list
    /// is still written, unlike the seat scalar.
    /// </summary>
    private static void Write(CSMJGame.CSMJOutCards value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Ints(2, value.cards, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads seat and the cards list, with anything else kept as extension data.
    /// </summary>
    private static CSMJGame.CSMJOutCards Read(CSMJGame.CSMJOutCards value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                // source.ReadInt32 is passed as a method group, so ReadPacked pulls one varint per
                // call from the current position, whether it is handling a lone value or a packed
                // block.
                case 2: ReadPacked(value.cards, source.ReadInt32, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Twelve fields numbered 1 to 12. The int lists leftcards (3) and zaniao (11) are unpacked,
    /// players (4) are repeated sub-messages, and resultType (6) is dropped when
    /// gameResultType.Normal. Seat scalars such as hupaiseat (9) drop 0, so seat 0 and an unset
    /// seat encode the same.
    /// </summary>
    private static void Write(CSMJGame.CSMJResult value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.id, dest);
        Scalar(2, value.owner, dest);
        Ints(3, value.leftcards, dest);
        Messages(4, value.players, Write, dest);
        Scalar(5, value.showfinal, dest);
        EnumField(6, value.resultType, gameResultType.Normal, dest);
        Scalar(7, value.thisround, dest);
        Scalar(8, value.totalround, dest);
        Scalar(9, value.hupaiseat, dest);
        Scalar(10, value.fangpaoseat, dest);
        Ints(11, value.zaniao, dest);
        Scalar(12, value.qipaishiNo, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// The repeated fields 3, 4 and 11 append. Decoding into an instance whose lists already hold
    /// items extends them rather than replacing them.
    /// </summary>
    private static CSMJGame.CSMJResult Read(CSMJGame.CSMJResult value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.id = source.ReadInt32(); break;
                case 2: value.owner = source.ReadInt32(); break;
                case 3: ReadPacked(value.leftcards, source.ReadInt32, source); break;
                // Each players occurrence yields a new CSMJResultPlayer through the matching Read
                // overload, and players must be non-null for Add.
                case 4: value.players.Add(ReadMessage<CSMJGame.CSMJResultPlayer>(null, Read, source)); break;
                case 5: value.showfinal = source.ReadBoolean(); break;
                case 6: value.resultType = ReadEnum<gameResultType>(source); break;
                case 7: value.thisround = source.ReadInt32(); break;
                case 8: value.totalround = source.ReadInt32(); break;
                case 9: value.hupaiseat = source.ReadInt32(); break;
                case 10: value.fangpaoseat = source.ReadInt32(); break;
                case 11: ReadPacked(value.zaniao, source.ReadInt32, source); break;
                case 12: value.qipaishiNo = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Fields 1 to 14 in order: seat, a repeated words list, unpacked cards, then text and
    /// counters. huData (13) is a single optional sub-message that sits between the int totalscore
    /// (12) and localScore (14).
    /// </summary>
    private static void Write(CSMJGame.CSMJResultPlayer value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Messages(2, value.words, Write, dest);
        Ints(3, value.cards, dest);
        Scalar(4, value.headimgurl, dest);
        Scalar(5, value.id, dest);
        Scalar(6, value.nickname, dest);
        Scalar(7, value.sex, dest);
        Scalar(8, value.zimocount, dest);
        Scalar(9, value.dianpaocount, dest);
        Scalar(10, value.xiaohucount, dest);
        Scalar(11, value.dahucount, dest);
        Scalar(12, value.totalscore, dest);
        Message(13, value.huData, Write, dest);
        Scalar(14, value.localScore, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// words appends fresh CSMJWord objects, while huData at 13 is seeded with the current object
    /// and therefore merges into it when present.
    /// </summary>
    private static CSMJGame.CSMJResultPlayer Read(CSMJGame.CSMJResultPlayer value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.words.Add(ReadMessage<CSMJGame.CSMJWord>(null, Read, source)); break;
                case 3: ReadPacked(value.cards, source.ReadInt32, source); break;
                case 4: value.headimgurl = source.ReadString() ?? value.headimgurl; break;
                case 5: value.id = source.ReadInt32(); break;
                case 6: value.nickname = source.ReadString() ?? value.nickname; break;
                case 7: value.sex = source.ReadInt32(); break;
                case 8: value.zimocount = source.ReadInt32(); break;
                case 9: value.dianpaocount = source.ReadInt32(); break;
                case 10: value.xiaohucount = source.ReadInt32(); break;
                case 11: value.dahucount = source.ReadInt32(); break;
                case 12: value.totalscore = source.ReadInt32(); break;
                case 13: value.huData = ReadMessage(value.huData, Read, source); break;
                case 14: value.localScore = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// The two enums suppress different defaults: type is omitted when Chi, and gangType when
    /// AnGang. cards is an unpacked int list, and mark is a string dropped when empty.
    /// </summary>
    private static void Write(CSMJGame.CSMJWord value, ProtoWriter dest)
    {
        Exact(value);
        Ints(1, value.cards, dest);
        EnumField(2, value.type, CSMJGame.CSMJWord.eWordType.Chi, dest);
        Scalar(3, value.mark, dest);
        EnumField(4, value.gangType, CSMJGame.CSMJWord.eGangType.AnGang, dest);
        Scalar(5, value.fangpenggangseat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// cards accepts packed or unpacked input. type and gangType each throw on numbers their enum
    /// does not define.
    /// </summary>
    private static CSMJGame.CSMJWord Read(CSMJGame.CSMJWord value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: ReadPacked(value.cards, source.ReadInt32, source); break;
                case 2: value.type = ReadEnum<CSMJGame.CSMJWord.eWordType>(source); break;
                case 3: value.mark = source.ReadString() ?? value.mark; break;
                case 4: value.gangType = ReadEnum<CSMJGame.CSMJWord.eGangType>(source); break;
                case 5: value.fangpenggangseat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Standalone pairs for the two nested word enums, each wrapped as field 1 like the other enum
    /// writers here.
    /// </summary>
    private static void Write(CSMJGame.CSMJWord.eGangType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static CSMJGame.CSMJWord.eGangType Read(CSMJGame.CSMJWord.eGangType value, ProtoReader source) => ReadEnum<CSMJGame.CSMJWord.eGangType>(source);
    private static void Write(CSMJGame.CSMJWord.eWordType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static CSMJGame.CSMJWord.eWordType Read(CSMJGame.CSMJWord.eWordType value, ProtoReader source) => ReadEnum<CSMJGame.CSMJWord.eWordType>(source);
    /// <summary>
    /// Decodes numbers 1 to 4 and 7. Numbers 5 and 6 have no case here, so they end up in extension
    /// data. chiword and fangzi are each decoded by the Read overload matching their declared type
    /// and merged into any existing object.
    /// </summary>
    private static EventCSMJChiCard Read(EventCSMJChiCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.card = source.ReadInt32(); break;
                case 3: value.chiword = ReadMessage(value.chiword, Read, source); break;
                case 4: ReadPacked(value.handCards, source.ReadInt32, source); break;
                case 7: value.fangzi = ReadMessage(value.fangzi, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// gangseat, word, handCards, leftcount and fanggangseat take numbers 1 to 5. Only word is
    /// nested, and handCards is written with one key per card.
    /// </summary>
    private static void Write(EventCSMJGang value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.gangseat, dest);
        Message(2, value.word, Write, dest);
        Ints(3, value.handCards, dest);
        Scalar(4, value.leftcount, dest);
        Scalar(5, value.fanggangseat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// word is seeded with its current value, so an existing word object is updated in place from
    /// the nested bytes.
    /// </summary>
    private static EventCSMJGang Read(EventCSMJGang value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.gangseat = source.ReadInt32(); break;
                case 2: value.word = ReadMessage(value.word, Read, source); break;
                case 3: ReadPacked(value.handCards, source.ReadInt32, source); break;
                case 4: value.leftcount = source.ReadInt32(); break;
                case 5: value.fanggangseat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Three more event types carried purely as extension data through Empty and ReadEmpty.
    /// </summary>
    private static void Write(EventCSMJHuCard value, ProtoWriter dest) => Empty(value, dest);
    private static EventCSMJHuCard Read(EventCSMJHuCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventCSMJPengCard value, ProtoWriter dest) => Empty(value, dest);
    private static EventCSMJPengCard Read(EventCSMJPengCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventCSMJPengGangTip value, ProtoWriter dest) => Empty(value, dest);
    private static EventCSMJPengGangTip Read(EventCSMJPengGangTip value, ProtoReader source) => ReadEmpty(value, source);
    /// <summary>
    /// title and result are strings, time and state are ints, and select is a bool written only
    /// when true. Each is dropped at its unset value.
    /// </summary>
    private static void Write(EventDeskBreak value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.title, dest);
        Scalar(2, value.result, dest);
        Scalar(3, value.time, dest);
        Scalar(4, value.select, dest);
        Scalar(5, value.state, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// The two string fields keep their current text when ReadString yields null, through the ??
    /// guard.
    /// </summary>
    private static EventDeskBreak Read(EventDeskBreak value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.title = source.ReadString() ?? value.title; break;
                case 2: value.result = source.ReadString() ?? value.result; break;
                case 3: value.time = source.ReadInt32(); break;
                case 4: value.select = source.ReadBoolean(); break;
                case 5: value.state = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// One int, card at 1. The encoding is the same shape as the other single-card messages in this
    /// file.
    /// </summary>
    private static void Write(EventDingShen value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.card, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Card is read at 1, and other numbers are carried as extension data.
    /// </summary>
    private static EventDingShen Read(EventDingShen value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.card = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// seat (1) drops 0, type (2) drops eInterActionType.eInterActionType_None, and para (3) drops
    /// null or empty text.
    /// </summary>
    private static void Write(EventInteraction value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        EnumField(2, value.type, eInterActionType.eInterActionType_None, dest);
        Scalar(3, value.para, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// type passes through ReadEnum, so an interaction number with no named member ends the decode
    /// with an exception.
    /// </summary>
    private static EventInteraction Read(EventInteraction value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.type = ReadEnum<eInterActionType>(source); break;
                case 3: value.para = source.ReadString() ?? value.para; break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Two ints, seat and card, each omitted when 0.
    /// </summary>
    private static void Write(EventLHQBadCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.card, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads seat and card. A payload holding only extension data leaves both as they were.
    /// </summary>
    private static EventLHQBadCard Read(EventLHQBadCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.card = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Nine fields. Three optional sub-messages come at 3 to 5 (the property fagnzi2 sits at 5),
    /// then the unpacked handCards at 6, a fourth sub-message fangzi at 7, and two ints at 8 and 9.
    /// </summary>
    private static void Write(EventLHQChiCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.card, dest);
        Message(3, value.chiword, Write, dest);
        Message(4, value.fangzi1, Write, dest);
        Message(5, value.fagnzi2, Write, dest);
        Ints(6, value.handCards, dest);
        Message(7, value.fangzi, Write, dest);
        Scalar(8, value.localHuxi, dest);
        Scalar(9, value.totalhuxi, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Each of the four sub-message cases seeds ReadMessage with the current property, and
    /// handCards at 6 appends through ReadPacked.
    /// </summary>
    private static EventLHQChiCard Read(EventLHQChiCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.card = source.ReadInt32(); break;
                case 3: value.chiword = ReadMessage(value.chiword, Read, source); break;
                case 4: value.fangzi1 = ReadMessage(value.fangzi1, Read, source); break;
                case 5: value.fagnzi2 = ReadMessage(value.fagnzi2, Read, source); break;
                case 6: ReadPacked(value.handCards, source.ReadInt32, source); break;
                case 7: value.fangzi = ReadMessage(value.fangzi, Read, source); break;
                case 8: value.localHuxi = source.ReadInt32(); break;
                case 9: value.totalhuxi = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// localHuxi and totalhuxi are lists of LHQHuxi sub-messages at 4 and 5, one occurrence per
    /// non-null element. hutype at 3 is a plain int.
    /// </summary>
    private static void Write(EventLHQHuCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.card, dest);
        Scalar(3, value.hutype, dest);
        Messages(4, value.localHuxi, Write, dest);
        Messages(5, value.totalhuxi, Write, dest);
        Scalar(6, value.fangpaoseat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Fields 4 and 5 share the element type LHQHuxi. The explicit type argument selects
    /// Read(LHQHuxi), and the null seed makes each element a new object.
    /// </summary>
    private static EventLHQHuCard Read(EventLHQHuCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.card = source.ReadInt32(); break;
                case 3: value.hutype = source.ReadInt32(); break;
                case 4: value.localHuxi.Add(ReadMessage<LHQHuxi>(null, Read, source)); break;
                case 5: value.totalhuxi.Add(ReadMessage<LHQHuxi>(null, Read, source)); break;
                case 6: value.fangpaoseat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// The numbers jump from 5 to 8: fromseat is field 8, and nothing is written at 6 or 7. Any
    /// fields 6 or 7 stored as extension data are re-emitted after field 8, because
    /// AppendExtensionData runs last.
    /// </summary>
    private static void Write(EventLHQPao value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.paoseat, dest);
        Message(2, value.word, Write, dest);
        Scalar(3, value.localHuxi, dest);
        Scalar(4, value.totalhuxi, dest);
        Ints(5, value.handCards, dest);
        Scalar(8, value.fromseat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Numbers 6 and 7 have no case here, so the reader keeps them as extension data instead of
    /// failing.
    /// </summary>
    private static EventLHQPao Read(EventLHQPao value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.paoseat = source.ReadInt32(); break;
                case 2: value.word = ReadMessage(value.word, Read, source); break;
                case 3: value.localHuxi = source.ReadInt32(); break;
                case 4: value.totalhuxi = source.ReadInt32(); break;
                case 5: ReadPacked(value.handCards, source.ReadInt32, source); break;
                case 8: value.fromseat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// After the shared 1 to 5 layout, fangzi (6) holds LHQFangZi elements and badcards (7) holds
    /// LHQBadCards elements. Both element types are encoded through Empty, so each element carries
    /// only its extension data. pengtype (8) is an int.
    /// </summary>
    private static void Write(EventLHQPengCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Message(2, value.word, Write, dest);
        Scalar(3, value.localHuxi, dest);
        Scalar(4, value.totalhuxi, dest);
        Ints(5, value.handCards, dest);
        Messages(6, value.fangzi, Write, dest);
        Messages(7, value.badcards, Write, dest);
        Scalar(8, value.pengtype, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Each fangzi or badcards occurrence creates a new element, filled by ReadEmpty with
    /// everything inside its span.
    /// </summary>
    private static EventLHQPengCard Read(EventLHQPengCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.word = ReadMessage(value.word, Read, source); break;
                case 3: value.localHuxi = source.ReadInt32(); break;
                case 4: value.totalhuxi = source.ReadInt32(); break;
                case 5: ReadPacked(value.handCards, source.ReadInt32, source); break;
                case 6: value.fangzi.Add(ReadMessage<LHQGame.LHQFangZi>(null, Read, source)); break;
                case 7: value.badcards.Add(ReadMessage<LHQGame.LHQBadCards>(null, Read, source)); break;
                case 8: value.pengtype = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// canChi (2) and canpeng (3) are ints, so any non-zero value is written and 0 is dropped.
    /// Three LHQWord lists follow at 4 to 6, each element its own occurrence.
    /// </summary>
    private static void Write(EventLHQPengChiTip value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.canChi, dest);
        Scalar(3, value.canpeng, dest);
        Messages(4, value.chiword, Write, dest);
        Messages(5, value.fangwords1, Write, dest);
        Messages(6, value.fangwords2, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// The three list cases append fresh LHQWord objects, so the lists chiword, fangwords1 and
    /// fangwords2 must exist before decoding.
    /// </summary>
    private static EventLHQPengChiTip Read(EventLHQPengChiTip value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.canChi = source.ReadInt32(); break;
                case 3: value.canpeng = source.ReadInt32(); break;
                case 4: value.chiword.Add(ReadMessage<LHQGame.LHQWord>(null, Read, source)); break;
                case 5: value.fangwords1.Add(ReadMessage<LHQGame.LHQWord>(null, Read, source)); break;
                case 6: value.fangwords2.Add(ReadMessage<LHQGame.LHQWord>(null, Read, source)); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Uses the same numbers 1 to 7 for the properties it shares with EventLHQPengCard: seat, word,
    /// two huxi ints, handCards and the fangzi and badcards lists.
    /// </summary>
    private static void Write(EventLHQTi value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Message(2, value.word, Write, dest);
        Scalar(3, value.localHuxi, dest);
        Scalar(4, value.totalhuxi, dest);
        Ints(5, value.handCards, dest);
        Messages(6, value.fangzi, Write, dest);
        Messages(7, value.badcards, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirrors the writer's numbers 1 to 7. A field 8 from another source goes to extension data.
    /// </summary>
    private static EventLHQTi Read(EventLHQTi value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.word = ReadMessage(value.word, Read, source); break;
                case 3: value.localHuxi = source.ReadInt32(); break;
                case 4: value.totalhuxi = source.ReadInt32(); break;
                case 5: ReadPacked(value.handCards, source.ReadInt32, source); break;
                case 6: value.fangzi.Add(ReadMessage<LHQGame.LHQFangZi>(null, Read, source)); break;
                case 7: value.badcards.Add(ReadMessage<LHQGame.LHQBadCards>(null, Read, source)); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// The first five numbers of the EventLHQTi layout, so equal seat, word, huxi and handCards
    /// values produce the same bytes for those fields.
    /// </summary>
    private static void Write(EventLHQWei value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Message(2, value.word, Write, dest);
        Scalar(3, value.localHuxi, dest);
        Scalar(4, value.totalhuxi, dest);
        Ints(5, value.handCards, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads fields 1 to 5, with handCards accepted packed or unpacked.
    /// </summary>
    private static EventLHQWei Read(EventLHQWei value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.word = ReadMessage(value.word, Read, source); break;
                case 3: value.localHuxi = source.ReadInt32(); break;
                case 4: value.totalhuxi = source.ReadInt32(); break;
                case 5: ReadPacked(value.handCards, source.ReadInt32, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// message is a list of strings at field 1. Empty entries are written as zero-length
    /// occurrences, so the list length survives a round trip.
    /// </summary>
    private static void Write(EventMessage value, ProtoWriter dest)
    {
        Exact(value);
        Strings(1, value.message, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Each occurrence appends ReadString's result directly, without the ?? guard the single-string
    /// fields use.
    /// </summary>
    private static EventMessage Read(EventMessage value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.message.Add(source.ReadString()); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// seat and card as ints at 1 and 2. A zero for either is not transmitted.
    /// </summary>
    private static void Write(EventOutCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.card, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes seat and card and carries any other number as extension data.
    /// </summary>
    private static EventOutCard Read(EventOutCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.card = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// seat at 1 and an unpacked card list at 2.
    /// </summary>
    private static void Write(EventOutHint value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Ints(2, value.cards, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// cards grows by one value per unpacked occurrence, or by the whole block for a packed
    /// occurrence.
    /// </summary>
    private static EventOutHint Read(EventOutHint value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: ReadPacked(value.cards, source.ReadInt32, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// These eight PHZ event pairs encode no declared fields. Their content travels only as
    /// extension data through Empty and ReadEmpty.
    /// </summary>
    private static void Write(EventPHZBadCard value, ProtoWriter dest) => Empty(value, dest);
    private static EventPHZBadCard Read(EventPHZBadCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventPHZChiCard value, ProtoWriter dest) => Empty(value, dest);
    private static EventPHZChiCard Read(EventPHZChiCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventPHZHuCard value, ProtoWriter dest) => Empty(value, dest);
    private static EventPHZHuCard Read(EventPHZHuCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventPHZPao value, ProtoWriter dest) => Empty(value, dest);
    private static EventPHZPao Read(EventPHZPao value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventPHZPengCard value, ProtoWriter dest) => Empty(value, dest);
    private static EventPHZPengCard Read(EventPHZPengCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventPHZPengChiTip value, ProtoWriter dest) => Empty(value, dest);
    private static EventPHZPengChiTip Read(EventPHZPengChiTip value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventPHZTi value, ProtoWriter dest) => Empty(value, dest);
    private static EventPHZTi Read(EventPHZTi value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventPHZWei value, ProtoWriter dest) => Empty(value, dest);
    private static EventPHZWei Read(EventPHZWei value, ProtoReader source) => ReadEmpty(value, source);
    /// <summary>
    /// One optional ZPPlayer sub-message at 1. A null player leaves only extension data.
    /// </summary>
    private static void Write(EventPlayerEnter value, ProtoWriter dest)
    {
        Exact(value);
        Message(1, value.player, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// player is seeded with its current object, so an event decoded into an instance that already
    /// holds a player updates that player in place.
    /// </summary>
    private static EventPlayerEnter Read(EventPlayerEnter value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.player = ReadMessage(value.player, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Only seat, at 1. A seat of 0 encodes to nothing, so such an event carries no seat on the
    /// wire.
    /// </summary>
    private static void Write(EventPlayerLeave value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads seat at 1, and all other numbers become extension data.
    /// </summary>
    private static EventPlayerLeave Read(EventPlayerLeave value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// seat at 1 and ready at 2, with ready written only when true.
    /// </summary>
    private static void Write(EventPlayerReady value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.ready, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Since false is not written, ready keeps the instance's existing value when the sender's was
    /// false.
    /// </summary>
    private static EventPlayerReady Read(EventPlayerReady value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.ready = source.ReadBoolean(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// state (2) is dropped when it equals onlineState.Unknown, matching the default used for
    /// ZPPlayer.state.
    /// </summary>
    private static void Write(EventPlayerState value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        EnumField(2, value.state, onlineState.Unknown, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// state is validated by ReadEnum, and an undefined number throws.
    /// </summary>
    private static EventPlayerState Read(EventPlayerState value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.state = ReadEnum<onlineState>(source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// card at 1, omitted when 0.
    /// </summary>
    private static void Write(EventRefreshCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.card, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads card, with other fields kept as extension data.
    /// </summary>
    private static EventRefreshCard Read(EventRefreshCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.card = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// handCards comes first at field 1, unpacked, followed by leftcount and bankerseat as ints
    /// dropped at 0.
    /// </summary>
    private static void Write(EventSendCards value, ProtoWriter dest)
    {
        Exact(value);
        Ints(1, value.handCards, dest);
        Scalar(2, value.leftcount, dest);
        Scalar(3, value.bankerseat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// handCards appends, so decoding twice into the same object doubles the hand.
    /// </summary>
    private static EventSendCards Read(EventSendCards value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: ReadPacked(value.handCards, source.ReadInt32, source); break;
                case 2: value.leftcount = source.ReadInt32(); break;
                case 3: value.bankerseat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// seat, card and leftcount as ints 1 to 3, each omitted when 0.
    /// </summary>
    private static void Write(EventTakeCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.card, dest);
        Scalar(3, value.leftcount, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the three ints in any order they arrive.
    /// </summary>
    private static EventTakeCard Read(EventTakeCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.card = source.ReadInt32(); break;
                case 3: value.leftcount = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// EventTip carries only extension data through Empty and ReadEmpty.
    /// </summary>
    private static void Write(EventTip value, ProtoWriter dest) => Empty(value, dest);
    private static EventTip Read(EventTip value, ProtoReader source) => ReadEmpty(value, source);
    /// <summary>
    /// seat at 1, omitted when 0.
    /// </summary>
    private static void Write(EventTurn value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Only field 1 is recognised.
    /// </summary>
    private static EventTurn Read(EventTurn value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// These seven WHZ event pairs encode no declared fields and pass their content through as
    /// extension data.
    /// </summary>
    private static void Write(EventWHZBadCard value, ProtoWriter dest) => Empty(value, dest);
    private static EventWHZBadCard Read(EventWHZBadCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventWHZChiCard value, ProtoWriter dest) => Empty(value, dest);
    private static EventWHZChiCard Read(EventWHZChiCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventWHZHuCard value, ProtoWriter dest) => Empty(value, dest);
    private static EventWHZHuCard Read(EventWHZHuCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventWHZPengCard value, ProtoWriter dest) => Empty(value, dest);
    private static EventWHZPengCard Read(EventWHZPengCard value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventWHZPiao value, ProtoWriter dest) => Empty(value, dest);
    private static EventWHZPiao Read(EventWHZPiao value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventWHZQin value, ProtoWriter dest) => Empty(value, dest);
    private static EventWHZQin Read(EventWHZQin value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(EventWHZWai value, ProtoWriter dest) => Empty(value, dest);
    private static EventWHZWai Read(EventWHZWai value, ProtoReader source) => ReadEmpty(value, source);
    /// <summary>
    /// seat at 1 (dropped at 0) and alarm at 2 (dropped when false).
    /// </summary>
    private static void Write(EventWUFUTip value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.alarm, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads seat and alarm, leaving either untouched when its field is absent.
    /// </summary>
    private static EventWUFUTip Read(EventWUFUTip value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.alarm = source.ReadBoolean(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// dingcard and zhongcard are ints at 1 and 2, and zhuo at 3 is written only when true.
    /// </summary>
    private static void Write(EventZhongShen value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.dingcard, dest);
        Scalar(2, value.zhongcard, dest);
        Scalar(3, value.zhuo, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// zhuo is read as a bool varint.
    /// </summary>
    private static EventZhongShen Read(EventZhongShen value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.dingcard = source.ReadInt32(); break;
                case 2: value.zhongcard = source.ReadInt32(); break;
                case 3: value.zhuo = source.ReadBoolean(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Only field 3, the optional lhqResult sub-message, is encoded, and nothing is written at 1 or
    /// 2.
    /// </summary>
    private static void Write(EventZPResult value, ProtoWriter dest)
    {
        Exact(value);
        Message(3, value.lhqResult, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Any number other than 3 is kept as extension data, so fields 1 and 2 from another encoder
    /// survive a round trip as opaque bytes.
    /// </summary>
    private static EventZPResult Read(EventZPResult value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 3: value.lhqResult = ReadMessage(value.lhqResult, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Same numbers 1 to 5 as EventCSMJGang. The word at 2 is written by the overload matching this
    /// type's word property.
    /// </summary>
    private static void Write(EventZZMJGang value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.gangseat, dest);
        Message(2, value.word, Write, dest);
        Ints(3, value.handCards, dest);
        Scalar(4, value.leftcount, dest);
        Scalar(5, value.fanggangseat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// word is decoded by the Read overload chosen by its declared type and merged into any
    /// existing word.
    /// </summary>
    private static EventZZMJGang Read(EventZZMJGang value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.gangseat = source.ReadInt32(); break;
                case 2: value.word = ReadMessage(value.word, Read, source); break;
                case 3: ReadPacked(value.handCards, source.ReadInt32, source); break;
                case 4: value.leftcount = source.ReadInt32(); break;
                case 5: value.fanggangseat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// hutype (3) is a plain int, huCardType (4) is dropped when ZZMJGame.eZZMJHuType.PAOHU, and
    /// localScore and totalScore (5, 6) are repeated MJScore sub-messages.
    /// </summary>
    private static void Write(EventZZMJHuCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.card, dest);
        Scalar(3, value.hutype, dest);
        EnumField(4, value.huCardType, ZZMJGame.eZZMJHuType.PAOHU, dest);
        Messages(5, value.localScore, Write, dest);
        Messages(6, value.totalScore, Write, dest);
        Scalar(7, value.fangpaoseat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// localScore and totalScore each append new MJScore objects. huCardType throws on an undefined
    /// number.
    /// </summary>
    private static EventZZMJHuCard Read(EventZZMJHuCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.card = source.ReadInt32(); break;
                case 3: value.hutype = source.ReadInt32(); break;
                case 4: value.huCardType = ReadEnum<ZZMJGame.eZZMJHuType>(source); break;
                case 5: value.localScore.Add(ReadMessage<MJScore>(null, Read, source)); break;
                case 6: value.totalScore.Add(ReadMessage<MJScore>(null, Read, source)); break;
                case 7: value.fangpaoseat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// seat, word, unpacked handCards and fangpengseat at 1 to 4.
    /// </summary>
    private static void Write(EventZZMJPengCard value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Message(2, value.word, Write, dest);
        Ints(3, value.handCards, dest);
        Scalar(4, value.fangpengseat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the four fields, merging word into an existing object when one is present.
    /// </summary>
    private static EventZZMJPengCard Read(EventZZMJPengCard value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.word = ReadMessage(value.word, Read, source); break;
                case 3: ReadPacked(value.handCards, source.ReadInt32, source); break;
                case 4: value.fangpengseat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// canpeng, cangang and canHu are ints rather than bools, so each is written whenever it is
    /// non-zero.
    /// </summary>
    private static void Write(EventZZMJPengGangHuTip value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.canpeng, dest);
        Scalar(3, value.cangang, dest);
        Scalar(4, value.canHu, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// The three capability fields are read with ReadInt32, so values other than 0 and 1 are kept
    /// as sent.
    /// </summary>
    private static EventZZMJPengGangHuTip Read(EventZZMJPengGangHuTip value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.canpeng = source.ReadInt32(); break;
                case 3: value.cangang = source.ReadInt32(); break;
                case 4: value.canHu = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Standalone wrapper for gameResultType at field 1, validated on both write and read.
    /// </summary>
    private static void Write(gameResultType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static gameResultType Read(gameResultType value, ProtoReader source) => ReadEnum<gameResultType>(source);
    /// <summary>
    /// Standalone wrapper for gameType. PHZ is written here, because EnumItem applies no default
    /// suppression.
    /// </summary>
    private static void Write(gameType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static gameType Read(gameType value, ProtoReader source) => ReadEnum<gameType>(source);
    /// <summary>
    /// A single optional option sub-message at field 1.
    /// </summary>
    private static void Write(LHQGame value, ProtoWriter dest)
    {
        Exact(value);
        Message(1, value.option, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// option merges into the current object if the game already has one.
    /// </summary>
    private static LHQGame Read(LHQGame value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.option = ReadMessage(value.option, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Standalone enum pair for eLHQHuType, which also serves as the element type of
    /// LHQHuData.huType.
    /// </summary>
    private static void Write(LHQGame.eLHQHuType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static LHQGame.eLHQHuType Read(LHQGame.eLHQHuType value, ProtoReader source) => ReadEnum<LHQGame.eLHQHuType>(source);
    /// <summary>
    /// Three LHQ container types that encode only their extension data.
    /// </summary>
    private static void Write(LHQGame.LHQBadCards value, ProtoWriter dest) => Empty(value, dest);
    private static LHQGame.LHQBadCards Read(LHQGame.LHQBadCards value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(LHQGame.LHQChiWords value, ProtoWriter dest) => Empty(value, dest);
    private static LHQGame.LHQChiWords Read(LHQGame.LHQChiWords value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(LHQGame.LHQFangZi value, ProtoWriter dest) => Empty(value, dest);
    private static LHQGame.LHQFangZi Read(LHQGame.LHQFangZi value, ProtoReader source) => ReadEmpty(value, source);
    /// <summary>
    /// score and hucard are ints at 1 and 2, huType at 3 is a list of enums written through Enums
    /// with each element validated and keyed, and hucardtype at 4 is an int.
    /// </summary>
    private static void Write(LHQGame.LHQHuData value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.score, dest);
        Scalar(2, value.hucard, dest);
        Enums(3, value.huType, dest);
        Scalar(4, value.hucardtype, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads score, hucard, the huType list and hucardtype.
    /// </summary>
    private static LHQGame.LHQHuData Read(LHQGame.LHQHuData value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.score = source.ReadInt32(); break;
                case 2: value.hucard = source.ReadInt32(); break;
                // The lambda wraps ReadEnum so that ReadPacked can call a reader with no
                // parameters. Inside a packed block, each varint is validated as an eLHQHuType.
                case 3: ReadPacked(value.huType, () => ReadEnum<LHQGame.eLHQHuType>(source), source); break;
                case 4: value.hucardtype = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// The numbering skips 5: fields 1 to 4, then 6 to 11. resultType is dropped when Normal, and
    /// option at 11 is an optional sub-message.
    /// </summary>
    private static void Write(LHQGame.LHQResult value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.id, dest);
        Scalar(2, value.owner, dest);
        Ints(3, value.leftcards, dest);
        Messages(4, value.players, Write, dest);
        EnumField(6, value.resultType, gameResultType.Normal, dest);
        Scalar(7, value.thisround, dest);
        Scalar(8, value.totalround, dest);
        Scalar(9, value.hupaiseat, dest);
        Scalar(10, value.fangpaoseat, dest);
        Message(11, value.option, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// A field 5 received here has no case and is preserved as extension data.
    /// </summary>
    private static LHQGame.LHQResult Read(LHQGame.LHQResult value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.id = source.ReadInt32(); break;
                case 2: value.owner = source.ReadInt32(); break;
                case 3: ReadPacked(value.leftcards, source.ReadInt32, source); break;
                case 4: value.players.Add(ReadMessage<LHQGame.LHQResultPlayer>(null, Read, source)); break;
                case 6: value.resultType = ReadEnum<gameResultType>(source); break;
                case 7: value.thisround = source.ReadInt32(); break;
                case 8: value.totalround = source.ReadInt32(); break;
                case 9: value.hupaiseat = source.ReadInt32(); break;
                case 10: value.fangpaoseat = source.ReadInt32(); break;
                case 11: value.option = ReadMessage(value.option, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Fifteen fields, 1 to 15. huData at 13 is the only single sub-message, words at 2 is
    /// repeated, and the remaining counters and scores drop 0.
    /// </summary>
    private static void Write(LHQGame.LHQResultPlayer value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Messages(2, value.words, Write, dest);
        Ints(3, value.cards, dest);
        Scalar(4, value.headimgurl, dest);
        Scalar(5, value.id, dest);
        Scalar(6, value.nickname, dest);
        Scalar(7, value.sex, dest);
        Scalar(8, value.zimocount, dest);
        Scalar(9, value.dianpaocount, dest);
        Scalar(10, value.hupaicount, dest);
        Scalar(11, value.jiepaocount, dest);
        Scalar(12, value.totalscore, dest);
        Message(13, value.huData, Write, dest);
        Scalar(14, value.localScore, dest);
        Scalar(15, value.jiafancount, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// words appends fresh LHQWord objects, and huData merges into its current object.
    /// </summary>
    private static LHQGame.LHQResultPlayer Read(LHQGame.LHQResultPlayer value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.words.Add(ReadMessage<LHQGame.LHQWord>(null, Read, source)); break;
                case 3: ReadPacked(value.cards, source.ReadInt32, source); break;
                case 4: value.headimgurl = source.ReadString() ?? value.headimgurl; break;
                case 5: value.id = source.ReadInt32(); break;
                case 6: value.nickname = source.ReadString() ?? value.nickname; break;
                case 7: value.sex = source.ReadInt32(); break;
                case 8: value.zimocount = source.ReadInt32(); break;
                case 9: value.dianpaocount = source.ReadInt32(); break;
                case 10: value.hupaicount = source.ReadInt32(); break;
                case 11: value.jiepaocount = source.ReadInt32(); break;
                case 12: value.totalscore = source.ReadInt32(); break;
                case 13: value.huData = ReadMessage(value.huData, Read, source); break;
                case 14: value.localScore = source.ReadInt32(); break;
                case 15: value.jiafancount = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// cards is an unpacked int list, type is dropped when LHQGame.LHQWord.lhqWordType.Chi, and
    /// mark is a string dropped when empty.
    /// </summary>
    private static void Write(LHQGame.LHQWord value, ProtoWriter dest)
    {
        Exact(value);
        Ints(1, value.cards, dest);
        EnumField(2, value.type, LHQGame.LHQWord.lhqWordType.Chi, dest);
        Scalar(3, value.mark, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// type throws on an undefined number, and mark keeps its old text on a null read.
    /// </summary>
    private static LHQGame.LHQWord Read(LHQGame.LHQWord value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: ReadPacked(value.cards, source.ReadInt32, source); break;
                case 2: value.type = ReadEnum<LHQGame.LHQWord.lhqWordType>(source); break;
                case 3: value.mark = source.ReadString() ?? value.mark; break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Standalone pairs for the two nested LHQWord enums, both wrapped as field 1.
    /// </summary>
    private static void Write(LHQGame.LHQWord.ePaoType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static LHQGame.LHQWord.ePaoType Read(LHQGame.LHQWord.ePaoType value, ProtoReader source) => ReadEnum<LHQGame.LHQWord.ePaoType>(source);
    private static void Write(LHQGame.LHQWord.lhqWordType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static LHQGame.LHQWord.lhqWordType Read(LHQGame.LHQWord.lhqWordType value, ProtoReader source) => ReadEnum<LHQGame.LHQWord.lhqWordType>(source);
    /// <summary>
    /// seat, id and score as ints at 1 to 3, each dropped when 0.
    /// </summary>
    private static void Write(LHQHuxi value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.id, dest);
        Scalar(3, value.score, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the three ints. This layout is also used by MJScore, PHZHuxi and WHZHuxi.
    /// </summary>
    private static LHQHuxi Read(LHQHuxi value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.id = source.ReadInt32(); break;
                case 3: value.score = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Four bools at 1 to 4, each written only when true, so an all-false option encodes to its
    /// extension data alone.
    /// </summary>
    private static void Write(LHQOption value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.zhongzhuang, dest);
        Scalar(2, value.qiangzhihu, dest);
        Scalar(3, value.liuhudao, dest);
        Scalar(4, value.hongheidian, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Any flag whose field is absent keeps its current value, so decoding into a reused instance
    /// does not reset flags to false.
    /// </summary>
    private static LHQOption Read(LHQOption value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.zhongzhuang = source.ReadBoolean(); break;
                case 2: value.qiangzhihu = source.ReadBoolean(); break;
                case 3: value.liuhudao = source.ReadBoolean(); break;
                case 4: value.hongheidian = source.ReadBoolean(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Same three-int layout as LHQHuxi, so equal seat, id and score values encode to identical
    /// bytes.
    /// </summary>
    private static void Write(MJScore value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.id, dest);
        Scalar(3, value.score, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads seat, id and score.
    /// </summary>
    private static MJScore Read(MJScore value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.id = source.ReadInt32(); break;
                case 3: value.score = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Standalone pairs for onlineState and opCode, wrapped as field 1.
    /// </summary>
    private static void Write(onlineState value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static onlineState Read(onlineState value, ProtoReader source) => ReadEnum<onlineState>(source);
    private static void Write(opCode value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static opCode Read(opCode value, ProtoReader source) => ReadEnum<opCode>(source);
    /// <summary>
    /// PHZGame and its nested message types below encode no declared fields. They round-trip only
    /// the extension data gathered by ReadEmpty.
    /// </summary>
    private static void Write(PHZGame value, ProtoWriter dest) => Empty(value, dest);
    private static PHZGame Read(PHZGame value, ProtoReader source) => ReadEmpty(value, source);
    /// <summary>
    /// Enum pairs within the PHZ group still validate their values through EnumItem and ReadEnum,
    /// unlike the Empty-based message pairs around them.
    /// </summary>
    private static void Write(PHZGame.ePHZHuType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static PHZGame.ePHZHuType Read(PHZGame.ePHZHuType value, ProtoReader source) => ReadEnum<PHZGame.ePHZHuType>(source);
    private static void Write(PHZGame.PHZBadCards value, ProtoWriter dest) => Empty(value, dest);
    private static PHZGame.PHZBadCards Read(PHZGame.PHZBadCards value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(PHZGame.PHZChiWords value, ProtoWriter dest) => Empty(value, dest);
    private static PHZGame.PHZChiWords Read(PHZGame.PHZChiWords value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(PHZGame.PHZFangZi value, ProtoWriter dest) => Empty(value, dest);
    private static PHZGame.PHZFangZi Read(PHZGame.PHZFangZi value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(PHZGame.PHZHuData value, ProtoWriter dest) => Empty(value, dest);
    private static PHZGame.PHZHuData Read(PHZGame.PHZHuData value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(PHZGame.PHZLogicTip value, ProtoWriter dest) => Empty(value, dest);
    private static PHZGame.PHZLogicTip Read(PHZGame.PHZLogicTip value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(PHZGame.PHZResult value, ProtoWriter dest) => Empty(value, dest);
    private static PHZGame.PHZResult Read(PHZGame.PHZResult value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(PHZGame.PHZResultPlayer value, ProtoWriter dest) => Empty(value, dest);
    private static PHZGame.PHZResultPlayer Read(PHZGame.PHZResultPlayer value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(PHZGame.PHZWord value, ProtoWriter dest) => Empty(value, dest);
    private static PHZGame.PHZWord Read(PHZGame.PHZWord value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(PHZGame.PHZWord.ePaoType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static PHZGame.PHZWord.ePaoType Read(PHZGame.PHZWord.ePaoType value, ProtoReader source) => ReadEnum<PHZGame.PHZWord.ePaoType>(source);
    private static void Write(PHZGame.PHZWord.phzWordType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static PHZGame.PHZWord.phzWordType Read(PHZGame.PHZWord.phzWordType value, ProtoReader source) => ReadEnum<PHZGame.PHZWord.phzWordType>(source);
    /// <summary>
    /// Three ints at 1 to 3, the same layout as LHQHuxi and MJScore.
    /// </summary>
    private static void Write(PHZHuxi value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.id, dest);
        Scalar(3, value.score, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads seat, id and score.
    /// </summary>
    private static PHZHuxi Read(PHZHuxi value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.id = source.ReadInt32(); break;
                case 3: value.score = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Two bools, zhongzhuang and qiangzhihu, written only when true.
    /// </summary>
    private static void Write(PHZOption value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.zhongzhuang, dest);
        Scalar(2, value.qiangzhihu, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the two flags as bool varints.
    /// </summary>
    private static PHZOption Read(PHZOption value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.zhongzhuang = source.ReadBoolean(); break;
                case 2: value.qiangzhihu = source.ReadBoolean(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// id, name, score and backID at 1 to 4. The string is dropped when null or empty, and the ints
    /// when 0.
    /// </summary>
    private static void Write(PlayerScore value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.id, dest);
        Scalar(2, value.name, dest);
        Scalar(3, value.score, dest);
        Scalar(4, value.backID, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// name keeps its current text if ReadString yields null.
    /// </summary>
    private static PlayerScore Read(PlayerScore value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.id = source.ReadInt32(); break;
                case 2: value.name = source.ReadString() ?? value.name; break;
                case 3: value.score = source.ReadInt32(); break;
                case 4: value.backID = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Numbers are grouped: 1 to 9 are core fields, 11 and 12 plus 21 to 23 are option
    /// sub-messages, and 31 to 35 are result sub-messages. Numbers 16 and up need a two-byte key;
    /// field 21 length-delimited is (21 &lt;&lt; 3) | 2 = 170, which is written as varint 0xAA
    /// 0x01.
    /// </summary>
    private static void Write(RoundBack value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.hallname, dest);
        Scalar(2, value.roomname, dest);
        Scalar(3, value.timestart, dest);
        Scalar(4, value.timeend, dest);
        // gametype drops gameType.PHZ, the same default used by the login messages and ZPDesk.
        EnumField(5, value.gametype, gameType.PHZ, dest);
        Scalar(6, value.currentRound, dest);
        Messages(7, value.actions, Write, dest);
        Messages(8, value.players, Write, dest);
        Scalar(9, value.backID, dest);
        Message(11, value.zzmjOption, Write, dest);
        Message(12, value.csmjOption, Write, dest);
        Message(21, value.phzOption, Write, dest);
        Message(22, value.whzOption, Write, dest);
        Message(23, value.lhqOption, Write, dest);
        Message(31, value.zzmjResult, Write, dest);
        Message(32, value.csmjResult, Write, dest);
        Message(33, value.phzResult, Write, dest);
        Message(34, value.whzResult, Write, dest);
        Message(35, value.lhqResult, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// timestart and timeend are strings here and are guarded with ?? like the other text fields.
    /// actions and players append new elements per occurrence.
    /// </summary>
    private static RoundBack Read(RoundBack value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.hallname = source.ReadString() ?? value.hallname; break;
                case 2: value.roomname = source.ReadString() ?? value.roomname; break;
                case 3: value.timestart = source.ReadString() ?? value.timestart; break;
                case 4: value.timeend = source.ReadString() ?? value.timeend; break;
                case 5: value.gametype = ReadEnum<gameType>(source); break;
                case 6: value.currentRound = source.ReadInt32(); break;
                case 7: value.actions.Add(ReadMessage<BattleAction>(null, Read, source)); break;
                case 8: value.players.Add(ReadMessage<ZPPlayer>(null, Read, source)); break;
                case 9: value.backID = source.ReadInt32(); break;
                // Each of the ten option and result cases seeds ReadMessage with its current value
                // and merges into it.
                case 11: value.zzmjOption = ReadMessage(value.zzmjOption, Read, source); break;
                case 12: value.csmjOption = ReadMessage(value.csmjOption, Read, source); break;
                case 21: value.phzOption = ReadMessage(value.phzOption, Read, source); break;
                case 22: value.whzOption = ReadMessage(value.whzOption, Read, source); break;
                case 23: value.lhqOption = ReadMessage(value.lhqOption, Read, source); break;
                case 31: value.zzmjResult = ReadMessage(value.zzmjResult, Read, source); break;
                case 32: value.csmjResult = ReadMessage(value.csmjResult, Read, source); break;
                case 33: value.phzResult = ReadMessage(value.phzResult, Read, source); break;
                case 34: value.whzResult = ReadMessage(value.whzResult, Read, source); break;
                case 35: value.lhqResult = ReadMessage(value.lhqResult, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// battles is a repeated Battle sub-message at 1.
    /// </summary>
    private static void Write(S2CBattleDetail value, ProtoWriter dest)
    {
        Exact(value);
        Messages(1, value.battles, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Each occurrence appends one new Battle, so battles must be non-null.
    /// </summary>
    private static S2CBattleDetail Read(S2CBattleDetail value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.battles.Add(ReadMessage<Battle>(null, Read, source)); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Only lhqResult at field 3 is written, the same single-field layout as EventZPResult.
    /// </summary>
    private static void Write(S2CBattleResult value, ProtoWriter dest)
    {
        Exact(value);
        Message(3, value.lhqResult, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Numbers other than 3 are stored as extension data.
    /// </summary>
    private static S2CBattleResult Read(S2CBattleResult value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 3: value.lhqResult = ReadMessage(value.lhqResult, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Same encoding as S2CBattleDetail: a repeated Battle at field 1.
    /// </summary>
    private static void Write(S2CBattles value, ProtoWriter dest)
    {
        Exact(value);
        Messages(1, value.battles, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Appends a new Battle per field-1 occurrence.
    /// </summary>
    private static S2CBattles Read(S2CBattles value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.battles.Add(ReadMessage<Battle>(null, Read, source)); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// result is a bool written only when true, and errormsg is a string dropped when empty.
    /// </summary>
    private static void Write(S2CCreateHall value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.result, dest);
        Scalar(2, value.errormsg, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads result and errormsg, keeping the current message on a null string.
    /// </summary>
    private static S2CCreateHall Read(S2CCreateHall value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.result = source.ReadBoolean(); break;
                case 2: value.errormsg = source.ReadString() ?? value.errormsg; break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// One optional ZPDesk at field 1.
    /// </summary>
    private static void Write(S2CCreateRoom value, ProtoWriter dest)
    {
        Exact(value);
        Message(1, value.zpDesk, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// zpDesk merges into any existing desk object.
    /// </summary>
    private static S2CCreateRoom Read(S2CCreateRoom value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.zpDesk = ReadMessage(value.zpDesk, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// desk at 1 as an optional sub-message, the same layout as S2CJoinRoom.
    /// </summary>
    private static void Write(S2CJoinHall value, ProtoWriter dest)
    {
        Exact(value);
        Message(1, value.desk, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// desk is seeded with its current value, so an existing desk is updated rather than replaced.
    /// </summary>
    private static S2CJoinHall Read(S2CJoinHall value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.desk = ReadMessage(value.desk, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Same single sub-message layout as S2CJoinHall.
    /// </summary>
    private static void Write(S2CJoinRoom value, ProtoWriter dest)
    {
        Exact(value);
        Message(1, value.desk, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads desk at 1.
    /// </summary>
    private static S2CJoinRoom Read(S2CJoinRoom value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.desk = ReadMessage(value.desk, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Twelve fields, 1 to 12. Text fields drop null or empty values, ints drop 0, and gameType at
    /// 8 drops gameType.PHZ.
    /// </summary>
    private static void Write(S2CLogin value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.unionid, dest);
        Scalar(2, value.nickname, dest);
        Scalar(3, value.headimgurl, dest);
        Scalar(4, value.sex, dest);
        Scalar(5, value.id, dest);
        Scalar(6, value.ip, dest);
        Scalar(7, value.card, dest);
        EnumField(8, value.gameType, gameType.PHZ, dest);
        Scalar(9, value.game, dest);
        Scalar(10, value.city, dest);
        Scalar(11, value.tipmsg, dest);
        Scalar(12, value.type, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// ip and tipmsg are text fields guarded like the others, and gameType is validated by
    /// ReadEnum.
    /// </summary>
    private static S2CLogin Read(S2CLogin value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.unionid = source.ReadString() ?? value.unionid; break;
                case 2: value.nickname = source.ReadString() ?? value.nickname; break;
                case 3: value.headimgurl = source.ReadString() ?? value.headimgurl; break;
                case 4: value.sex = source.ReadInt32(); break;
                case 5: value.id = source.ReadInt32(); break;
                case 6: value.ip = source.ReadString() ?? value.ip; break;
                case 7: value.card = source.ReadInt32(); break;
                case 8: value.gameType = ReadEnum<gameType>(source); break;
                case 9: value.game = source.ReadInt32(); break;
                case 10: value.city = source.ReadString() ?? value.city; break;
                case 11: value.tipmsg = source.ReadString() ?? value.tipmsg; break;
                case 12: value.type = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Only message at 1, a single string dropped when null or empty.
    /// </summary>
    private static void Write(S2CSystemMessage value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.message, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// A null read keeps the previous message text.
    /// </summary>
    private static S2CSystemMessage Read(S2CSystemMessage value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.message = source.ReadString() ?? value.message; break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// WHZGame and its nested message types here encode no declared fields, only captured extension
    /// data.
    /// </summary>
    private static void Write(WHZGame value, ProtoWriter dest) => Empty(value, dest);
    private static WHZGame Read(WHZGame value, ProtoReader source) => ReadEmpty(value, source);
    /// <summary>
    /// Enum pairs within the WHZ group are validated on both sides.
    /// </summary>
    private static void Write(WHZGame.eWHZHuType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static WHZGame.eWHZHuType Read(WHZGame.eWHZHuType value, ProtoReader source) => ReadEnum<WHZGame.eWHZHuType>(source);
    private static void Write(WHZGame.WHZBadCards value, ProtoWriter dest) => Empty(value, dest);
    private static WHZGame.WHZBadCards Read(WHZGame.WHZBadCards value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(WHZGame.WHZChiWords value, ProtoWriter dest) => Empty(value, dest);
    private static WHZGame.WHZChiWords Read(WHZGame.WHZChiWords value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(WHZGame.WHZFangZi value, ProtoWriter dest) => Empty(value, dest);
    private static WHZGame.WHZFangZi Read(WHZGame.WHZFangZi value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(WHZGame.WHZHuData value, ProtoWriter dest) => Empty(value, dest);
    private static WHZGame.WHZHuData Read(WHZGame.WHZHuData value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(WHZGame.WHZResult value, ProtoWriter dest) => Empty(value, dest);
    private static WHZGame.WHZResult Read(WHZGame.WHZResult value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(WHZGame.WHZResultPlayer value, ProtoWriter dest) => Empty(value, dest);
    private static WHZGame.WHZResultPlayer Read(WHZGame.WHZResultPlayer value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(WHZGame.WHZWord value, ProtoWriter dest) => Empty(value, dest);
    private static WHZGame.WHZWord Read(WHZGame.WHZWord value, ProtoReader source) => ReadEmpty(value, source);
    private static void Write(WHZGame.WHZWord.ePiaoTypeNW value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static WHZGame.WHZWord.ePiaoTypeNW Read(WHZGame.WHZWord.ePiaoTypeNW value, ProtoReader source) => ReadEnum<WHZGame.WHZWord.ePiaoTypeNW>(source);
    private static void Write(WHZGame.WHZWord.ePiaoTypePS value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static WHZGame.WHZWord.ePiaoTypePS Read(WHZGame.WHZWord.ePiaoTypePS value, ProtoReader source) => ReadEnum<WHZGame.WHZWord.ePiaoTypePS>(source);
    private static void Write(WHZGame.WHZWord.whzWordType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static WHZGame.WHZWord.whzWordType Read(WHZGame.WHZWord.whzWordType value, ProtoReader source) => ReadEnum<WHZGame.WHZWord.whzWordType>(source);
    /// <summary>
    /// The same seat, id and score layout as the other huxi and score types.
    /// </summary>
    private static void Write(WHZHuxi value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Scalar(2, value.id, dest);
        Scalar(3, value.score, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the three ints.
    /// </summary>
    private static WHZHuxi Read(WHZHuxi value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.id = source.ReadInt32(); break;
                case 3: value.score = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// type, fengding and hutype are ints at 1 to 3, and mingtang at 4 is a bool written only when
    /// true.
    /// </summary>
    private static void Write(WHZOption value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.type, dest);
        Scalar(2, value.fengding, dest);
        Scalar(3, value.hutype, dest);
        Scalar(4, value.mingtang, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the option fields. An absent mingtang leaves the current flag in place.
    /// </summary>
    private static WHZOption Read(WHZOption value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.type = source.ReadInt32(); break;
                case 2: value.fengding = source.ReadInt32(); break;
                case 3: value.hutype = source.ReadInt32(); break;
                case 4: value.mingtang = source.ReadBoolean(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Thirty-four fields spread over numbers 1 to 35, with nothing at 18. The game-specific
    /// sub-messages deskbreak, phzGame, whzGame, lhqGame, zzmjGame and csmjGame are optional and
    /// dropped when null. The four seat lists at 28 to 31 are unpacked ints. Field 35 as a
    /// sub-message has key (35 &lt;&lt; 3) | 2 = 282, which is written as 0x9A 0x02.
    /// </summary>
    private static void Write(ZPDesk value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.id, dest);
        Scalar(2, value.yourseat, dest);
        Scalar(3, value.creator, dest);
        Messages(4, value.players, Write, dest);
        Scalar(5, value.gaoround, dest);
        Scalar(6, value.actionTurn, dest);
        // gameType at 7 drops PHZ, so a desk of that type relies on the reader's instance default
        // for this field.
        EnumField(7, value.gameType, gameType.PHZ, dest);
        Message(8, value.deskbreak, Write, dest);
        Message(9, value.phzGame, Write, dest);
        Message(10, value.whzGame, Write, dest);
        Message(11, value.lhqGame, Write, dest);
        Scalar(12, value.playercounts, dest);
        Scalar(13, value.owner, dest);
        Scalar(14, value.currentRound, dest);
        Scalar(15, value.round, dest);
        Scalar(16, value.leftCount, dest);
        Scalar(17, value.outseat, dest);
        Scalar(19, value.lastseat, dest);
        Scalar(20, value.lastcard, dest);
        Scalar(21, value.hucard, dest);
        Scalar(22, value.turnseat, dest);
        Scalar(23, value.lastpengpaochiseat, dest);
        Scalar(24, value.mocard, dest);
        Scalar(25, value.mocardseat, dest);
        Scalar(26, value.liangzhangcard, dest);
        Scalar(27, value.begin, dest);
        Ints(28, value.canhuseat, dest);
        Ints(29, value.canpengseat, dest);
        Ints(30, value.canchiseat, dest);
        Ints(31, value.canpaoseat, dest);
        Scalar(32, value.dingshen, dest);
        Scalar(33, value.lastpenggangchiseat, dest);
        Message(34, value.zzmjGame, Write, dest);
        Message(35, value.csmjGame, Write, dest);
        // Extension data comes after field 35, so any field 18 that was captured on read is
        // re-emitted at the end, not between 17 and 19.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Number 18 has no case, so it is kept as extension data.
    /// </summary>
    private static ZPDesk Read(ZPDesk value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.id = source.ReadInt32(); break;
                case 2: value.yourseat = source.ReadInt32(); break;
                case 3: value.creator = source.ReadInt32(); break;
                // players appends one new ZPPlayer per occurrence, and the list must already exist
                // on the desk.
                case 4: value.players.Add(ReadMessage<ZPPlayer>(null, Read, source)); break;
                case 5: value.gaoround = source.ReadInt32(); break;
                case 6: value.actionTurn = source.ReadInt32(); break;
                case 7: value.gameType = ReadEnum<gameType>(source); break;
                case 8: value.deskbreak = ReadMessage(value.deskbreak, Read, source); break;
                case 9: value.phzGame = ReadMessage(value.phzGame, Read, source); break;
                case 10: value.whzGame = ReadMessage(value.whzGame, Read, source); break;
                case 11: value.lhqGame = ReadMessage(value.lhqGame, Read, source); break;
                case 12: value.playercounts = source.ReadInt32(); break;
                case 13: value.owner = source.ReadInt32(); break;
                case 14: value.currentRound = source.ReadInt32(); break;
                case 15: value.round = source.ReadInt32(); break;
                case 16: value.leftCount = source.ReadInt32(); break;
                case 17: value.outseat = source.ReadInt32(); break;
                case 19: value.lastseat = source.ReadInt32(); break;
                case 20: value.lastcard = source.ReadInt32(); break;
                case 21: value.hucard = source.ReadInt32(); break;
                case 22: value.turnseat = source.ReadInt32(); break;
                case 23: value.lastpengpaochiseat = source.ReadInt32(); break;
                case 24: value.mocard = source.ReadInt32(); break;
                case 25: value.mocardseat = source.ReadInt32(); break;
                case 26: value.liangzhangcard = source.ReadInt32(); break;
                case 27: value.begin = source.ReadInt32(); break;
                // The four seat lists each accept packed or unpacked input and append, so decoding
                // into a reused desk extends any seats already present.
                case 28: ReadPacked(value.canhuseat, source.ReadInt32, source); break;
                case 29: ReadPacked(value.canpengseat, source.ReadInt32, source); break;
                case 30: ReadPacked(value.canchiseat, source.ReadInt32, source); break;
                case 31: ReadPacked(value.canpaoseat, source.ReadInt32, source); break;
                case 32: value.dingshen = source.ReadInt32(); break;
                case 33: value.lastpenggangchiseat = source.ReadInt32(); break;
                case 34: value.zzmjGame = ReadMessage(value.zzmjGame, Read, source); break;
                case 35: value.csmjGame = ReadMessage(value.csmjGame, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// result is a string list written through Strings, noselectedseat is an unpacked int list, and
    /// yesorno is a bool list written through Bools. Five optional result sub-messages follow at 7
    /// to 11.
    /// </summary>
    private static void Write(ZPDesk.DeskBreak value, ProtoWriter dest)
    {
        Exact(value);
        Strings(1, value.result, dest);
        Ints(2, value.noselectedseat, dest);
        Scalar(3, value.time, dest);
        Scalar(4, value.title, dest);
        Bools(5, value.yesorno, dest);
        Scalar(6, value.applyseat, dest);
        Message(7, value.phzResult, Write, dest);
        Message(8, value.whzResult, Write, dest);
        Message(9, value.lhqResult, Write, dest);
        Message(10, value.zzmjResult, Write, dest);
        Message(11, value.csmjResult, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the desk-break fields. The list cases append and the result cases merge.
    /// </summary>
    private static ZPDesk.DeskBreak Read(ZPDesk.DeskBreak value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                // Each occurrence appends ReadString's result directly, without the ?? guard.
                case 1: value.result.Add(source.ReadString()); break;
                case 2: ReadPacked(value.noselectedseat, source.ReadInt32, source); break;
                case 3: value.time = source.ReadInt32(); break;
                case 4: value.title = source.ReadString() ?? value.title; break;
                // ReadBoolean is passed as a method group, so a packed block of bools is read as
                // successive varints until the span ends.
                case 5: ReadPacked(value.yesorno, source.ReadBoolean, source); break;
                case 6: value.applyseat = source.ReadInt32(); break;
                case 7: value.phzResult = ReadMessage(value.phzResult, Read, source); break;
                case 8: value.whzResult = ReadMessage(value.whzResult, Read, source); break;
                case 9: value.lhqResult = ReadMessage(value.lhqResult, Read, source); break;
                case 10: value.zzmjResult = ReadMessage(value.zzmjResult, Read, source); break;
                case 11: value.csmjResult = ReadMessage(value.csmjResult, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Twenty-five fields, 1 to 25. gametype at 10 drops PHZ, and state at 12 drops
    /// onlineState.Unknown. badCards and handCards are unpacked int lists, and the three downword
    /// lists at 18 to 20 are repeated sub-messages of the PHZ, WHZ and LHQ word types.
    /// </summary>
    private static void Write(ZPPlayer value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.id, dest);
        Scalar(2, value.nickname, dest);
        Scalar(3, value.sex, dest);
        Scalar(4, value.headimgurl, dest);
        Scalar(5, value.game, dest);
        Scalar(6, value.desk, dest);
        Scalar(7, value.seat, dest);
        Scalar(8, value.cardnum, dest);
        Scalar(9, value.ip, dest);
        EnumField(10, value.gametype, gameType.PHZ, dest);
        Scalar(11, value.ready, dest);
        EnumField(12, value.state, onlineState.Unknown, dest);
        Scalar(13, value.currentHuXi, dest);
        Ints(14, value.badCards, dest);
        Ints(15, value.handCards, dest);
        Scalar(16, value.totalhuxi, dest);
        Scalar(17, value.zhongZhuang, dest);
        Messages(18, value.phzDownwords, Write, dest);
        Messages(19, value.whzDownwords, Write, dest);
        Messages(20, value.lhqDownwords, Write, dest);
        Scalar(21, value.isZuoXing, dest);
        Scalar(22, value.isWufuAlarm, dest);
        Scalar(23, value.currentScore, dest);
        Scalar(24, value.totalScore, dest);
        Scalar(25, value.qipaishiNo, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads all twenty-five numbers. Anything outside 1 to 25 becomes extension data.
    /// </summary>
    private static ZPPlayer Read(ZPPlayer value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.id = source.ReadInt32(); break;
                case 2: value.nickname = source.ReadString() ?? value.nickname; break;
                case 3: value.sex = source.ReadInt32(); break;
                case 4: value.headimgurl = source.ReadString() ?? value.headimgurl; break;
                case 5: value.game = source.ReadInt32(); break;
                case 6: value.desk = source.ReadInt32(); break;
                case 7: value.seat = source.ReadInt32(); break;
                case 8: value.cardnum = source.ReadInt32(); break;
                case 9: value.ip = source.ReadString() ?? value.ip; break;
                case 10: value.gametype = ReadEnum<gameType>(source); break;
                case 11: value.ready = source.ReadBoolean(); break;
                case 12: value.state = ReadEnum<onlineState>(source); break;
                case 13: value.currentHuXi = source.ReadInt32(); break;
                case 14: ReadPacked(value.badCards, source.ReadInt32, source); break;
                case 15: ReadPacked(value.handCards, source.ReadInt32, source); break;
                case 16: value.totalhuxi = source.ReadInt32(); break;
                case 17: value.zhongZhuang = source.ReadInt32(); break;
                // phzDownwords and whzDownwords elements are read through ReadEmpty, so each holds
                // only the extension data of its span.
                case 18: value.phzDownwords.Add(ReadMessage<PHZGame.PHZWord>(null, Read, source)); break;
                case 19: value.whzDownwords.Add(ReadMessage<WHZGame.WHZWord>(null, Read, source)); break;
                case 20: value.lhqDownwords.Add(ReadMessage<LHQGame.LHQWord>(null, Read, source)); break;
                case 21: value.isZuoXing = source.ReadBoolean(); break;
                case 22: value.isWufuAlarm = source.ReadBoolean(); break;
                case 23: value.currentScore = source.ReadInt32(); break;
                case 24: value.totalScore = source.ReadInt32(); break;
                case 25: value.qipaishiNo = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// option at 1 and result at 2, both optional sub-messages.
    /// </summary>
    private static void Write(ZZMJGame value, ProtoWriter dest)
    {
        Exact(value);
        Message(1, value.option, Write, dest);
        Message(2, value.result, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Both cases merge into the current option and result objects when present.
    /// </summary>
    private static ZZMJGame Read(ZZMJGame value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.option = ReadMessage(value.option, Read, source); break;
                case 2: value.result = ReadMessage(value.result, Read, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Standalone pair for eZZMJHuType, wrapped as field 1.
    /// </summary>
    private static void Write(ZZMJGame.eZZMJHuType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static ZZMJGame.eZZMJHuType Read(ZZMJGame.eZZMJHuType value, ProtoReader source) => ReadEnum<ZZMJGame.eZZMJHuType>(source);
    /// <summary>
    /// seat at 1 and a repeated ZZMJWord list at 2, the same layout as CSMJFangZi.
    /// </summary>
    private static void Write(ZZMJGame.ZZMJFangZi value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Messages(2, value.fangzis, Write, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Each field-2 occurrence appends a new ZZMJWord.
    /// </summary>
    private static ZZMJGame.ZZMJFangZi Read(ZZMJGame.ZZMJFangZi value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.fangzis.Add(ReadMessage<ZZMJGame.ZZMJWord>(null, Read, source)); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// huType is dropped when ZZMJGame.eZZMJHuType.PAOHU. score and hucard drop 0.
    /// </summary>
    private static void Write(ZZMJGame.ZZMJHuData value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.score, dest);
        Scalar(2, value.hucard, dest);
        EnumField(3, value.huType, ZZMJGame.eZZMJHuType.PAOHU, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads score, hucard and a validated huType.
    /// </summary>
    private static ZZMJGame.ZZMJHuData Read(ZZMJGame.ZZMJHuData value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.score = source.ReadInt32(); break;
                case 2: value.hucard = source.ReadInt32(); break;
                case 3: value.huType = ReadEnum<ZZMJGame.eZZMJHuType>(source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// seat at 1 and an unpacked cards list at 2.
    /// </summary>
    private static void Write(ZZMJGame.ZZMJOutCards value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Ints(2, value.cards, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// cards accepts packed or unpacked input and appends.
    /// </summary>
    private static ZZMJGame.ZZMJOutCards Read(ZZMJGame.ZZMJOutCards value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: ReadPacked(value.cards, source.ReadInt32, source); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// The same twelve-number layout as CSMJResult, with players of type ZZMJResultPlayer.
    /// </summary>
    private static void Write(ZZMJGame.ZZMJResult value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.id, dest);
        Scalar(2, value.owner, dest);
        Ints(3, value.leftcards, dest);
        Messages(4, value.players, Write, dest);
        Scalar(5, value.showfinal, dest);
        EnumField(6, value.resultType, gameResultType.Normal, dest);
        Scalar(7, value.thisround, dest);
        Scalar(8, value.totalround, dest);
        Scalar(9, value.hupaiseat, dest);
        Scalar(10, value.fangpaoseat, dest);
        Ints(11, value.zaniao, dest);
        Scalar(12, value.qipaishiNo, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Repeated fields 3, 4 and 11 append, and resultType is validated.
    /// </summary>
    private static ZZMJGame.ZZMJResult Read(ZZMJGame.ZZMJResult value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.id = source.ReadInt32(); break;
                case 2: value.owner = source.ReadInt32(); break;
                case 3: ReadPacked(value.leftcards, source.ReadInt32, source); break;
                case 4: value.players.Add(ReadMessage<ZZMJGame.ZZMJResultPlayer>(null, Read, source)); break;
                case 5: value.showfinal = source.ReadBoolean(); break;
                case 6: value.resultType = ReadEnum<gameResultType>(source); break;
                case 7: value.thisround = source.ReadInt32(); break;
                case 8: value.totalround = source.ReadInt32(); break;
                case 9: value.hupaiseat = source.ReadInt32(); break;
                case 10: value.fangpaoseat = source.ReadInt32(); break;
                case 11: ReadPacked(value.zaniao, source.ReadInt32, source); break;
                case 12: value.qipaishiNo = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Fifteen fields, 1 to 15. The three gang counters at 10 to 12 replace the hu counters of the
    /// LHQ player layout, and huData at 14 is the single sub-message.
    /// </summary>
    private static void Write(ZZMJGame.ZZMJResultPlayer value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.seat, dest);
        Messages(2, value.words, Write, dest);
        Ints(3, value.cards, dest);
        Scalar(4, value.headimgurl, dest);
        Scalar(5, value.id, dest);
        Scalar(6, value.nickname, dest);
        Scalar(7, value.sex, dest);
        Scalar(8, value.zimocount, dest);
        Scalar(9, value.dianpaocount, dest);
        Scalar(10, value.angangcount, dest);
        Scalar(11, value.minggangcount, dest);
        Scalar(12, value.gonggangcount, dest);
        Scalar(13, value.totalscore, dest);
        Message(14, value.huData, Write, dest);
        Scalar(15, value.localScore, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// words appends new ZZMJWord objects, and huData merges into its current object.
    /// </summary>
    private static ZZMJGame.ZZMJResultPlayer Read(ZZMJGame.ZZMJResultPlayer value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.seat = source.ReadInt32(); break;
                case 2: value.words.Add(ReadMessage<ZZMJGame.ZZMJWord>(null, Read, source)); break;
                case 3: ReadPacked(value.cards, source.ReadInt32, source); break;
                case 4: value.headimgurl = source.ReadString() ?? value.headimgurl; break;
                case 5: value.id = source.ReadInt32(); break;
                case 6: value.nickname = source.ReadString() ?? value.nickname; break;
                case 7: value.sex = source.ReadInt32(); break;
                case 8: value.zimocount = source.ReadInt32(); break;
                case 9: value.dianpaocount = source.ReadInt32(); break;
                case 10: value.angangcount = source.ReadInt32(); break;
                case 11: value.minggangcount = source.ReadInt32(); break;
                case 12: value.gonggangcount = source.ReadInt32(); break;
                case 13: value.totalscore = source.ReadInt32(); break;
                case 14: value.huData = ReadMessage(value.huData, Read, source); break;
                case 15: value.localScore = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// type is dropped when ZZMJGame.ZZMJWord.eWordType.Peng, while CSMJWord drops Chi, so equal
    /// numeric types can encode differently between the two. gangType drops AnGang.
    /// </summary>
    private static void Write(ZZMJGame.ZZMJWord value, ProtoWriter dest)
    {
        Exact(value);
        Ints(1, value.cards, dest);
        EnumField(2, value.type, ZZMJGame.ZZMJWord.eWordType.Peng, dest);
        Scalar(3, value.mark, dest);
        EnumField(4, value.gangType, ZZMJGame.ZZMJWord.eGangType.AnGang, dest);
        Scalar(5, value.fangpenggangseat, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads cards, type, mark, gangType and fangpenggangseat, validating both enums.
    /// </summary>
    private static ZZMJGame.ZZMJWord Read(ZZMJGame.ZZMJWord value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: ReadPacked(value.cards, source.ReadInt32, source); break;
                case 2: value.type = ReadEnum<ZZMJGame.ZZMJWord.eWordType>(source); break;
                case 3: value.mark = source.ReadString() ?? value.mark; break;
                case 4: value.gangType = ReadEnum<ZZMJGame.ZZMJWord.eGangType>(source); break;
                case 5: value.fangpenggangseat = source.ReadInt32(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
    /// <summary>
    /// Standalone pairs for the two nested ZZMJWord enums, both wrapped as field 1.
    /// </summary>
    private static void Write(ZZMJGame.ZZMJWord.eGangType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static ZZMJGame.ZZMJWord.eGangType Read(ZZMJGame.ZZMJWord.eGangType value, ProtoReader source) => ReadEnum<ZZMJGame.ZZMJWord.eGangType>(source);
    private static void Write(ZZMJGame.ZZMJWord.eWordType value, ProtoWriter dest) => EnumItem(1, value, dest);
    private static ZZMJGame.ZZMJWord.eWordType Read(ZZMJGame.ZZMJWord.eWordType value, ProtoReader source) => ReadEnum<ZZMJGame.ZZMJWord.eWordType>(source);
    /// <summary>
    /// rounds, peoplecount and zaniaocount are ints dropped at 0, and the six remaining flags are
    /// bools written only when true.
    /// </summary>
    private static void Write(ZZMJOption value, ProtoWriter dest)
    {
        Exact(value);
        Scalar(1, value.rounds, dest);
        Scalar(2, value.peoplecount, dest);
        Scalar(3, value.dianpaohu, dest);
        Scalar(4, value.zimohu, dest);
        Scalar(5, value.qidui, dest);
        Scalar(6, value.zhuangxian, dest);
        Scalar(7, value.zaniaocount, dest);
        Scalar(8, value.quanzhongfanbei, dest);
        Scalar(9, value.hongzhong, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Absent flags keep their current values, so decoding into a reused option object can leave
    /// earlier true flags set.
    /// </summary>
    private static ZZMJOption Read(ZZMJOption value, ProtoReader source)
    {
        Create(ref value, source);
        for (int field; (field = source.ReadFieldHeader()) > 0;)
            switch (field)
            {
                case 1: value.rounds = source.ReadInt32(); break;
                case 2: value.peoplecount = source.ReadInt32(); break;
                case 3: value.dianpaohu = source.ReadBoolean(); break;
                case 4: value.zimohu = source.ReadBoolean(); break;
                case 5: value.qidui = source.ReadBoolean(); break;
                case 6: value.zhuangxian = source.ReadBoolean(); break;
                case 7: value.zaniaocount = source.ReadInt32(); break;
                case 8: value.quanzhongfanbei = source.ReadBoolean(); break;
                case 9: value.hongzhong = source.ReadBoolean(); break;
                default: source.AppendExtensionData(value); break;
            }
        return value;
    }
}
