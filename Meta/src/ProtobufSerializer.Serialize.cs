public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Overrides the protobuf-net TypeModel hook that writes one object. The integer key selects a
    /// concrete type, and value is cast to that type so the strongly typed Write overload for it is
    /// called with the same ProtoWriter. The method does no writing of its own, adds no field
    /// headers and does not check the key against value. Whatever produces the key must therefore
    /// give the same number that this table pairs with the runtime type of value.
    /// </summary>
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
    {
        // The switch has exactly 161 cases, 0 through 160 with no gaps, and no default branch. A
        // key outside that range, such as -1 or 161, matches nothing, so the method returns
        // without writing anything and without raising an error. A key in range whose type differs
        // from value fails at the cast with InvalidCastException before Write runs. For example,
        // key 0 with a BattleAction instance throws, because case 0 casts to Battle.
        switch (key)
        {
            // Every case casts and then breaks, because C# does not allow falling through to the
            // next case. Each case reaches exactly one Write overload. Message types are reference
            // casts, so a null value passes the cast and reaches Write unchanged. What happens to
            // null after that is decided inside that overload.
            case 0: Write((Proto.Battle)value, dest); break;
            case 1: Write((Proto.BattleAction)value, dest); break;
            // Nested types have their own keys, which sit directly after their containing type.
            // Key 1 writes BattleAction and key 2 writes its nested CardInfo. Each is dispatched
            // on its own, so either can be written without the other.
            case 2: Write((Proto.BattleAction.CardInfo)value, dest); break;
            case 3: Write((Proto.BattleResult)value, dest); break;
            case 4: Write((Proto.C2SBattleDetail)value, dest); break;
            case 5: Write((Proto.C2SBattleResult)value, dest); break;
            case 6: Write((Proto.C2SCreateHall)value, dest); break;
            case 7: Write((Proto.C2SCreateRoom)value, dest); break;
            case 8: Write((Proto.C2SDeskBreak)value, dest); break;
            case 9: Write((Proto.C2SInteraction)value, dest); break;
            case 10: Write((Proto.C2SJoinHall)value, dest); break;
            case 11: Write((Proto.C2SJoinRoom)value, dest); break;
            case 12: Write((Proto.C2SLHQChiGroup)value, dest); break;
            case 13: Write((Proto.C2SLHQKaiPao)value, dest); break;
            case 14: Write((Proto.C2SLHQOutCard)value, dest); break;
            case 15: Write((Proto.C2SLogin)value, dest); break;
            // This case and the other enum cases unbox value rather than casting a reference. A
            // null value here throws NullReferenceException at the unboxing step. The CLR also
            // accepts a boxed value of the enum's underlying integer type, so such a value reaches
            // the enum's Write overload.
            case 16: Write((Proto.C2SLogin.SexType)value, dest); break;
            case 17: Write((Proto.C2SMJOutCard)value, dest); break;
            case 18: Write((Proto.C2SPHZChiGroup)value, dest); break;
            case 19: Write((Proto.C2SPHZOutCard)value, dest); break;
            case 20: Write((Proto.C2SWHZChiGroup)value, dest); break;
            case 21: Write((Proto.C2SWHZOutCard)value, dest); break;
            case 22: Write((Proto.C2SWHZPiao)value, dest); break;
            case 23: Write((Proto.C2SWHZQin)value, dest); break;
            case 24: Write((Proto.C2SWUFUTip)value, dest); break;
            // Keys 32 to 35 show how the table is laid out within one game type. The message
            // CSMJWord comes first, then its two nested enums at 33 and 34. The game-level hu type
            // enum comes at 35, after all of CSMJWord's members.
            case 25: Write((Proto.CSMJGame)value, dest); break;
            case 26: Write((Proto.CSMJGame.CSMJChiWords)value, dest); break;
            case 27: Write((Proto.CSMJGame.CSMJFangZi)value, dest); break;
            case 28: Write((Proto.CSMJGame.CSMJHuData)value, dest); break;
            case 29: Write((Proto.CSMJGame.CSMJOutCards)value, dest); break;
            case 30: Write((Proto.CSMJGame.CSMJResult)value, dest); break;
            case 31: Write((Proto.CSMJGame.CSMJResultPlayer)value, dest); break;
            case 32: Write((Proto.CSMJGame.CSMJWord)value, dest); break;
            case 33: Write((Proto.CSMJGame.CSMJWord.eGangType)value, dest); break;
            case 34: Write((Proto.CSMJGame.CSMJWord.eWordType)value, dest); break;
            case 35: Write((Proto.CSMJGame.eCSMJHuType)value, dest); break;
            case 36: Write((Proto.CSMJOption)value, dest); break;
            // dicCode, eInterActionType and evCode are top-level enums keyed between ordinary
            // messages. They are written through their own overloads like any other type. No
            // separate enum path exists in this method.
            case 37: Write((Proto.dicCode)value, dest); break;
            case 38: Write((Proto.eInterActionType)value, dest); break;
            case 39: Write((Proto.evCode)value, dest); break;
            // Event messages occupy keys 40 through 89, ordered by name. Each card-game variant
            // (CSMJ, LHQ, PHZ, WHZ, ZZMJ) has its own event types. The chi, peng and hu cases
            // therefore go to separate overloads per variant, even where the names match.
            case 40: Write((Proto.EventCSMJChiCard)value, dest); break;
            case 41: Write((Proto.EventCSMJGang)value, dest); break;
            case 42: Write((Proto.EventCSMJHuCard)value, dest); break;
            case 43: Write((Proto.EventCSMJPengCard)value, dest); break;
            case 44: Write((Proto.EventCSMJPengGangTip)value, dest); break;
            case 45: Write((Proto.EventDeskBreak)value, dest); break;
            case 46: Write((Proto.EventDingShen)value, dest); break;
            case 47: Write((Proto.EventInteraction)value, dest); break;
            case 48: Write((Proto.EventLHQBadCard)value, dest); break;
            case 49: Write((Proto.EventLHQChiCard)value, dest); break;
            case 50: Write((Proto.EventLHQHuCard)value, dest); break;
            case 51: Write((Proto.EventLHQPao)value, dest); break;
            case 52: Write((Proto.EventLHQPengCard)value, dest); break;
            case 53: Write((Proto.EventLHQPengChiTip)value, dest); break;
            case 54: Write((Proto.EventLHQTi)value, dest); break;
            case 55: Write((Proto.EventLHQWei)value, dest); break;
            case 56: Write((Proto.EventMessage)value, dest); break;
            case 57: Write((Proto.EventOutCard)value, dest); break;
            case 58: Write((Proto.EventOutHint)value, dest); break;
            case 59: Write((Proto.EventPHZBadCard)value, dest); break;
            case 60: Write((Proto.EventPHZChiCard)value, dest); break;
            case 61: Write((Proto.EventPHZHuCard)value, dest); break;
            case 62: Write((Proto.EventPHZPao)value, dest); break;
            case 63: Write((Proto.EventPHZPengCard)value, dest); break;
            case 64: Write((Proto.EventPHZPengChiTip)value, dest); break;
            case 65: Write((Proto.EventPHZTi)value, dest); break;
            case 66: Write((Proto.EventPHZWei)value, dest); break;
            case 67: Write((Proto.EventPlayerEnter)value, dest); break;
            case 68: Write((Proto.EventPlayerLeave)value, dest); break;
            case 69: Write((Proto.EventPlayerReady)value, dest); break;
            case 70: Write((Proto.EventPlayerState)value, dest); break;
            case 71: Write((Proto.EventRefreshCard)value, dest); break;
            case 72: Write((Proto.EventSendCards)value, dest); break;
            case 73: Write((Proto.EventTakeCard)value, dest); break;
            case 74: Write((Proto.EventTip)value, dest); break;
            case 75: Write((Proto.EventTurn)value, dest); break;
            case 76: Write((Proto.EventWHZBadCard)value, dest); break;
            case 77: Write((Proto.EventWHZChiCard)value, dest); break;
            case 78: Write((Proto.EventWHZHuCard)value, dest); break;
            case 79: Write((Proto.EventWHZPengCard)value, dest); break;
            case 80: Write((Proto.EventWHZPiao)value, dest); break;
            case 81: Write((Proto.EventWHZQin)value, dest); break;
            // gameResultType and gameType are enums, so they follow the unboxing rule above.
            // Passing a boxed integer of the underlying type here still reaches the enum's
            // overload.
            case 82: Write((Proto.EventWHZWai)value, dest); break;
            case 83: Write((Proto.EventWUFUTip)value, dest); break;
            case 84: Write((Proto.EventZhongShen)value, dest); break;
            case 85: Write((Proto.EventZPResult)value, dest); break;
            case 86: Write((Proto.EventZZMJGang)value, dest); break;
            case 87: Write((Proto.EventZZMJHuCard)value, dest); break;
            case 88: Write((Proto.EventZZMJPengCard)value, dest); break;
            case 89: Write((Proto.EventZZMJPengGangHuTip)value, dest); break;
            case 90: Write((Proto.gameResultType)value, dest); break;
            case 91: Write((Proto.gameType)value, dest); break;
            // LHQWord is written by key 100. Its nested ePaoType and lhqWordType follow at 101 and
            // 102. PHZWord repeats this pattern at 117 to 119 with its own nested enum types,
            // which carry different keys even though one of the names, ePaoType, is the same.
            case 92: Write((Proto.LHQGame)value, dest); break;
            case 93: Write((Proto.LHQGame.eLHQHuType)value, dest); break;
            case 94: Write((Proto.LHQGame.LHQBadCards)value, dest); break;
            case 95: Write((Proto.LHQGame.LHQChiWords)value, dest); break;
            case 96: Write((Proto.LHQGame.LHQFangZi)value, dest); break;
            case 97: Write((Proto.LHQGame.LHQHuData)value, dest); break;
            case 98: Write((Proto.LHQGame.LHQResult)value, dest); break;
            case 99: Write((Proto.LHQGame.LHQResultPlayer)value, dest); break;
            case 100: Write((Proto.LHQGame.LHQWord)value, dest); break;
            case 101: Write((Proto.LHQGame.LHQWord.ePaoType)value, dest); break;
            case 102: Write((Proto.LHQGame.LHQWord.lhqWordType)value, dest); break;
            case 103: Write((Proto.LHQHuxi)value, dest); break;
            case 104: Write((Proto.LHQOption)value, dest); break;
            case 105: Write((Proto.MJScore)value, dest); break;
            // PHZLogicTip exists only under PHZGame among the shown game types. No matching case
            // appears for LHQ, WHZ or ZZMJ.
            case 106: Write((Proto.onlineState)value, dest); break;
            case 107: Write((Proto.opCode)value, dest); break;
            case 108: Write((Proto.PHZGame)value, dest); break;
            case 109: Write((Proto.PHZGame.ePHZHuType)value, dest); break;
            case 110: Write((Proto.PHZGame.PHZBadCards)value, dest); break;
            case 111: Write((Proto.PHZGame.PHZChiWords)value, dest); break;
            case 112: Write((Proto.PHZGame.PHZFangZi)value, dest); break;
            case 113: Write((Proto.PHZGame.PHZHuData)value, dest); break;
            case 114: Write((Proto.PHZGame.PHZLogicTip)value, dest); break;
            case 115: Write((Proto.PHZGame.PHZResult)value, dest); break;
            // Server-to-client messages (S2C prefix) sit at keys 124 to 132. They are dispatched
            // exactly like the client-to-server messages at keys 4 to 24. The switch itself makes
            // no distinction by direction.
            case 116: Write((Proto.PHZGame.PHZResultPlayer)value, dest); break;
            case 117: Write((Proto.PHZGame.PHZWord)value, dest); break;
            case 118: Write((Proto.PHZGame.PHZWord.ePaoType)value, dest); break;
            case 119: Write((Proto.PHZGame.PHZWord.phzWordType)value, dest); break;
            case 120: Write((Proto.PHZHuxi)value, dest); break;
            case 121: Write((Proto.PHZOption)value, dest); break;
            case 122: Write((Proto.PlayerScore)value, dest); break;
            case 123: Write((Proto.RoundBack)value, dest); break;
            case 124: Write((Proto.S2CBattleDetail)value, dest); break;
            case 125: Write((Proto.S2CBattleResult)value, dest); break;
            case 126: Write((Proto.S2CBattles)value, dest); break;
            case 127: Write((Proto.S2CCreateHall)value, dest); break;
            case 128: Write((Proto.S2CCreateRoom)value, dest); break;
            case 129: Write((Proto.S2CJoinHall)value, dest); break;
            case 130: Write((Proto.S2CJoinRoom)value, dest); break;
            case 131: Write((Proto.S2CLogin)value, dest); break;
            case 132: Write((Proto.S2CSystemMessage)value, dest); break;
            case 133: Write((Proto.WHZGame)value, dest); break;
            // WHZWord has two separate piao enums, ePiaoTypeNW and ePiaoTypePS, at keys 142 and
            // 143. Each is cast to its own exact type, so the same boxed enum cannot be sent to
            // both keys.
            case 134: Write((Proto.WHZGame.eWHZHuType)value, dest); break;
            case 135: Write((Proto.WHZGame.WHZBadCards)value, dest); break;
            case 136: Write((Proto.WHZGame.WHZChiWords)value, dest); break;
            case 137: Write((Proto.WHZGame.WHZFangZi)value, dest); break;
            case 138: Write((Proto.WHZGame.WHZHuData)value, dest); break;
            case 139: Write((Proto.WHZGame.WHZResult)value, dest); break;
            // DeskBreak nested in ZPDesk is a different type from the top-level C2SDeskBreak at
            // key 8 and EventDeskBreak at key 45. Each of the three has its own key and overload.
            case 140: Write((Proto.WHZGame.WHZResultPlayer)value, dest); break;
            case 141: Write((Proto.WHZGame.WHZWord)value, dest); break;
            case 142: Write((Proto.WHZGame.WHZWord.ePiaoTypeNW)value, dest); break;
            case 143: Write((Proto.WHZGame.WHZWord.ePiaoTypePS)value, dest); break;
            case 144: Write((Proto.WHZGame.WHZWord.whzWordType)value, dest); break;
            case 145: Write((Proto.WHZHuxi)value, dest); break;
            case 146: Write((Proto.WHZOption)value, dest); break;
            case 147: Write((Proto.ZPDesk)value, dest); break;
            case 148: Write((Proto.ZPDesk.DeskBreak)value, dest); break;
            case 149: Write((Proto.ZPPlayer)value, dest); break;
            case 150: Write((Proto.ZZMJGame)value, dest); break;
            case 151: Write((Proto.ZZMJGame.eZZMJHuType)value, dest); break;
            // Key 160, ZZMJOption, is the highest key handled. Any larger key falls out of the
            // switch and is silently ignored, as described for the switch above.
            case 152: Write((Proto.ZZMJGame.ZZMJFangZi)value, dest); break;
            case 153: Write((Proto.ZZMJGame.ZZMJHuData)value, dest); break;
            case 154: Write((Proto.ZZMJGame.ZZMJOutCards)value, dest); break;
            case 155: Write((Proto.ZZMJGame.ZZMJResult)value, dest); break;
            case 156: Write((Proto.ZZMJGame.ZZMJResultPlayer)value, dest); break;
            case 157: Write((Proto.ZZMJGame.ZZMJWord)value, dest); break;
            case 158: Write((Proto.ZZMJGame.ZZMJWord.eGangType)value, dest); break;
            case 159: Write((Proto.ZZMJGame.ZZMJWord.eWordType)value, dest); break;
            case 160: Write((Proto.ZZMJOption)value, dest); break;
        }
    }
}
