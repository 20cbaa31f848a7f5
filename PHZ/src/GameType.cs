/*
 * Shared enums and constant holders: game variant, build mode, room state, socket outcome and
 * result code, plus fixed round and player counts and the event-name strings used as keys.
 */
namespace PHZ
{
    /// <summary>
    /// The four members are in the same order as the four names in ViewUtil.GameName and the
    /// four-entry gameType array in LoginController.
    /// </summary>
    public enum GameType { PenHuZi, WanHuZi, LX_WanHuZi, LiuHuZi }

    public enum DebugModel { Debug, ReleaseOnline }

    public enum StateType { Init, Ready, Pending, PalyingWait, Playing }

    public enum SocketCode { ConnectionSuccess, DisconnectError }

    /// <summary>
    /// LoginController compares ReturnCode against Success, so every nonzero code, not only 1, is
    /// handled as a failure.
    /// </summary>
    public enum ErrorCode { Success = 0, Fail = 1 }

    public static class PhzRoundNum { public const int Round8 = 8, Round16 = 16; }

    public static class WhzRoundNum { public const int LX_Round9 = 9, Round10 = 10, Round20 = 20; }

    public static class LxhRoundNum { public const int Round9 = 9, Round20 = 20; }

    public static class WhzPeople { public const int People3 = 3, People4 = 4; }

    public static class LxhPeople { public const int People3 = 3, People4 = 4; }

    public static class GameEvent
    {
        public const string PHZ_Fangzi = "PHZ_Fangzi", PHZ_BaiCard = "PHZ_BaiCard", PHZBadCard = "PHZBadCard", PHZPengChiTip = "PHZPengChiTip", ZPHuCard = "ZPHuCard";
    }
}
