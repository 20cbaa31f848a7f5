using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using Proto;

public sealed partial class ProtobufSerializer : TypeModel
{
    #region Read/Write methods

    private static void Write(Battle a, ProtoWriter b)
    {
        // Only the exact type is handled; a subclass would have fields this writer cannot emit, so
        // it is rejected up front.
        if((object)a.GetType()!= typeof(Battle)) ThrowUnexpectedSubtype(typeof(Battle), a.GetType());
        
        // Zero is the proto default and is omitted from the output; a reader then leaves roomname
        // at its default, so 0 round-trips without bytes.
        int num = a.roomname;
        // optional int32 roomname = 1 [default = 0];
        
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
        }
        else
        {
        }

        string str = a.battletime;
        // Both null and an empty string are skipped, so after reading, an empty battletime and a
        // missing one cannot be told apart.
        if (str == null) 
        {
        }
        else if (str != "")
        {

            // optional string battletime = 2 [default = ""];

            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(str, b);
        }
        else
        {
        }
        int round = a.round;
        if (round != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(round, b);
        }
        else
        {
        }
        // A null list and an empty list both produce no field 4 entries.
        List<PlayerScore> list = a.playerscore;
        if (list == null)
        {
        }
        else
        {
            using(List<PlayerScore>.Enumerator enumerator = list.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                    PlayerScore current = enumerator.Current;
                    // Each score is a length-prefixed sub-message under the same field number;
                    // StartSubItem and EndSubItem must bracket the nested Write so the length is
                    // patched correctly.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        string str2 = a.id;
        if (str2 == null)
        {
        }
        else if (str2 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoWriter.WriteString(str2, b);
        }
        else
        {
        }
        gameType type = a.gameType;
        // PHZ is the proto default and is skipped on the wire, so a reader that sees no field 6
        // keeps PHZ; the PHZ case below therefore never runs here.
        if (type != gameType.PHZ)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            // Wire values are not contiguous: 0 to 3 for the first four variants, then 11 to 14. These numbers must match the mapping in Read exactly or records will decode as
            // the wrong variant.
            switch (type)
            {
                case gameType.PHZ:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case gameType.WHZ:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case gameType.LHQ:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case gameType.PDK:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case gameType.ZZMJ:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                case gameType.CSMJ:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                case gameType.DPHZ13:
                    ProtoWriter.WriteInt32(13, b);
                    break;
                case gameType.TDK:
                    ProtoWriter.WriteInt32(14, b);
                    break;
                default:
                    // Any enum value without a wire mapping fails the write rather than emitting
                    // an unknown number.
                    ProtoWriter.ThrowEnumException(b, type);
                    break;
            }
        }
        else
        {
        }
        // Unknown fields kept from an earlier read are written back last, so data from newer
        // schemas is not lost on a round trip.
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static Battle Read(Battle instance, ProtoReader b)
    {
        // Holds the last decoded variant; it starts at the enum default and is only overwritten
        // when field 6 appears.
        gameType gameType = default(gameType);
        int type;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((type = b.ReadFieldHeader()) > 0)
        {
            if (type != 1)
            {
            }
            else
            {
                // The instance is created lazily on the first field and registered with NoteObject
                // so reference tracking sees it before its members are filled.
                if((object)instance== null)
                {
                    Battle a = new Battle();
                    ProtoReader.NoteObject(a, b);
                    instance = a;
                }
                int num = b.ReadInt32();
                instance.roomname = num;
                continue;
            }
            if (type != 2)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    Battle a = new Battle();
                    ProtoReader.NoteObject(a, b);
                    instance = a;
                }
                string str = b.ReadString();
                // A null string would overwrite the existing value, so only non-null strings are
                // assigned.
                if(str!=null)instance.battletime = str;
                continue;
            }
            if (type !=3)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    Battle a = new Battle();
                    ProtoReader.NoteObject(a, b);
                    instance = a;
                }
                int num = b.ReadInt32();
                instance.round = num;
                continue;
            }
            if (type !=4)
            {
            }
            else
            {
                if((object)instance == null)
                {
                    Battle a = new Battle();
                    ProtoReader.NoteObject(a, b);
                    instance = a;
                }
                List<PlayerScore> list = instance.playerscore;
                // The list is read back from the instance but a newly created list is never
                // assigned to instance.playerscore, so items read into it are kept only when the
                // instance already held a non-null list.
                if(list == null)
                list = new List<PlayerScore>();
                // The field number is captured so consecutive entries with the same header are
                // read in one pass; TryReadFieldHeader only consumes the next header when it
                // matches.
                type = b.FieldNumber;
                do
                {
                    List<PlayerScore> obj = list;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    PlayerScore item = Read((PlayerScore)null, b);
                    ProtoReader.EndSubItem(token, b);
                    obj.Add(item);
                }
                while(b.TryReadFieldHeader(type));
                continue;
            }
            if (type != 5)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    Battle battle = new Battle();
                    ProtoReader.NoteObject(battle, b);
                    instance = battle;
                }
                string str2 = b.ReadString();
                if (str2 != null)
                {
                    instance.id = str2;
                }
                continue;
            }
            if(type != 6)
            {
            }
            else
            {
                if((object)instance == null)
                {
                    Battle battle = new Battle();
                    ProtoReader.NoteObject(battle, b);
                    instance = battle;
                }
                int num = b.ReadInt32();
                // Inverse of the mapping in Write; for example wire value 11 becomes ZZMJ and 4 to
                // 10 are rejected.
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
                        // An unknown number raises an error instead of silently keeping the
                        // previous variant.
                        b.ThrowEnumException(typeof(gameType), num);
                        break;
                }
                instance.gameType = gameType;
                continue;
            }
            // Any field number not handled above is stored as extension data rather than
            // discarded.
            if((object)instance == null)
            {
                Battle battle = new Battle();
                ProtoReader.NoteObject(battle, b);
                instance = battle;
            }
            b.AppendExtensionData(instance);
        }
        // An empty message still yields a new default instance instead of null.
        if((object)instance == null)
        {
            Battle battle = new Battle();
            ProtoReader.NoteObject(battle, b);
            instance = battle;
        }
        return instance;
    }

    private static void Write(BattleAction a, ProtoWriter b)
    {
        if((object)a.GetType() != typeof(BattleAction)) ThrowUnexpectedSubtype(typeof(BattleAction), a.GetType());

        int num = a.curseat;
        // optional int32 curseat = 1 [default = 0];

        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
        }
        else
        {
        }
        List<BattleAction.CardInfo> list = a.cardinfo;
        if(list==null)
        {
        }
        else
        {
            using(List<BattleAction.CardInfo>.Enumerator enumerator = list.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                    BattleAction.CardInfo current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
        }

        int num2 = a.actionCard;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        else
        {
        }
        int num3 = a.type;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
        }
        else
        {
        }
        int num4 = a.leftcount;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(num4, b);
        }
        else
        {
        }
        // The desk-break record is written only when present; absence leaves the reader's value
        // untouched.
        Proto.ZPDesk.DeskBreak deskBreak = a.deskBreak;
        if(deskBreak==null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(deskBreak, b);
            Write(deskBreak, b);
            ProtoWriter.EndSubItem(token, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static BattleAction Read(BattleAction instance, ProtoReader b)
    {
        int type;
        while ((type = b.ReadFieldHeader()) > 0)
        {
            if (type != 1)
            {
            }
            else
            {
                if((object)instance == null)
                {
                    BattleAction battleAction = new BattleAction();
                    ProtoReader.NoteObject(battleAction, b);
                    instance = battleAction;
                }
                int num = b.ReadInt32();
                instance.curseat = num;
                continue;
            }
            if (type !=2)
            {
            }
            else
            {
                if((object)instance == null)
                {
                    BattleAction battleAction = new BattleAction();
                    ProtoReader.NoteObject(battleAction, b);
                    instance = battleAction;
                }
                // As with playerscore, a new list created here is not stored back on the instance;
                // decoded CardInfo items survive only when cardinfo was already non-null.
                List<BattleAction.CardInfo> list = instance.cardinfo;
                if(list == null)
                list = new List<BattleAction.CardInfo>();
                // Captures field 2 so a run of adjacent CardInfo entries is drained in one loop.
                type = b.FieldNumber;
                do
                {
                    List<BattleAction.CardInfo> obj = list;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    BattleAction.CardInfo item = Read((BattleAction.CardInfo)null, b);
                    ProtoReader.EndSubItem(token, b);
                    obj.Add(item);
                }
                while(b.TryReadFieldHeader(type));
                continue;
            }
            if(type != 3)
            {
            }
            else
            {
                if((object)instance == null)
                {
                    BattleAction battleAction = new BattleAction();
                    ProtoReader.NoteObject(battleAction, b);
                    instance = battleAction;
                }
                int num2 =b.ReadInt32();
                instance.actionCard = num2;
                continue;
            }
            if (type != 4)
            {
            }
            else
            {
                if((object)instance== null)
                {
                    BattleAction battleAction = new BattleAction();
                    ProtoReader.NoteObject(battleAction, b);
                    instance = battleAction;
                }
                int num3 = b.ReadInt32();
                instance.type = num3;
                continue;
            }
            if (type != 5)
            {
            }
            else
            {
                if((object)instance == null)
                {
                    BattleAction battleAction = new BattleAction();
                    ProtoReader.NoteObject(battleAction, b);
                    instance = battleAction;
                }
                int num4 = b.ReadInt32();
                instance.leftcount = num4;
                continue;
            }
            if (type != 6)
            {
            }
            else
            {
                if((object)instance == null)
                {
                    BattleAction battleAction = new BattleAction();
                    ProtoReader.NoteObject(battleAction, b);
                    instance = battleAction;
                }
                // The existing desk-break object is passed in so its fields are merged into rather
                // than replaced.
                Proto.ZPDesk.DeskBreak deskBreak = instance.deskBreak;
                var token = ProtoReader.StartSubItem(b);
                Proto.ZPDesk.DeskBreak deskBreak2 = Read(deskBreak, b);
                ProtoReader.EndSubItem(token, b);
                Proto.ZPDesk.DeskBreak deskBreak3 = deskBreak2;
                // Assignment only happens for a non-null result, so a prior value is never cleared
                // by this field.
                if (deskBreak3 != null)
                {
                    instance.deskBreak = deskBreak3;
                }
                continue;
            }
            if((object)instance == null)
            {
                BattleAction battleAction = new BattleAction();
                ProtoReader.NoteObject(battleAction, b);
                instance = battleAction;
            }
            b.AppendExtensionData(instance);
        }
        if((object)instance == null)
        {
            BattleAction battleAction = new BattleAction();
            ProtoReader.NoteObject(battleAction, b);
            instance = battleAction;
        }
        return instance;
    }

    private static void Write(BattleAction.CardInfo a, ProtoWriter b)
    {
        if((object)a.GetType() != typeof(BattleAction.CardInfo)) ThrowUnexpectedSubtype(typeof(BattleAction.CardInfo), a.GetType());
        // Each value gets its own field header, the unpacked encoding; the reader also accepts
        // packed form.
        List<int> list = a.handCards;
        // repeated int32 handCards = 1;
        if(list==null)
        {
        }
        else
        {
            using(List<int>.Enumerator enumerator = list.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                    ProtoWriter.WriteInt32(current, b);
                }
            }
        }

        // Seat 0 is the default and is not written, so seat 0 and no seat read back identically.
        int num = a.seat;
        // optional int32 seat = 2 [default = 0];

        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
        }
        else
        {
        }
        // Fields 3 to 7 each carry one variant's melds; any combination may be present, and each
        // null list emits nothing.
        List<Proto.PHZGame.PHZFangZi> list2 = a.phzfangzi;
        ProtoBuf.SubItemToken token;
        if (list2 == null)
        {
        }
        else
        {
            using (List<Proto.PHZGame.PHZFangZi>.Enumerator enumerator2 = list2.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    Proto.PHZGame.PHZFangZi current2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    token = ProtoWriter.StartSubItem(current2, b);
                    Write(current2, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        List<Proto.WHZGame.WHZFangZi> list3 = a.whzfangzi;
        if(list3==null)
        {
        }
        else
        {
            using(List<Proto.WHZGame.WHZFangZi>.Enumerator enumerator3 = list3.GetEnumerator())
            {
                while(enumerator3.MoveNext())
                {
                    Proto.WHZGame.WHZFangZi current3 = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    token = ProtoWriter.StartSubItem(current3, b);
                    Write(current3, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        List<Proto.LHQGame.LHQFangZi> list4 = a.lhqfangzi;
        if(list4==null)
        {
        }
        else
        {
            using(List<Proto.LHQGame.LHQFangZi>.Enumerator enumerator4 = list4.GetEnumerator())
            {
                while(enumerator4.MoveNext())
                {
                    Proto.LHQGame.LHQFangZi current4 = enumerator4.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                    token = ProtoWriter.StartSubItem(current4, b);
                    Write(current4, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        List<Proto.ZZMJGame.ZZMJFangZi> list5 = a.zzmjfangzi;
        if(list5==null)
        {
        }
        else
        {
            using(List<Proto.ZZMJGame.ZZMJFangZi>.Enumerator enumerator5 = list5.GetEnumerator())
            {
                while(enumerator5.MoveNext())
                {
                    Proto.ZZMJGame.ZZMJFangZi current5 = enumerator5.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, b);
                    token = ProtoWriter.StartSubItem(current5, b);
                    Write(current5, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        List<Proto.CSMJGame.CSMJFangZi> list6 = a.csmjfangzi;
        if(list6==null)
        {
        }
        else
        {
            using(List<Proto.CSMJGame.CSMJFangZi>.Enumerator enumerator6 = list6.GetEnumerator())
            {
                while(enumerator6.MoveNext())
                {
                    Proto.CSMJGame.CSMJFangZi current6 = enumerator6.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                    token = ProtoWriter.StartSubItem(current6, b);
                    Write(current6, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static BattleAction.CardInfo Read(BattleAction.CardInfo instance, ProtoReader b)
    {
        int type;
        while ((type = b.ReadFieldHeader()) > 0)
        {
            if (type != 1)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleAction.CardInfo cardInfo = new BattleAction.CardInfo();
                    ProtoReader.NoteObject(cardInfo, b);
                    instance = cardInfo;
                }
                // A fresh list made here is not assigned to instance.handCards, so decoded values
                // are kept only when the instance already carried a list.
                List<int> list = instance.handCards;
                if(list == null)
                list = new List<int>();

                
                // Repeated int32 may arrive either unpacked (one Variant field per value) or
                // packed (one length-delimited block); both encodings must be accepted for the
                // same field number.
                if(b.WireType != WireType.String)
                {
                    type = b.FieldNumber;
                    do
                    {
                        list.Add(b.ReadInt32());
                    }
                    while(b.TryReadFieldHeader(type));
                }
                else
                {
                    var token = ProtoReader.StartSubItem(b);
                    // Inside a packed block the reader consumes varints until the sub-item length
                    // runs out, so an empty packed block adds nothing.
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        list.Add(b.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, b);
                }
                
                continue;
            }
            if (type !=2)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleAction.CardInfo cardInfo = new BattleAction.CardInfo();
                    ProtoReader.NoteObject(cardInfo, b);
                    instance = cardInfo;
                }
                int num = b.ReadInt32();
                instance.seat = num;
                continue;
            }
            if (type != 3)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleAction.CardInfo cardInfo = new BattleAction.CardInfo();
                    ProtoReader.NoteObject(cardInfo, b);
                    instance = cardInfo;
                }
                // The same pattern applies to every FangZi list below: a newly created list is not
                // written back to the instance.
                List<Proto.PHZGame.PHZFangZi> list2 = instance.phzfangzi;
                if(list2 == null)
                list2 = new List<Proto.PHZGame.PHZFangZi>();
                type = b.FieldNumber;
                do
                {
                    List<Proto.PHZGame.PHZFangZi> obj = list2;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    Proto.PHZGame.PHZFangZi pHZFangZi = Read((Proto.PHZGame.PHZFangZi)null, b);
                    ProtoReader.EndSubItem(token, b);
                    obj.Add(pHZFangZi);
                }
                while(b.TryReadFieldHeader(type));
                continue;
            }
            if (type!=4)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleAction.CardInfo cardInfo = new BattleAction.CardInfo();
                    ProtoReader.NoteObject(cardInfo, b);
                    instance = cardInfo;
                }
                List<Proto.WHZGame.WHZFangZi> list3 = instance.whzfangzi;
                if(list3 == null)
                list3 = new List<Proto.WHZGame.WHZFangZi>();
                type = b.FieldNumber;
                do
                {
                    List<Proto.WHZGame.WHZFangZi> obj = list3;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    Proto.WHZGame.WHZFangZi wHZFangZi = Read((Proto.WHZGame.WHZFangZi)null, b);
                    ProtoReader.EndSubItem(token, b);
                    obj.Add(wHZFangZi);
                }
                while(b.TryReadFieldHeader(type));
                continue;
            }
            if (type != 5)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleAction.CardInfo cardInfo = new BattleAction.CardInfo();
                    ProtoReader.NoteObject(cardInfo, b);
                    instance = cardInfo;
                }
                List<Proto.LHQGame.LHQFangZi> list5 = instance.lhqfangzi;
                if(list5 == null)
                list5 = new List<Proto.LHQGame.LHQFangZi>();
                type = b.FieldNumber;
                do
                {
                    List<Proto.LHQGame.LHQFangZi> obj = list5;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    Proto.LHQGame.LHQFangZi lHQFangZi = Read((Proto.LHQGame.LHQFangZi)null, b);
                    ProtoReader.EndSubItem(token, b);
                    obj.Add(lHQFangZi);
                }
                while(b.TryReadFieldHeader(type));
                continue;
            }
            if (type != 6)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleAction.CardInfo cardInfo = new BattleAction.CardInfo();
                    ProtoReader.NoteObject(cardInfo, b);
                    instance = cardInfo;
                }
                List<Proto.ZZMJGame.ZZMJFangZi> list6 = instance.zzmjfangzi;
                if(list6 == null)
                list6 = new List<Proto.ZZMJGame.ZZMJFangZi>();
                type = b.FieldNumber;
                do
                {
                    List<Proto.ZZMJGame.ZZMJFangZi> obj = list6;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    Proto.ZZMJGame.ZZMJFangZi zZMJFangZi = Read((Proto.ZZMJGame.ZZMJFangZi)null, b);
                    ProtoReader.EndSubItem(token, b);
                    obj.Add(zZMJFangZi);
                }
                while(b.TryReadFieldHeader(type));
                continue;
            }
            if (type != 7)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleAction.CardInfo cardInfo = new BattleAction.CardInfo();
                    ProtoReader.NoteObject(cardInfo, b);
                    instance = cardInfo;
                }
                List<Proto.CSMJGame.CSMJFangZi> list7 = instance.csmjfangzi;
                if(list7 == null)
                list7= new List<Proto.CSMJGame.CSMJFangZi>();
                type = b.FieldNumber;
                do
                {
                    List<Proto.CSMJGame.CSMJFangZi> obj = list7;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    Proto.CSMJGame.CSMJFangZi cSMJFangZi = Read((Proto.CSMJGame.CSMJFangZi)null, b);
                    ProtoReader.EndSubItem(token, b);
                    obj.Add(cSMJFangZi);
                }
                while(b.TryReadFieldHeader(type));
                continue;
            }
            if((object)instance == null)
            {
                BattleAction.CardInfo cardInfo = new BattleAction.CardInfo();
                ProtoReader.NoteObject(cardInfo, b);
                instance = cardInfo;
            }
            b.AppendExtensionData(instance);
        }
        if((object)instance == null)
        {
            BattleAction.CardInfo cardInfo = new BattleAction.CardInfo();
            ProtoReader.NoteObject(cardInfo, b);
            instance = cardInfo;
        }
        return instance;
    }

    private static void Write(BattleResult a, ProtoWriter b)
    {
        if((object)a.GetType() != typeof(BattleResult)) ThrowUnexpectedSubtype(typeof(BattleResult), a.GetType());
        Proto.PHZGame.PHZResult phzResult = a.phzResult;
        // One token variable is reused for each nested result; each StartSubItem is closed before
        // the next starts, so reuse is sound.
        var token = default(ProtoBuf.SubItemToken);
        if (phzResult == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            token = ProtoWriter.StartSubItem(phzResult, b);
            Write(phzResult, b);
            ProtoWriter.EndSubItem(token, b);
        }
        Proto.WHZGame.WHZResult whzResult = a.whzResult;
        if (whzResult == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            token = ProtoWriter.StartSubItem(whzResult, b);
            Write(whzResult, b);
            ProtoWriter.EndSubItem(token, b);
        }
        Proto.LHQGame.LHQResult lhqResult = a.lhqResult;
        if (lhqResult == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            token = ProtoWriter.StartSubItem(lhqResult, b);
            Write(lhqResult, b);
            ProtoWriter.EndSubItem(token, b);
        }
        Proto.ZZMJGame.ZZMJResult zzmjResult = a.zzmjResult;
        if (zzmjResult == null)
        {
        }
        else
        {
            // Result fields use 1, 2, 3, then 11 and 12 for the mahjong variants, matching the
            // gameType wire numbers; Read must use the same numbers.
            ProtoWriter.WriteFieldHeader(11, WireType.String, b);
            token = ProtoWriter.StartSubItem(zzmjResult, b);
            Write(zzmjResult, b);
            ProtoWriter.EndSubItem(token, b);
        }
        Proto.CSMJGame.CSMJResult csmjResult = a.csmjResult;
        if (csmjResult == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, b);
            token = ProtoWriter.StartSubItem(csmjResult, b);
            Write(csmjResult, b);
            ProtoWriter.EndSubItem(token, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static BattleResult Read(BattleResult instance, ProtoReader b)
    {
        int type;
        while ((type = b.ReadFieldHeader()) > 0)
        {
            if (type != 1)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleResult battleResult = new BattleResult();
                    ProtoReader.NoteObject(battleResult, b);
                    instance = battleResult;
                }
                // Existing results are passed in and merged into, so a repeated field 1 combines
                // both parts into one object.
                Proto.PHZGame.PHZResult pHZResult = instance.phzResult;
                var token = ProtoReader.StartSubItem(b);
                Proto.PHZGame.PHZResult pHZResult2 = Read(pHZResult, b);
                ProtoReader.EndSubItem(token, b);
                Proto.PHZGame.PHZResult pHZResult3 = pHZResult2;
                if (pHZResult3 != null)
                {
                    instance.phzResult = pHZResult3;
                }
                continue;
            }
            if (type != 2)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleResult battleResult = new BattleResult();
                    ProtoReader.NoteObject(battleResult, b);
                    instance = battleResult;
                }
                Proto.WHZGame.WHZResult wHZResult = instance.whzResult;
                var token = ProtoReader.StartSubItem(b);
                Proto.WHZGame.WHZResult wHZResult2 = Read(wHZResult, b);
                ProtoReader.EndSubItem(token, b);
                Proto.WHZGame.WHZResult wHZResult3 = wHZResult2;
                if (wHZResult3 != null)
                {
                    instance.whzResult = wHZResult3;
                }
                continue;
            }
            if (type != 3)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleResult battleResult = new BattleResult();
                    ProtoReader.NoteObject(battleResult, b);
                    instance = battleResult;
                }
                Proto.LHQGame.LHQResult lHQResult = instance.lhqResult;
                var token = ProtoReader.StartSubItem(b);
                Proto.LHQGame.LHQResult lHQResult2 = Read(lHQResult, b);
                ProtoReader.EndSubItem(token, b);
                Proto.LHQGame.LHQResult lHQResult3 = lHQResult2;
                if (lHQResult3 != null)
                {
                    instance.lhqResult = lHQResult3;
                }
                continue;
            }
            if (type !=11)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleResult battleResult = new BattleResult();
                    ProtoReader.NoteObject(battleResult, b);
                    instance = battleResult;
                }
                Proto.ZZMJGame.ZZMJResult zZMJResult = instance.zzmjResult;
                var token = ProtoReader.StartSubItem(b);
                Proto.ZZMJGame.ZZMJResult zZMJResult2 = Read(zZMJResult, b);
                ProtoReader.EndSubItem(token, b);
                Proto.ZZMJGame.ZZMJResult zZMJResult3 = zZMJResult2;
                if (zZMJResult3 != null)
                {
                    instance.zzmjResult = zZMJResult3;
                }
                continue;
            }
            if (type != 12)
            {
            }
            else
            {
                if ((object)instance == null)
                {
                    BattleResult battleResult = new BattleResult();
                    ProtoReader.NoteObject(battleResult, b);
                    instance = battleResult;
                }
                Proto.CSMJGame.CSMJResult cSMJResult = instance.csmjResult;
                var token = ProtoReader.StartSubItem(b);
                Proto.CSMJGame.CSMJResult cSMJResult2 = Read(cSMJResult, b);
                ProtoReader.EndSubItem(token, b);
                Proto.CSMJGame.CSMJResult cSMJResult3 = cSMJResult2;
                if (cSMJResult3 != null)
                {
                    instance.csmjResult = cSMJResult3;
                }
                continue;
            }
            if((object)instance == null)
            {
                BattleResult battleResult = new BattleResult();
                ProtoReader.NoteObject(battleResult, b);
                instance = battleResult;
            }
            b.AppendExtensionData(instance);
        }
        if((object)instance == null)
        {
            BattleResult battleResult = new BattleResult();
            ProtoReader.NoteObject(battleResult, b);
            instance = battleResult;
        }
        return instance;
    }

    private static void Write(C2SBattleDetail a, ProtoWriter b)
    {
        if((object)a.GetType()!= typeof(C2SBattleDetail)) ThrowUnexpectedSubtype(typeof(C2SBattleDetail), a.GetType());
        
        // An id that is null or empty is not sent, so the request then carries no id field at all.
        string str = a.id;
        // optional string id = 1 [default = ""];

        if (str == null)
        {
        }
        else if(str!= "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(str, b);
        }
        else
        {
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    #endregion
}
