/*
 * Protobuf enum contracts shared with the server. For each attributed member the ProtoEnum Value
 * is the number written on the wire and matches its C# value, while the Name is the schema name.
 * Members without a ProtoEnum attribute are C# aliases of an existing value: they add no wire
 * number, and decoding can never produce a value they alone represent. Values are not always
 * contiguous or listed in numeric order, so code should compare members, not positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Proto {
    /// <summary>
    /// Three categories numbered 101, 102 and 103, with no zero member.
    /// </summary>
    [ProtoContract(Name = @"dicCode")]
    public enum dicCode {
        /// <summary>
        /// A field of this type left at default(dicCode) holds 0, which has no name here.
        /// </summary>
        [ProtoEnum(Name = @"broad_msg", Value = 101)] broad_msg = 101,
        [ProtoEnum(Name = @"sys_msg", Value = 102)] sys_msg = 102,
        [ProtoEnum(Name = @"usr_msg", Value = 103)] usr_msg = 103,
    }

    /// <summary>
    /// Interaction kinds numbered 0 to 4.
    /// </summary>
    [ProtoContract(Name = @"eInterActionType")]
    public enum eInterActionType {
        /// <summary>
        /// 0 is the protobuf default for this enum; EventInteraction uses the alias SystemSound for
        /// it.
        /// </summary>
        [ProtoEnum(Name = @"eInterActionType_None", Value = 0)] eInterActionType_None = 0,
        [ProtoEnum(Name = @"eInterActionType_Word", Value = 1)] eInterActionType_Word = 1,
        [ProtoEnum(Name = @"eInterActionType_BiaoQing", Value = 2)] eInterActionType_BiaoQing = 2,
        [ProtoEnum(Name = @"eInterActionType_Voice", Value = 3)] eInterActionType_Voice = 3,
        /// <summary>
        /// Flower, value 4, is the only kind with no short alias below.
        /// </summary>
        [ProtoEnum(Name = @"Interaction_Flower", Value = 4)] Interaction_Flower = 4,
        /// <summary>
        /// Four aliases: SystemSound is 0, Interaction_Word 1, Interaction_BQ 2 and
        /// Interaction_Sound 3. Each compares equal to its original, so either name works in a
        /// switch, but not both in the same switch.
        /// </summary>
        SystemSound = eInterActionType_None,
        Interaction_Word = eInterActionType_Word,
        Interaction_BQ = eInterActionType_BiaoQing,
        Interaction_Sound = eInterActionType_Voice,
    }

    /// <summary>
    /// Command numbers with gaps: 2–3, 20, 24, 31–37, 39–41, 52–62 and 71–199 have no member. A
    /// received number in a gap still decodes but matches no named case.
    /// </summary>
    [ProtoContract(Name = @"evCode")]
    public enum evCode {
        /// <summary>
        /// LoginCmd is 0, so it is also the default value of any field of this type.
        /// </summary>
        [ProtoEnum(Name = @"LoginCmd", Value = 0)] LoginCmd = 0,
        [ProtoEnum(Name = @"EnterCmd", Value = 1)] EnterCmd = 1,
        /// <summary>
        /// Enter2Cmd takes 4, skipping 2 and 3.
        /// </summary>
        [ProtoEnum(Name = @"Enter2Cmd", Value = 4)] Enter2Cmd = 4,
        [ProtoEnum(Name = @"GoChairCmd", Value = 5)] GoChairCmd = 5,
        [ProtoEnum(Name = @"ExitCmd", Value = 6)] ExitCmd = 6,
        [ProtoEnum(Name = @"DisbandCmd", Value = 7)] DisbandCmd = 7,
        [ProtoEnum(Name = @"ReadyCmd", Value = 8)] ReadyCmd = 8,
        [ProtoEnum(Name = @"CancelReadyCmd", Value = 9)] CancelReadyCmd = 9,
        [ProtoEnum(Name = @"ForbidGameCmd", Value = 10)] ForbidGameCmd = 10,
        [ProtoEnum(Name = @"VoteCmd", Value = 11)] VoteCmd = 11,
        [ProtoEnum(Name = @"HangupCmd", Value = 12)] HangupCmd = 12,
        [ProtoEnum(Name = @"chuai", Value = 13)] chuai = 13,
        [ProtoEnum(Name = @"VoiceCmd", Value = 14)] VoiceCmd = 14,
        [ProtoEnum(Name = @"StunCmd", Value = 15)] StunCmd = 15,
        [ProtoEnum(Name = @"InteractionCmd", Value = 16)] InteractionCmd = 16,
        [ProtoEnum(Name = @"InviteCode", Value = 17)] InviteCode = 17,
        [ProtoEnum(Name = @"InviteFriend", Value = 18)] InviteFriend = 18,
        [ProtoEnum(Name = @"UpdateGPS", Value = 19)] UpdateGPS = 19,
        /// <summary>
        /// FriendEnter takes 21, skipping 20.
        /// </summary>
        [ProtoEnum(Name = @"FriendEnter", Value = 21)] FriendEnter = 21,
        [ProtoEnum(Name = @"EmojChange", Value = 22)] EmojChange = 22,
        [ProtoEnum(Name = @"position", Value = 23)] position = 23,
        [ProtoEnum(Name = @"DismissCommonCmd", Value = 25)] DismissCommonCmd = 25,
        [ProtoEnum(Name = @"FriendInteraction", Value = 26)] FriendInteraction = 26,
        [ProtoEnum(Name = @"ShareCmd", Value = 27)] ShareCmd = 27,
        [ProtoEnum(Name = @"AutoEnter", Value = 28)] AutoEnter = 28,
        [ProtoEnum(Name = @"ReqPuke2", Value = 29)] ReqPuke2 = 29,
        [ProtoEnum(Name = @"Puke3", Value = 30)] Puke3 = 30,
        /// <summary>
        /// eGameCommand is 38, on its own between 30 and 42.
        /// </summary>
        [ProtoEnum(Name = @"eGameCommand", Value = 38)] eGameCommand = 38,
        [ProtoEnum(Name = @"RoundReport", Value = 42)] RoundReport = 42,
        [ProtoEnum(Name = @"RedirectGame", Value = 43)] RedirectGame = 43,
        [ProtoEnum(Name = @"SignIn", Value = 44)] SignIn = 44,
        [ProtoEnum(Name = @"QuXiao", Value = 45)] QuXiao = 45,
        [ProtoEnum(Name = @"Xiazhu", Value = 46)] Xiazhu = 46,
        [ProtoEnum(Name = @"OpenPai", Value = 47)] OpenPai = 47,
        [ProtoEnum(Name = @"OpBetNiu", Value = 48)] OpBetNiu = 48,
        [ProtoEnum(Name = @"BrandNiu", Value = 49)] BrandNiu = 49,
        [ProtoEnum(Name = @"LianZhuangNiu", Value = 50)] LianZhuangNiu = 50,
        [ProtoEnum(Name = @"TanZhaungNiu", Value = 51)] TanZhaungNiu = 51,
        /// <summary>
        /// DaQiang starts the run 63 to 70 that ends with ChatInfoCmd.
        /// </summary>
        [ProtoEnum(Name = @"DaQiang", Value = 63)] DaQiang = 63,
        [ProtoEnum(Name = @"BuQiang", Value = 64)] BuQiang = 64,
        [ProtoEnum(Name = @"Bezhuang", Value = 65)] Bezhuang = 65,
        [ProtoEnum(Name = @"FirstBenPao", Value = 66)] FirstBenPao = 66,
        [ProtoEnum(Name = @"FirstQiang", Value = 67)] FirstQiang = 67,
        [ProtoEnum(Name = @"SecondBenPao", Value = 68)] SecondBenPao = 68,
        [ProtoEnum(Name = @"SecondQiang", Value = 69)] SecondQiang = 69,
        [ProtoEnum(Name = @"ChatInfoCmd", Value = 70)] ChatInfoCmd = 70,
        /// <summary>
        /// 200 to 204 form one block whose names share the eCSMJ prefix.
        /// </summary>
        [ProtoEnum(Name = @"eCSMJGameExitFLCommand", Value = 200)] eCSMJGameExitFLCommand = 200,
        [ProtoEnum(Name = @"eCSMJForceExitCommand", Value = 201)] eCSMJForceExitCommand = 201,
        [ProtoEnum(Name = @"eCSMJDeskStopCommand", Value = 202)] eCSMJDeskStopCommand = 202,
        [ProtoEnum(Name = @"eCSMJDeskStopReplyCommand", Value = 203)] eCSMJDeskStopReplyCommand = 203,
        [ProtoEnum(Name = @"eCSMJDeskStopAlwaysCommand", Value = 204)] eCSMJDeskStopAlwaysCommand = 204,
        /// <summary>
        /// bet, 205, is the highest value in this enum.
        /// </summary>
        [ProtoEnum(Name = @"bet", Value = 205)] bet = 205,
    }

    /// <summary>
    /// Declares no members, so every value of this type, including its default 0, is unnamed.
    /// </summary>
    [ProtoContract(Name = @"opCode")]
    public enum opCode {
    }

    /// <summary>
    /// Server game identifiers. LoginController sends only PHZ, WHZ or LHQ. The list is not in
    /// numeric order: TDK, 14, comes before ZZMJ, 11.
    /// </summary>
    [ProtoContract(Name = @"gameType")]
    public enum gameType {
        /// <summary>
        /// PHZ is 0, the default, so a login request that asks for PHZ writes no gameType field at
        /// all.
        /// </summary>
        [ProtoEnum(Name = @"PHZ", Value = 0)] PHZ = 0,
        [ProtoEnum(Name = @"WHZ", Value = 1)] WHZ = 1,
        [ProtoEnum(Name = @"LHQ", Value = 2)] LHQ = 2,
        [ProtoEnum(Name = @"PDK", Value = 3)] PDK = 3,
        /// <summary>
        /// TDK, 14, is the largest value, even though it is listed before 11, 12 and 13.
        /// </summary>
        [ProtoEnum(Name = @"TDK", Value = 14)] TDK = 14,
        [ProtoEnum(Name = @"ZZMJ", Value = 11)] ZZMJ = 11,
        [ProtoEnum(Name = @"CSMJ", Value = 12)] CSMJ = 12,
        [ProtoEnum(Name = @"DPHZ13", Value = 13)] DPHZ13 = 13,
        /// <summary>
        /// PENGHUZI shares value 0 with PHZ and has no schema entry of its own.
        /// </summary>
        PENGHUZI = PHZ,
    }

    /// <summary>
    /// Result kinds 0 to 2; Normal, 0, is the default.
    /// </summary>
    [ProtoContract(Name = @"gameResultType")]
    public enum gameResultType {
        [ProtoEnum(Name = @"Normal", Value = 0)] Normal = 0,
        [ProtoEnum(Name = @"Huangzhuang", Value = 1)] Huangzhuang = 1,
        [ProtoEnum(Name = @"RoomBreak", Value = 2)] RoomBreak = 2,
    }

    /// <summary>
    /// Unknown is 0, the default used by EventPlayerState, and Offline is 1.
    /// </summary>
    [ProtoContract(Name = @"onlineState")]
    public enum onlineState {
        [ProtoEnum(Name = @"Unknown", Value = 0)] Unknown = 0,
        [ProtoEnum(Name = @"Offline", Value = 1)] Offline = 1,
    }
}
