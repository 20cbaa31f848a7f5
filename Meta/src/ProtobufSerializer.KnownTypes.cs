/*
 * Builds a fixed, process-wide lookup from each Proto message and enum type to a distinct integer,
 * for the ProtobufSerializer type model to consult. The static constructor fills the dictionary
 * once, before the class is first used, with 161 entries numbered 0 through 160 with no gaps.
 * Nothing in this class changes the dictionary afterwards. Nested types such as
 * Proto.BattleAction.CardInfo and enums such as Proto.C2SLogin.SexType get their own numbers
 * alongside top-level messages. A lookup returns the number assigned here, and a type that is not
 * listed has no entry at all.
 */
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Keys are Type objects matched by type identity, so a derived type of a listed type is a
    /// separate key and finds nothing. The initial capacity of 161 equals the number of Add calls
    /// below, so filling the dictionary never forces it to grow. Adding a type means raising this
    /// figure to keep that true. Being static readonly fixes the reference but does not lock the
    /// contents, and the one instance is shared by every ProtobufSerializer.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>(161);

    /// <summary>
    /// The runtime runs this once, thread-safely, before any static member is accessed or any
    /// instance is created. Dictionary.Add throws ArgumentException on a repeated key. An exception
    /// here becomes a TypeInitializationException that leaves ProtobufSerializer unusable for the
    /// rest of the process, so each typeof below must appear only once.
    /// </summary>
    static ProtobufSerializer()
    {
        // Numbers follow insertion order and start at zero: Battle is 0 and BattleAction is 1.
        // BattleAction's nested CardInfo is 2, placed between its parent and BattleResult at 3.
        // Values must stay unique as well as keys, since Add checks only keys and two types
        // sharing a number would not be caught here.
        knownTypes.Add(typeof(Proto.Battle), 0);
        knownTypes.Add(typeof(Proto.BattleAction), 1);
        knownTypes.Add(typeof(Proto.BattleAction.CardInfo), 2);
        knownTypes.Add(typeof(Proto.BattleResult), 3);
        knownTypes.Add(typeof(Proto.C2SBattleDetail), 4);
        knownTypes.Add(typeof(Proto.C2SBattleResult), 5);
        knownTypes.Add(typeof(Proto.C2SCreateHall), 6);
        knownTypes.Add(typeof(Proto.C2SCreateRoom), 7);
        knownTypes.Add(typeof(Proto.C2SDeskBreak), 8);
        knownTypes.Add(typeof(Proto.C2SInteraction), 9);
        knownTypes.Add(typeof(Proto.C2SJoinHall), 10);
        knownTypes.Add(typeof(Proto.C2SJoinRoom), 11);
        knownTypes.Add(typeof(Proto.C2SLHQChiGroup), 12);
        knownTypes.Add(typeof(Proto.C2SLHQKaiPao), 13);
        knownTypes.Add(typeof(Proto.C2SLHQOutCard), 14);
        knownTypes.Add(typeof(Proto.C2SLogin), 15);
        // SexType is an enum nested in C2SLogin, and enums are numbered in the same sequence as
        // messages, so a number alone does not tell a message from an enum.
        knownTypes.Add(typeof(Proto.C2SLogin.SexType), 16);
        knownTypes.Add(typeof(Proto.C2SMJOutCard), 17);
        knownTypes.Add(typeof(Proto.C2SPHZChiGroup), 18);
        knownTypes.Add(typeof(Proto.C2SPHZOutCard), 19);
        knownTypes.Add(typeof(Proto.C2SWHZChiGroup), 20);
        knownTypes.Add(typeof(Proto.C2SWHZOutCard), 21);
        knownTypes.Add(typeof(Proto.C2SWHZPiao), 22);
        knownTypes.Add(typeof(Proto.C2SWHZQin), 23);
        knownTypes.Add(typeof(Proto.C2SWUFUTip), 24);
        knownTypes.Add(typeof(Proto.CSMJGame), 25);
        knownTypes.Add(typeof(Proto.CSMJGame.CSMJChiWords), 26);
        knownTypes.Add(typeof(Proto.CSMJGame.CSMJFangZi), 27);
        knownTypes.Add(typeof(Proto.CSMJGame.CSMJHuData), 28);
        knownTypes.Add(typeof(Proto.CSMJGame.CSMJOutCards), 29);
        knownTypes.Add(typeof(Proto.CSMJGame.CSMJResult), 30);
        knownTypes.Add(typeof(Proto.CSMJGame.CSMJResultPlayer), 31);
        knownTypes.Add(typeof(Proto.CSMJGame.CSMJWord), 32);
        // Both eGangType and eWordType sit two levels deep under CSMJGame.CSMJWord. The Type key
        // keeps them apart from the like-named ZZMJGame.ZZMJWord enums at 158 and 159.
        knownTypes.Add(typeof(Proto.CSMJGame.CSMJWord.eGangType), 33);
        knownTypes.Add(typeof(Proto.CSMJGame.CSMJWord.eWordType), 34);
        knownTypes.Add(typeof(Proto.CSMJGame.eCSMJHuType), 35);
        knownTypes.Add(typeof(Proto.CSMJOption), 36);
        // The entries run alphabetically by full name, ignoring case. That is why the lowercase
        // dicCode, eInterActionType and evCode sit between CSMJOption and EventCSMJChiCard rather
        // than after all the capitalized names.
        knownTypes.Add(typeof(Proto.dicCode), 37);
        knownTypes.Add(typeof(Proto.eInterActionType), 38);
        knownTypes.Add(typeof(Proto.evCode), 39);
        knownTypes.Add(typeof(Proto.EventCSMJChiCard), 40);
        knownTypes.Add(typeof(Proto.EventCSMJGang), 41);
        knownTypes.Add(typeof(Proto.EventCSMJHuCard), 42);
        knownTypes.Add(typeof(Proto.EventCSMJPengCard), 43);
        knownTypes.Add(typeof(Proto.EventCSMJPengGangTip), 44);
        knownTypes.Add(typeof(Proto.EventDeskBreak), 45);
        knownTypes.Add(typeof(Proto.EventDingShen), 46);
        knownTypes.Add(typeof(Proto.EventInteraction), 47);
        knownTypes.Add(typeof(Proto.EventLHQBadCard), 48);
        knownTypes.Add(typeof(Proto.EventLHQChiCard), 49);
        knownTypes.Add(typeof(Proto.EventLHQHuCard), 50);
        knownTypes.Add(typeof(Proto.EventLHQPao), 51);
        knownTypes.Add(typeof(Proto.EventLHQPengCard), 52);
        knownTypes.Add(typeof(Proto.EventLHQPengChiTip), 53);
        knownTypes.Add(typeof(Proto.EventLHQTi), 54);
        knownTypes.Add(typeof(Proto.EventLHQWei), 55);
        knownTypes.Add(typeof(Proto.EventMessage), 56);
        knownTypes.Add(typeof(Proto.EventOutCard), 57);
        knownTypes.Add(typeof(Proto.EventOutHint), 58);
        knownTypes.Add(typeof(Proto.EventPHZBadCard), 59);
        knownTypes.Add(typeof(Proto.EventPHZChiCard), 60);
        knownTypes.Add(typeof(Proto.EventPHZHuCard), 61);
        knownTypes.Add(typeof(Proto.EventPHZPao), 62);
        knownTypes.Add(typeof(Proto.EventPHZPengCard), 63);
        knownTypes.Add(typeof(Proto.EventPHZPengChiTip), 64);
        knownTypes.Add(typeof(Proto.EventPHZTi), 65);
        knownTypes.Add(typeof(Proto.EventPHZWei), 66);
        knownTypes.Add(typeof(Proto.EventPlayerEnter), 67);
        knownTypes.Add(typeof(Proto.EventPlayerLeave), 68);
        knownTypes.Add(typeof(Proto.EventPlayerReady), 69);
        knownTypes.Add(typeof(Proto.EventPlayerState), 70);
        knownTypes.Add(typeof(Proto.EventRefreshCard), 71);
        knownTypes.Add(typeof(Proto.EventSendCards), 72);
        knownTypes.Add(typeof(Proto.EventTakeCard), 73);
        knownTypes.Add(typeof(Proto.EventTip), 74);
        knownTypes.Add(typeof(Proto.EventTurn), 75);
        knownTypes.Add(typeof(Proto.EventWHZBadCard), 76);
        knownTypes.Add(typeof(Proto.EventWHZChiCard), 77);
        knownTypes.Add(typeof(Proto.EventWHZHuCard), 78);
        knownTypes.Add(typeof(Proto.EventWHZPengCard), 79);
        knownTypes.Add(typeof(Proto.EventWHZPiao), 80);
        knownTypes.Add(typeof(Proto.EventWHZQin), 81);
        knownTypes.Add(typeof(Proto.EventWHZWai), 82);
        knownTypes.Add(typeof(Proto.EventWUFUTip), 83);
        knownTypes.Add(typeof(Proto.EventZhongShen), 84);
        knownTypes.Add(typeof(Proto.EventZPResult), 85);
        knownTypes.Add(typeof(Proto.EventZZMJGang), 86);
        knownTypes.Add(typeof(Proto.EventZZMJHuCard), 87);
        knownTypes.Add(typeof(Proto.EventZZMJPengCard), 88);
        knownTypes.Add(typeof(Proto.EventZZMJPengGangHuTip), 89);
        knownTypes.Add(typeof(Proto.gameResultType), 90);
        knownTypes.Add(typeof(Proto.gameType), 91);
        knownTypes.Add(typeof(Proto.LHQGame), 92);
        knownTypes.Add(typeof(Proto.LHQGame.eLHQHuType), 93);
        knownTypes.Add(typeof(Proto.LHQGame.LHQBadCards), 94);
        knownTypes.Add(typeof(Proto.LHQGame.LHQChiWords), 95);
        knownTypes.Add(typeof(Proto.LHQGame.LHQFangZi), 96);
        knownTypes.Add(typeof(Proto.LHQGame.LHQHuData), 97);
        knownTypes.Add(typeof(Proto.LHQGame.LHQResult), 98);
        knownTypes.Add(typeof(Proto.LHQGame.LHQResultPlayer), 99);
        knownTypes.Add(typeof(Proto.LHQGame.LHQWord), 100);
        // LHQGame.LHQWord.ePaoType and PHZGame.PHZWord.ePaoType (118) share a simple name but are
        // different types, so they are different keys with different numbers.
        knownTypes.Add(typeof(Proto.LHQGame.LHQWord.ePaoType), 101);
        knownTypes.Add(typeof(Proto.LHQGame.LHQWord.lhqWordType), 102);
        knownTypes.Add(typeof(Proto.LHQHuxi), 103);
        knownTypes.Add(typeof(Proto.LHQOption), 104);
        knownTypes.Add(typeof(Proto.MJScore), 105);
        knownTypes.Add(typeof(Proto.onlineState), 106);
        knownTypes.Add(typeof(Proto.opCode), 107);
        knownTypes.Add(typeof(Proto.PHZGame), 108);
        knownTypes.Add(typeof(Proto.PHZGame.ePHZHuType), 109);
        knownTypes.Add(typeof(Proto.PHZGame.PHZBadCards), 110);
        knownTypes.Add(typeof(Proto.PHZGame.PHZChiWords), 111);
        knownTypes.Add(typeof(Proto.PHZGame.PHZFangZi), 112);
        knownTypes.Add(typeof(Proto.PHZGame.PHZHuData), 113);
        knownTypes.Add(typeof(Proto.PHZGame.PHZLogicTip), 114);
        knownTypes.Add(typeof(Proto.PHZGame.PHZResult), 115);
        knownTypes.Add(typeof(Proto.PHZGame.PHZResultPlayer), 116);
        knownTypes.Add(typeof(Proto.PHZGame.PHZWord), 117);
        knownTypes.Add(typeof(Proto.PHZGame.PHZWord.ePaoType), 118);
        knownTypes.Add(typeof(Proto.PHZGame.PHZWord.phzWordType), 119);
        knownTypes.Add(typeof(Proto.PHZHuxi), 120);
        knownTypes.Add(typeof(Proto.PHZOption), 121);
        knownTypes.Add(typeof(Proto.PlayerScore), 122);
        knownTypes.Add(typeof(Proto.RoundBack), 123);
        knownTypes.Add(typeof(Proto.S2CBattleDetail), 124);
        knownTypes.Add(typeof(Proto.S2CBattleResult), 125);
        knownTypes.Add(typeof(Proto.S2CBattles), 126);
        knownTypes.Add(typeof(Proto.S2CCreateHall), 127);
        knownTypes.Add(typeof(Proto.S2CCreateRoom), 128);
        knownTypes.Add(typeof(Proto.S2CJoinHall), 129);
        knownTypes.Add(typeof(Proto.S2CJoinRoom), 130);
        knownTypes.Add(typeof(Proto.S2CLogin), 131);
        knownTypes.Add(typeof(Proto.S2CSystemMessage), 132);
        knownTypes.Add(typeof(Proto.WHZGame), 133);
        knownTypes.Add(typeof(Proto.WHZGame.eWHZHuType), 134);
        knownTypes.Add(typeof(Proto.WHZGame.WHZBadCards), 135);
        knownTypes.Add(typeof(Proto.WHZGame.WHZChiWords), 136);
        knownTypes.Add(typeof(Proto.WHZGame.WHZFangZi), 137);
        knownTypes.Add(typeof(Proto.WHZGame.WHZHuData), 138);
        knownTypes.Add(typeof(Proto.WHZGame.WHZResult), 139);
        knownTypes.Add(typeof(Proto.WHZGame.WHZResultPlayer), 140);
        knownTypes.Add(typeof(Proto.WHZGame.WHZWord), 141);
        // ePiaoTypeNW and ePiaoTypePS are two separate enums nested in WHZWord and take the
        // consecutive numbers 142 and 143.
        knownTypes.Add(typeof(Proto.WHZGame.WHZWord.ePiaoTypeNW), 142);
        knownTypes.Add(typeof(Proto.WHZGame.WHZWord.ePiaoTypePS), 143);
        knownTypes.Add(typeof(Proto.WHZGame.WHZWord.whzWordType), 144);
        knownTypes.Add(typeof(Proto.WHZHuxi), 145);
        knownTypes.Add(typeof(Proto.WHZOption), 146);
        knownTypes.Add(typeof(Proto.ZPDesk), 147);
        knownTypes.Add(typeof(Proto.ZPDesk.DeskBreak), 148);
        knownTypes.Add(typeof(Proto.ZPPlayer), 149);
        knownTypes.Add(typeof(Proto.ZZMJGame), 150);
        knownTypes.Add(typeof(Proto.ZZMJGame.eZZMJHuType), 151);
        knownTypes.Add(typeof(Proto.ZZMJGame.ZZMJFangZi), 152);
        knownTypes.Add(typeof(Proto.ZZMJGame.ZZMJHuData), 153);
        knownTypes.Add(typeof(Proto.ZZMJGame.ZZMJOutCards), 154);
        knownTypes.Add(typeof(Proto.ZZMJGame.ZZMJResult), 155);
        knownTypes.Add(typeof(Proto.ZZMJGame.ZZMJResultPlayer), 156);
        knownTypes.Add(typeof(Proto.ZZMJGame.ZZMJWord), 157);
        knownTypes.Add(typeof(Proto.ZZMJGame.ZZMJWord.eGangType), 158);
        knownTypes.Add(typeof(Proto.ZZMJGame.ZZMJWord.eWordType), 159);
        // ZZMJOption is the last entry at 160, the 161st Add, which matches the capacity passed to
        // the dictionary. A new type inserted earlier in the alphabetical order would shift every
        // later number up by one, changing what a lookup returns for each of those types.
        knownTypes.Add(typeof(Proto.ZZMJOption), 160);
    }
}
