/*
 * Converts Battle, BattleAction, its nested CardInfo, BattleResult and C2SBattleDetail records to
 * and from the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write
 * emits only non-default fields in field-number order and wraps nested messages in
 * length-delimited sub-items handled by the matching Write overload. It then appends any stored
 * unknown fields. Each Read loops over field headers, creates and registers its target object on
 * the first field, or at the end if there are none. It sends nested messages to the matching Read
 * overload between StartSubItem and EndSubItem and keeps unrecognised fields as extension data.
 * The Write and Read for one type must agree on field numbers, wire types and enum values, or
 * records will not round-trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using Proto;

public sealed partial class ProtobufSerializer : TypeModel
{
    #region Read/Write methods

    /// <summary>
    /// Serialises a Battle as fields 1 to 6 followed by extension data. Nested PlayerScore items go
    /// through the PlayerScore overload of Write, so the overloads together form a recursive
    /// encoder.
    /// </summary>
    private static void Write(Battle obj, ProtoWriter dest)
    {
        // Only an exact Battle is accepted. A subclass is rejected before any bytes reach dest,
        // because this encoder writes only Battle's own fields.
        if(obj.GetType()!= typeof(Battle)) ThrowUnexpectedSubtype(typeof(Battle), obj.GetType());
        
        // Zero is the proto default and is omitted from the output; a reader then leaves roomname
        // at its default, so 0 round-trips without bytes.
        // optional int32 roomname = 1 [default = 0];
        
        if (obj.roomname != 0)
        {
            // Variant is the varint wire type. WriteInt32 follows the protobuf int32 rule, so a
            // negative roomname takes ten bytes on the wire.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.roomname, dest);
        }

        // Null and empty both skip field 2, so the two cannot be told apart once the record has
        // been read back.
        if (!string.IsNullOrEmpty(obj.battletime))
        {

            // optional string battletime = 2 [default = ""];

            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // WriteString emits a length prefix followed by the UTF-8 bytes of the string.
            ProtoWriter.WriteString(obj.battletime, dest);
        }
        // round follows the same zero-omission rule as roomname: 0 produces no bytes.
        if (obj.round != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.round, dest);
        }
        // A null list and an empty list both write nothing, so they decode the same way.
        if (obj.playerscore != null)
        {
            // Each element gets its own tag-4 header, since repeated message fields are never
            // packed in protobuf.
            foreach (PlayerScore current in obj.playerscore)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so the writer can emit the
                // length prefix that the String (length-delimited) wire type needs. Each Start
                // must be closed by its own End before the next one opens.
                SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                // Overload resolution picks the PlayerScore overload here, not this Battle method.
                Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // id is treated like battletime: null or empty means field 5 is absent.
        if (!string.IsNullOrEmpty(obj.id))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(obj.id, dest);
        }
        // Read leaves gameType untouched when field 6 is missing.
        gameType type = obj.gameType;
        // PHZ is not written. On read, the absence of field 6 leaves the instance's gameType as it
        // was.
        if (type != gameType.PHZ)
        {
            // The header goes out before the switch, so an unmapped value throws after field 6's
            // header has already been written to dest.
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            // Wire values are not contiguous: 0 to 3 for the first four variants, then 11 to 14. These numbers must match the mapping in Read exactly or records will decode as
            // the wrong variant.
            switch (type)
            {
                case gameType.PHZ:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case gameType.WHZ:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case gameType.LHQ:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case gameType.PDK:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case gameType.ZZMJ:
                    // Example: ZZMJ goes out as header byte 0x30 (field 6 shifted left by three,
                    // wire type 0) followed by the varint byte 0x0B for 11.
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                case gameType.CSMJ:
                    ProtoWriter.WriteInt32(12, dest);
                    break;
                case gameType.DPHZ13:
                    ProtoWriter.WriteInt32(13, dest);
                    break;
                case gameType.TDK:
                    ProtoWriter.WriteInt32(14, dest);
                    break;
                default:
                    // Any gameType value outside the eight listed cases, such as an integer cast
                    // to the enum, throws here rather than producing a number Read cannot map.
                    ProtoWriter.ThrowEnumException(dest, type);
                    break;
            }
        }
        // Re-emits fields that Read stored as extension data because it did not recognise them, so
        // they survive a read-then-write cycle.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a Battle into instance if one is given, otherwise into a new object. Fields may
    /// arrive in any order. A scalar field that appears twice is overwritten, so the last value
    /// wins.
    /// </summary>
    private static Battle Read(Battle instance, ProtoReader source)
    {
        // Holds the decoded enum across the switch. It is stored on the instance only after a case
        // has assigned it, since the default case throws.
        gameType gameType = default(gameType);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item. That ends the
        // loop, so a nested Read stops at its own sub-item boundary.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    // NoteObject registers the new object with the reader right after it is
                    // created, for protobuf-net's reference tracking. Every branch repeats this
                    // lazy create-and-note step, so instance is non-null before any field is
                    // assigned.
                    ProtoReader.NoteObject(instance = new Battle(), source);
                }
                instance.roomname = source.ReadInt32();
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new Battle(), source);
                }
                string str = source.ReadString();
                // A null string leaves the previous battletime in place.
                if(str!=null)instance.battletime = str;
                continue;
            }
            if (fieldNumber == 3)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new Battle(), source);
                }
                instance.round = source.ReadInt32();
                continue;
            }
            if (fieldNumber == 4)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new Battle(), source);
                }
                List<PlayerScore> list = instance.playerscore;
                if(list == null)
                list = new List<PlayerScore>();
                // Captures the tag so that the loop below keeps going only while the next header
                // is field 4 again.
                fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null makes the PlayerScore overload build a fresh object for each
                    // element instead of merging into an earlier one.
                    PlayerScore item = Read((PlayerScore)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (fieldNumber == 5)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new Battle(), source);
                }
                string str = source.ReadString();
                if (str != null)
                {
                    instance.id = str;
                }
                continue;
            }
            if (fieldNumber == 6)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new Battle(), source);
                }
                // Example: a wire value of 13 selects DPHZ13 below. Values from 4 to 10,
                // negatives, and anything above 14 reach the default case and throw.
                int num = source.ReadInt32();
                switch (num)
                {
                    case 0:
                        gameType = gameType.PHZ;
                        break;
                    case 1:
                        gameType = gameType.WHZ;
                        break;
                    case 2:
                        gameType = gameType.LHQ;
                        break;
                    case 3:
                        gameType = gameType.PDK;
                        break;
                    case 11:
                        gameType = gameType.ZZMJ;
                        break;
                    case 12:
                        gameType = gameType.CSMJ;
                        break;
                    case 13:
                        gameType = gameType.DPHZ13;
                        break;
                    case 14:
                        gameType = gameType.TDK;
                        break;
                    default:
                        source.ThrowEnumException(typeof(gameType), num);
                        break;
                }
                instance.gameType = gameType;
                continue;
            }
            // Any field number not handled above falls through to here.
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new Battle(), source);
            }
            // Unknown fields are kept on the instance rather than skipped, so Write can emit them
            // again later.
            source.AppendExtensionData(instance);
        }
        // A message with no headers still yields a new Battle, so this method never returns null.
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new Battle(), source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises a BattleAction: four int32 scalars, a repeated CardInfo list at field 2 and an
    /// optional DeskBreak sub-message at field 6.
    /// </summary>
    private static void Write(BattleAction obj, ProtoWriter dest)
    {
        // Rejects subclasses for the same reason as the Battle overload.
        if(obj.GetType() != typeof(BattleAction)) ThrowUnexpectedSubtype(typeof(BattleAction), obj.GetType());

        // optional int32 curseat = 1 [default = 0];

        if (obj.curseat != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.curseat, dest);
        }
        // Each CardInfo is written as its own tag-2 length-delimited item through the CardInfo
        // overload.
        if (obj.cardinfo != null)
        {
            foreach (BattleAction.CardInfo current in obj.cardinfo)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        // actionCard, type and leftcount all follow the zero-omission rule, so a value of 0 for
        // any of them sends nothing.
        if (obj.actionCard != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.actionCard, dest);
        }
        if (obj.type != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.type, dest);
        }
        if (obj.leftcount != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.leftcount, dest);
        }
        // deskBreak is written whenever it is non-null, whatever its own contents. Even a
        // DeskBreak whose fields are all default still puts a tag-6 header and a length prefix on
        // the wire.
        if (obj.deskBreak != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(obj.deskBreak, dest);
            Write(obj.deskBreak, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a BattleAction using the same lazy-create loop as the Battle overload. It returns
    /// the supplied instance or a new one, never null.
    /// </summary>
    private static BattleAction Read(BattleAction instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction(), source);
                }
                instance.curseat = source.ReadInt32();
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction(), source);
                }
                List<BattleAction.CardInfo> list = instance.cardinfo;
                if(list == null)
                list = new List<BattleAction.CardInfo>();
                // Fixes the tag for the run of consecutive CardInfo items read by the loop below.
                fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Each element starts from null, so every list entry is a separate CardInfo.
                    BattleAction.CardInfo item = Read((BattleAction.CardInfo)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (fieldNumber == 3)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction(), source);
                }
                instance.actionCard = source.ReadInt32();
                continue;
            }
            if (fieldNumber == 4)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction(), source);
                }
                instance.type = source.ReadInt32();
                continue;
            }
            if (fieldNumber == 5)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction(), source);
                }
                instance.leftcount = source.ReadInt32();
                continue;
            }
            if (fieldNumber == 6)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction(), source);
                }
                var token = ProtoReader.StartSubItem(source);
                // The current deskBreak is passed in so that a second field 6, or a preloaded
                // instance, merges into the same object, following protobuf's merge rule for
                // singular messages.
                Proto.ZPDesk.DeskBreak deskBreak = Read(instance.deskBreak, source);
                ProtoReader.EndSubItem(token, source);
                // The null check keeps any existing deskBreak if the nested read yields null.
                if (deskBreak != null)
                {
                    instance.deskBreak = deskBreak;
                }
                continue;
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new BattleAction(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new BattleAction(), source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises a CardInfo: repeated int32 handCards at field 1, seat at field 2, then five
    /// repeated sub-message lists at fields 3 to 7, one per fangzi type.
    /// </summary>
    private static void Write(BattleAction.CardInfo obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(BattleAction.CardInfo)) ThrowUnexpectedSubtype(typeof(BattleAction.CardInfo), obj.GetType());
        // Each value gets its own field header, the unpacked encoding; the reader also accepts
        // packed form.
        // repeated int32 handCards = 1;
        if (obj.handCards != null)
        {
            foreach (int current in obj.handCards)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(current, dest);
            }
        }

        // Seat 0 is the default and is not written, so seat 0 and no seat read back identically.
        // optional int32 seat = 2 [default = 0];

        if (obj.seat != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.seat, dest);
        }
        // One token variable serves every loop. Each sub-item is closed before the next one opens,
        // so the reuse never leaves two open at once.
        ProtoBuf.SubItemToken token;
        // A null list for any of the five fangzi fields writes nothing for that field number.
        if (obj.phzfangzi != null)
        {
            foreach (Proto.PHZGame.PHZFangZi current in obj.phzfangzi)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                token = ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (obj.whzfangzi != null)
        {
            foreach (Proto.WHZGame.WHZFangZi current in obj.whzfangzi)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                token = ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (obj.lhqfangzi != null)
        {
            foreach (Proto.LHQGame.LHQFangZi current in obj.lhqfangzi)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                token = ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (obj.zzmjfangzi != null)
        {
            foreach (Proto.ZZMJGame.ZZMJFangZi current in obj.zzmjfangzi)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                token = ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (obj.csmjfangzi != null)
        {
            foreach (Proto.CSMJGame.CSMJFangZi current in obj.csmjfangzi)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                token = ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a CardInfo. Repeated fields that arrive in several separated runs re-enter their
    /// branch each time, and the ints or items are appended to the list in that branch.
    /// </summary>
    private static BattleAction.CardInfo Read(BattleAction.CardInfo instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction.CardInfo(), source);
                }
                List<int> list = instance.handCards;
                if(list == null)
                list = new List<int>();

                
                // Handles both encodings of repeated int32. A header that is not String means the
                // unpacked form, one Variant header per value. A String header means one packed,
                // length-delimited block of varints.
                if(source.WireType != WireType.String)
                {
                    // Unpacked path: reads values while the following headers repeat field 1.
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadInt32());
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Packed path. Example: the bytes 0A 03 01 02 03 are the tag for field 1 with
                    // wire type 2, a length of 3, then the values 1, 2 and 3.
                    var token = ProtoReader.StartSubItem(source);
                    // HasSubValue returns false once the packed block's length is used up, which
                    // ends the loop before EndSubItem.
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                    {
                        list.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction.CardInfo(), source);
                }
                instance.seat = source.ReadInt32();
                continue;
            }
            if (fieldNumber == 3)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction.CardInfo(), source);
                }
                // Fields 3 to 7 all use the same run-reading pattern, each with its own element
                // type's Read overload.
                List<Proto.PHZGame.PHZFangZi> list = instance.phzfangzi;
                if(list == null)
                list = new List<Proto.PHZGame.PHZFangZi>();
                fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Null is passed so the PHZFangZi overload creates a new element for each
                    // entry.
                    Proto.PHZGame.PHZFangZi item = Read((Proto.PHZGame.PHZFangZi)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (fieldNumber == 4)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction.CardInfo(), source);
                }
                List<Proto.WHZGame.WHZFangZi> list = instance.whzfangzi;
                if(list == null)
                list = new List<Proto.WHZGame.WHZFangZi>();
                fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Proto.WHZGame.WHZFangZi item = Read((Proto.WHZGame.WHZFangZi)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (fieldNumber == 5)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction.CardInfo(), source);
                }
                List<Proto.LHQGame.LHQFangZi> list = instance.lhqfangzi;
                if(list == null)
                list = new List<Proto.LHQGame.LHQFangZi>();
                fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Proto.LHQGame.LHQFangZi item = Read((Proto.LHQGame.LHQFangZi)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (fieldNumber == 6)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction.CardInfo(), source);
                }
                List<Proto.ZZMJGame.ZZMJFangZi> list = instance.zzmjfangzi;
                if(list == null)
                list = new List<Proto.ZZMJGame.ZZMJFangZi>();
                fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Proto.ZZMJGame.ZZMJFangZi item = Read((Proto.ZZMJGame.ZZMJFangZi)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (fieldNumber == 7)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleAction.CardInfo(), source);
                }
                List<Proto.CSMJGame.CSMJFangZi> list = instance.csmjfangzi;
                if(list == null)
                list = new List<Proto.CSMJGame.CSMJFangZi>();
                fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Proto.CSMJGame.CSMJFangZi item = Read((Proto.CSMJGame.CSMJFangZi)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new BattleAction.CardInfo(), source);
            }
            // Unrecognised CardInfo fields are kept for re-emission by Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new BattleAction.CardInfo(), source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises a BattleResult holding up to five optional per-game result sub-messages. They sit
    /// at fields 1, 2, 3, 11 and 12, the same numbers that Battle uses as wire values for PHZ, WHZ,
    /// LHQ, ZZMJ and CSMJ in gameType. Every non-null result is written, so more than one can be
    /// present.
    /// </summary>
    private static void Write(BattleResult obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(BattleResult)) ThrowUnexpectedSubtype(typeof(BattleResult), obj.GetType());
        // One token serves all five results, and each is closed by EndSubItem before the next
        // result opens its own.
        var token = default(ProtoBuf.SubItemToken);
        if (obj.phzResult != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            token = ProtoWriter.StartSubItem(obj.phzResult, dest);
            Write(obj.phzResult, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.whzResult != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            token = ProtoWriter.StartSubItem(obj.whzResult, dest);
            Write(obj.whzResult, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.lhqResult != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            token = ProtoWriter.StartSubItem(obj.lhqResult, dest);
            Write(obj.lhqResult, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Field numbers jump from 3 to 11. Read expects exactly 11 and 12, so these values must
        // stay in step on both sides.
        if (obj.zzmjResult != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            token = ProtoWriter.StartSubItem(obj.zzmjResult, dest);
            Write(obj.zzmjResult, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.csmjResult != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            token = ProtoWriter.StartSubItem(obj.csmjResult, dest);
            Write(obj.csmjResult, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a BattleResult. Each recognised field merges into the matching existing result
    /// object, and unknown fields become extension data.
    /// </summary>
    private static BattleResult Read(BattleResult instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleResult(), source);
                }
                var token = ProtoReader.StartSubItem(source);
                // Passing the current phzResult lets a repeated field 1 merge into the same object
                // instead of replacing it.
                Proto.PHZGame.PHZResult result = Read(instance.phzResult, source);
                ProtoReader.EndSubItem(token, source);
                // A null result from the nested read leaves the existing phzResult unchanged.
                if (result != null)
                {
                    instance.phzResult = result;
                }
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleResult(), source);
                }
                var token = ProtoReader.StartSubItem(source);
                Proto.WHZGame.WHZResult result = Read(instance.whzResult, source);
                ProtoReader.EndSubItem(token, source);
                if (result != null)
                {
                    instance.whzResult = result;
                }
                continue;
            }
            if (fieldNumber == 3)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleResult(), source);
                }
                var token = ProtoReader.StartSubItem(source);
                Proto.LHQGame.LHQResult result = Read(instance.lhqResult, source);
                ProtoReader.EndSubItem(token, source);
                if (result != null)
                {
                    instance.lhqResult = result;
                }
                continue;
            }
            if (fieldNumber == 11)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleResult(), source);
                }
                var token = ProtoReader.StartSubItem(source);
                // Field 11 decodes to the ZZMJ result and merges into the existing one if present.
                Proto.ZZMJGame.ZZMJResult result = Read(instance.zzmjResult, source);
                ProtoReader.EndSubItem(token, source);
                if (result != null)
                {
                    instance.zzmjResult = result;
                }
                continue;
            }
            if (fieldNumber == 12)
            {
                if (instance == null)
                {
                    ProtoReader.NoteObject(instance = new BattleResult(), source);
                }
                var token = ProtoReader.StartSubItem(source);
                Proto.CSMJGame.CSMJResult result = Read(instance.csmjResult, source);
                ProtoReader.EndSubItem(token, source);
                if (result != null)
                {
                    instance.csmjResult = result;
                }
                continue;
            }
            // Fields such as 4 to 10, which BattleResult leaves unused, fall through here and are
            // stored as extension data.
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new BattleResult(), source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty message still returns a new BattleResult, never null.
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new BattleResult(), source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises a C2SBattleDetail, whose only field is id at field 1, followed by any stored
    /// extension data.
    /// </summary>
    private static void Write(C2SBattleDetail obj, ProtoWriter dest)
    {
        // The exact-type check matches the other overloads, so subclasses throw before anything is
        // written.
        if(obj.GetType()!= typeof(C2SBattleDetail)) ThrowUnexpectedSubtype(typeof(C2SBattleDetail), obj.GetType());
        
        // An id that is null or empty is not sent, so the request then carries no id field at all.
        // optional string id = 1 [default = ""];

        if (!string.IsNullOrEmpty(obj.id))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(obj.id, dest);
        }
        // Unknown fields stored on the request are appended after id.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    #endregion
}
