/*
 * Plain data holders for room results and battle history. RoomResult holds one room's state,
 * MBattle lists the per-player scores of one battle, and MRecord groups a battle with its child
 * battles and a map from string keys to RoomResult.
 */
using System.Collections.Generic;
using Proto;

namespace PHZ
{
    /// <summary>
    /// Exactly one of the three option fields is expected to matter for a given game family; they
    /// all start null.
    /// </summary>
    public class RoomResult
    {
        public int RoomID, BankerSeat, CurrenRound, ToalRound;
        public RoomResultType Type;
        /// <summary>
        /// Lists start empty rather than null, so callers can add to them without checking.
        /// </summary>
        public List<int> Leftcards = new List<int>();
        public PHZOption phzOption;
        public WHZOption whzOption;
        public LHQOption lhqOption;
        public List<Player> PlayerList = new List<Player>();
        public HuCardData HuData;
    }

    public class MScore
    {
        public string Name;
        public int Score;
    }

    public class MBattle
    {
        /// <summary>
        /// Id and Time are strings, and RoomID is an int, kept separately.
        /// </summary>
        public string Id, Time;
        public int RoomID;
        public List<MScore> PlayerList = new List<MScore>();
    }

    public class MRecord
    {
        public MBattle Battle;
        public List<MBattle> ChildList = new List<MBattle>();
        /// <summary>
        /// The map starts empty; a lookup with a missing key throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, RoomResult> ResultMap = new Dictionary<string, RoomResult>();
    }
}
