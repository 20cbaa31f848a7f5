/*
 * Numeric codes that tag each frame sent through NetClient. Requests start at 1, server events at
 * 101 and game-specific events at 201, and each group counts up by one from its first value.
 */
namespace PHZ
{
    public enum MessageCode
    {
        /// <summary>
        /// Unassigned members continue from the previous value, so CreateRoom is 2 and WUFUTip is
        /// 10. Inserting a member shifts every later code in that group.
        /// </summary>
        Login = 1, CreateRoom, JoinRoom, DeskBreak, Interaction, SystemMessage, Battles, BattleDetail, BattleResult, WUFUTip,
        /// <summary>
        /// EventPlayerLeave is 102 and EventWUFUTip, the last of this run, is 117.
        /// </summary>
        EventPlayerEnter = 101, EventPlayerLeave, EventPlayerReady, EventPlayerState, EventDeskBreak, EventMessage, EventRefreshCard, EventSendCards,
        EventInteraction, EventTurn, EventOutHint, EventOutCard, EventTakeCard, EventDingShen, EventZhongShen, EventZPResult, EventWUFUTip,
        /// <summary>
        /// This block runs from 201 for GameEventCode_PHZ_Out to 212 for GameEventCode_PHZ_BadCard.
        /// </summary>
        GameEventCode_PHZ_Out = 201, GameEventCode_PHZ_Chi, GameEventCode_PHZ_Peng, GameEventCode_PHZ_GuoMsg, GameEventCode_PHZ_KaiPao,
        GameEventCode_PHZ_Wei, GameEventCode_PHZ_Pao, GameEventCode_PHZ_Ti, GameEventCode_PHZ_PengChiTip, GameEventCode_PHZ_PengCard,
        GameEventCode_PHZ_ChiCard, GameEventCode_PHZ_BadCard
    }
}
