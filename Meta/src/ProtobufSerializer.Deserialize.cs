public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Takes a key naming one of this model's types, the existing value for it (or null), and the
	/// reader positioned at the data. The switch maps the key to a concrete type and casts value to
	/// it, so the compiler binds the matching strongly typed Read overload. That overload's result
	/// is returned as object. The key-to-type pairs are fixed here, so moving a type to another key
	/// changes what every caller passing that key gets back.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source) {
		// Keys run without gaps from 0 to 160, one case each, and every case is a single return.
		// No case falls through into another, and none shares state with the rest.
		switch (key) {
			// Message cases cast value directly. An instance of the right type is passed to Read
			// together with the reader. An object of any other type makes the cast throw
			// InvalidCastException before Read runs. For example, key 0 with a Battle instance
			// calls Read(thatBattle, source).
			case 0 : return Read((global::Proto.Battle) value, source);
			case 1 : return Read((global::Proto.BattleAction) value, source);
			// Nested types such as BattleAction.CardInfo get a key of their own, separate from the
			// enclosing BattleAction at key 1. Passing key 1 for CardInfo data would bind the
			// wrong overload, and a non-null CardInfo value would fail the cast.
			case 2 : return Read((global::Proto.BattleAction.CardInfo) value, source);
			case 3 : return Read((global::Proto.BattleResult) value, source);
			case 4 : return Read((global::Proto.C2SBattleDetail) value, source);
			case 5 : return Read((global::Proto.C2SBattleResult) value, source);
			case 6 : return Read((global::Proto.C2SCreateHall) value, source);
			case 7 : return Read((global::Proto.C2SCreateRoom) value, source);
			case 8 : return Read((global::Proto.C2SDeskBreak) value, source);
			case 9 : return Read((global::Proto.C2SInteraction) value, source);
			case 10 : return Read((global::Proto.C2SJoinHall) value, source);
			case 11 : return Read((global::Proto.C2SJoinRoom) value, source);
			case 12 : return Read((global::Proto.C2SLHQChiGroup) value, source);
			case 13 : return Read((global::Proto.C2SLHQKaiPao) value, source);
			case 14 : return Read((global::Proto.C2SLHQOutCard) value, source);
			case 15 : return Read((global::Proto.C2SLogin) value, source);
			// Enum cases need the null guard because unboxing a null object to a value type throws
			// NullReferenceException. With value null this case passes default(SexType), the zero
			// value. A boxed SexType is unboxed as it is. The enum that Read returns is boxed
			// again on the way out.
			case 16 : return Read(value == null ? default(global::Proto.C2SLogin.SexType) : (global::Proto.C2SLogin.SexType) value, source);
			case 17 : return Read((global::Proto.C2SMJOutCard) value, source);
			case 18 : return Read((global::Proto.C2SPHZChiGroup) value, source);
			case 19 : return Read((global::Proto.C2SPHZOutCard) value, source);
			case 20 : return Read((global::Proto.C2SWHZChiGroup) value, source);
			case 21 : return Read((global::Proto.C2SWHZOutCard) value, source);
			case 22 : return Read((global::Proto.C2SWHZPiao) value, source);
			case 23 : return Read((global::Proto.C2SWHZQin) value, source);
			case 24 : return Read((global::Proto.C2SWUFUTip) value, source);
			// Keys 25 to 35 cover CSMJGame and the types nested in it, including the two enums
			// nested two levels deep under CSMJWord at 33 and 34.
			case 25 : return Read((global::Proto.CSMJGame) value, source);
			case 26 : return Read((global::Proto.CSMJGame.CSMJChiWords) value, source);
			case 27 : return Read((global::Proto.CSMJGame.CSMJFangZi) value, source);
			case 28 : return Read((global::Proto.CSMJGame.CSMJHuData) value, source);
			case 29 : return Read((global::Proto.CSMJGame.CSMJOutCards) value, source);
			case 30 : return Read((global::Proto.CSMJGame.CSMJResult) value, source);
			case 31 : return Read((global::Proto.CSMJGame.CSMJResultPlayer) value, source);
			case 32 : return Read((global::Proto.CSMJGame.CSMJWord) value, source);
			case 33 : return Read(value == null ? default(global::Proto.CSMJGame.CSMJWord.eGangType) : (global::Proto.CSMJGame.CSMJWord.eGangType) value, source);
			case 34 : return Read(value == null ? default(global::Proto.CSMJGame.CSMJWord.eWordType) : (global::Proto.CSMJGame.CSMJWord.eWordType) value, source);
			// Unlike the later game groups, CSMJ puts its eCSMJHuType enum last, after the word
			// enums. Its group therefore ends on an enum rather than on a message.
			case 35 : return Read(value == null ? default(global::Proto.CSMJGame.eCSMJHuType) : (global::Proto.CSMJGame.eCSMJHuType) value, source);
			case 36 : return Read((global::Proto.CSMJOption) value, source);
			// dicCode, eInterActionType and evCode at keys 37 to 39 are top-level enums and take
			// the same null-to-default path as the nested ones.
			case 37 : return Read(value == null ? default(global::Proto.dicCode) : (global::Proto.dicCode) value, source);
			case 38 : return Read(value == null ? default(global::Proto.eInterActionType) : (global::Proto.eInterActionType) value, source);
			case 39 : return Read(value == null ? default(global::Proto.evCode) : (global::Proto.evCode) value, source);
			// The Event types from key 40 to 89 all take the direct cast, so none of them gets the
			// null-to-default substitution that the enum cases use.
			case 40 : return Read((global::Proto.EventCSMJChiCard) value, source);
			case 41 : return Read((global::Proto.EventCSMJGang) value, source);
			case 42 : return Read((global::Proto.EventCSMJHuCard) value, source);
			case 43 : return Read((global::Proto.EventCSMJPengCard) value, source);
			case 44 : return Read((global::Proto.EventCSMJPengGangTip) value, source);
			case 45 : return Read((global::Proto.EventDeskBreak) value, source);
			case 46 : return Read((global::Proto.EventDingShen) value, source);
			case 47 : return Read((global::Proto.EventInteraction) value, source);
			case 48 : return Read((global::Proto.EventLHQBadCard) value, source);
			case 49 : return Read((global::Proto.EventLHQChiCard) value, source);
			case 50 : return Read((global::Proto.EventLHQHuCard) value, source);
			case 51 : return Read((global::Proto.EventLHQPao) value, source);
			case 52 : return Read((global::Proto.EventLHQPengCard) value, source);
			case 53 : return Read((global::Proto.EventLHQPengChiTip) value, source);
			case 54 : return Read((global::Proto.EventLHQTi) value, source);
			case 55 : return Read((global::Proto.EventLHQWei) value, source);
			case 56 : return Read((global::Proto.EventMessage) value, source);
			case 57 : return Read((global::Proto.EventOutCard) value, source);
			case 58 : return Read((global::Proto.EventOutHint) value, source);
			case 59 : return Read((global::Proto.EventPHZBadCard) value, source);
			case 60 : return Read((global::Proto.EventPHZChiCard) value, source);
			case 61 : return Read((global::Proto.EventPHZHuCard) value, source);
			case 62 : return Read((global::Proto.EventPHZPao) value, source);
			case 63 : return Read((global::Proto.EventPHZPengCard) value, source);
			case 64 : return Read((global::Proto.EventPHZPengChiTip) value, source);
			case 65 : return Read((global::Proto.EventPHZTi) value, source);
			case 66 : return Read((global::Proto.EventPHZWei) value, source);
			case 67 : return Read((global::Proto.EventPlayerEnter) value, source);
			case 68 : return Read((global::Proto.EventPlayerLeave) value, source);
			case 69 : return Read((global::Proto.EventPlayerReady) value, source);
			case 70 : return Read((global::Proto.EventPlayerState) value, source);
			case 71 : return Read((global::Proto.EventRefreshCard) value, source);
			case 72 : return Read((global::Proto.EventSendCards) value, source);
			case 73 : return Read((global::Proto.EventTakeCard) value, source);
			case 74 : return Read((global::Proto.EventTip) value, source);
			case 75 : return Read((global::Proto.EventTurn) value, source);
			case 76 : return Read((global::Proto.EventWHZBadCard) value, source);
			case 77 : return Read((global::Proto.EventWHZChiCard) value, source);
			case 78 : return Read((global::Proto.EventWHZHuCard) value, source);
			case 79 : return Read((global::Proto.EventWHZPengCard) value, source);
			case 80 : return Read((global::Proto.EventWHZPiao) value, source);
			case 81 : return Read((global::Proto.EventWHZQin) value, source);
			case 82 : return Read((global::Proto.EventWHZWai) value, source);
			case 83 : return Read((global::Proto.EventWUFUTip) value, source);
			case 84 : return Read((global::Proto.EventZhongShen) value, source);
			case 85 : return Read((global::Proto.EventZPResult) value, source);
			case 86 : return Read((global::Proto.EventZZMJGang) value, source);
			case 87 : return Read((global::Proto.EventZZMJHuCard) value, source);
			case 88 : return Read((global::Proto.EventZZMJPengCard) value, source);
			case 89 : return Read((global::Proto.EventZZMJPengGangHuTip) value, source);
			// Keys 90 and 91 are enums. For example, key 91 with value null reads into
			// default(gameType), and with a boxed gameType it reads into that value.
			case 90 : return Read(value == null ? default(global::Proto.gameResultType) : (global::Proto.gameResultType) value, source);
			case 91 : return Read(value == null ? default(global::Proto.gameType) : (global::Proto.gameType) value, source);
			case 92 : return Read((global::Proto.LHQGame) value, source);
			// The LHQ, PHZ, WHZ and ZZMJ groups share one layout: the game type, then its
			// eXXHuType enum right after it, then its nested messages. The word enums follow the
			// word message. Example for LHQ: LHQGame 92, eLHQHuType 93, LHQWord 100, then its
			// enums at 101 and 102.
			case 93 : return Read(value == null ? default(global::Proto.LHQGame.eLHQHuType) : (global::Proto.LHQGame.eLHQHuType) value, source);
			case 94 : return Read((global::Proto.LHQGame.LHQBadCards) value, source);
			case 95 : return Read((global::Proto.LHQGame.LHQChiWords) value, source);
			case 96 : return Read((global::Proto.LHQGame.LHQFangZi) value, source);
			case 97 : return Read((global::Proto.LHQGame.LHQHuData) value, source);
			case 98 : return Read((global::Proto.LHQGame.LHQResult) value, source);
			case 99 : return Read((global::Proto.LHQGame.LHQResultPlayer) value, source);
			case 100 : return Read((global::Proto.LHQGame.LHQWord) value, source);
			case 101 : return Read(value == null ? default(global::Proto.LHQGame.LHQWord.ePaoType) : (global::Proto.LHQGame.LHQWord.ePaoType) value, source);
			case 102 : return Read(value == null ? default(global::Proto.LHQGame.LHQWord.lhqWordType) : (global::Proto.LHQGame.LHQWord.lhqWordType) value, source);
			case 103 : return Read((global::Proto.LHQHuxi) value, source);
			case 104 : return Read((global::Proto.LHQOption) value, source);
			case 105 : return Read((global::Proto.MJScore) value, source);
			case 106 : return Read(value == null ? default(global::Proto.onlineState) : (global::Proto.onlineState) value, source);
			case 107 : return Read(value == null ? default(global::Proto.opCode) : (global::Proto.opCode) value, source);
			// The PHZ group follows the same layout at 108 to 119. It adds PHZLogicTip at 114,
			// which has no counterpart in the LHQ group, so PHZ keys do not line up one-for-one
			// with LHQ keys.
			case 108 : return Read((global::Proto.PHZGame) value, source);
			case 109 : return Read(value == null ? default(global::Proto.PHZGame.ePHZHuType) : (global::Proto.PHZGame.ePHZHuType) value, source);
			case 110 : return Read((global::Proto.PHZGame.PHZBadCards) value, source);
			case 111 : return Read((global::Proto.PHZGame.PHZChiWords) value, source);
			case 112 : return Read((global::Proto.PHZGame.PHZFangZi) value, source);
			case 113 : return Read((global::Proto.PHZGame.PHZHuData) value, source);
			case 114 : return Read((global::Proto.PHZGame.PHZLogicTip) value, source);
			case 115 : return Read((global::Proto.PHZGame.PHZResult) value, source);
			case 116 : return Read((global::Proto.PHZGame.PHZResultPlayer) value, source);
			case 117 : return Read((global::Proto.PHZGame.PHZWord) value, source);
			case 118 : return Read(value == null ? default(global::Proto.PHZGame.PHZWord.ePaoType) : (global::Proto.PHZGame.PHZWord.ePaoType) value, source);
			case 119 : return Read(value == null ? default(global::Proto.PHZGame.PHZWord.phzWordType) : (global::Proto.PHZGame.PHZWord.phzWordType) value, source);
			case 120 : return Read((global::Proto.PHZHuxi) value, source);
			case 121 : return Read((global::Proto.PHZOption) value, source);
			case 122 : return Read((global::Proto.PlayerScore) value, source);
			case 123 : return Read((global::Proto.RoundBack) value, source);
			case 124 : return Read((global::Proto.S2CBattleDetail) value, source);
			case 125 : return Read((global::Proto.S2CBattleResult) value, source);
			// The S2C messages at 124 to 132 answer several C2S requests at 4 to 15, but each
			// direction has its own key and overload. Swapping keys 5 and 125 would make a
			// non-null C2SBattleResult value fail its cast to S2CBattleResult.
			case 126 : return Read((global::Proto.S2CBattles) value, source);
			case 127 : return Read((global::Proto.S2CCreateHall) value, source);
			case 128 : return Read((global::Proto.S2CCreateRoom) value, source);
			case 129 : return Read((global::Proto.S2CJoinHall) value, source);
			case 130 : return Read((global::Proto.S2CJoinRoom) value, source);
			case 131 : return Read((global::Proto.S2CLogin) value, source);
			case 132 : return Read((global::Proto.S2CSystemMessage) value, source);
			case 133 : return Read((global::Proto.WHZGame) value, source);
			case 134 : return Read(value == null ? default(global::Proto.WHZGame.eWHZHuType) : (global::Proto.WHZGame.eWHZHuType) value, source);
			case 135 : return Read((global::Proto.WHZGame.WHZBadCards) value, source);
			case 136 : return Read((global::Proto.WHZGame.WHZChiWords) value, source);
			case 137 : return Read((global::Proto.WHZGame.WHZFangZi) value, source);
			case 138 : return Read((global::Proto.WHZGame.WHZHuData) value, source);
			case 139 : return Read((global::Proto.WHZGame.WHZResult) value, source);
			case 140 : return Read((global::Proto.WHZGame.WHZResultPlayer) value, source);
			case 141 : return Read((global::Proto.WHZGame.WHZWord) value, source);
			// WHZWord has three nested enums at 142 to 144, one more than the word types of the
			// other groups.
			case 142 : return Read(value == null ? default(global::Proto.WHZGame.WHZWord.ePiaoTypeNW) : (global::Proto.WHZGame.WHZWord.ePiaoTypeNW) value, source);
			case 143 : return Read(value == null ? default(global::Proto.WHZGame.WHZWord.ePiaoTypePS) : (global::Proto.WHZGame.WHZWord.ePiaoTypePS) value, source);
			case 144 : return Read(value == null ? default(global::Proto.WHZGame.WHZWord.whzWordType) : (global::Proto.WHZGame.WHZWord.whzWordType) value, source);
			case 145 : return Read((global::Proto.WHZHuxi) value, source);
			case 146 : return Read((global::Proto.WHZOption) value, source);
			case 147 : return Read((global::Proto.ZPDesk) value, source);
			// ZPDesk.DeskBreak at 148 is a distinct type from the top-level C2SDeskBreak and
			// EventDeskBreak at keys 8 and 45, so each one reads through its own overload and
			// cannot be passed under another's key.
			case 148 : return Read((global::Proto.ZPDesk.DeskBreak) value, source);
			case 149 : return Read((global::Proto.ZPPlayer) value, source);
			case 150 : return Read((global::Proto.ZZMJGame) value, source);
			case 151 : return Read(value == null ? default(global::Proto.ZZMJGame.eZZMJHuType) : (global::Proto.ZZMJGame.eZZMJHuType) value, source);
			case 152 : return Read((global::Proto.ZZMJGame.ZZMJFangZi) value, source);
			case 153 : return Read((global::Proto.ZZMJGame.ZZMJHuData) value, source);
			case 154 : return Read((global::Proto.ZZMJGame.ZZMJOutCards) value, source);
			case 155 : return Read((global::Proto.ZZMJGame.ZZMJResult) value, source);
			case 156 : return Read((global::Proto.ZZMJGame.ZZMJResultPlayer) value, source);
			case 157 : return Read((global::Proto.ZZMJGame.ZZMJWord) value, source);
			case 158 : return Read(value == null ? default(global::Proto.ZZMJGame.ZZMJWord.eGangType) : (global::Proto.ZZMJGame.ZZMJWord.eGangType) value, source);
			case 159 : return Read(value == null ? default(global::Proto.ZZMJGame.ZZMJWord.eWordType) : (global::Proto.ZZMJGame.ZZMJWord.eWordType) value, source);
			// ZZMJOption at 160 is the highest key handled. A new type added after it would take
			// 161, and key 161 needs a case here or it falls through to the null return.
			case 160 : return Read((global::Proto.ZZMJOption) value, source);
		}
		// Any key outside 0 to 160, including a negative one, leaves the switch and returns null
		// without reading from source. The caller gets no object, and the reader stays where it
		// was.
		return null;
	}
}
