/*
 * Plain data holders for the logged-in user, the current room and its players. They are stored
 * statically, so controllers and views read and write the same objects.
 */
using System.Collections.Generic;
using Proto;

namespace PHZ
{
    public static class DataManager
    {
        public static User SelfUser = new User();
        /// <summary>
        /// Null until a room is created or joined. BoddyController.EnterDesk replaces it for every
        /// desk entered.
        /// </summary>
        public static Room CurrenRoom;
    }

    public class User
    {
        public int Id, Sex, Cardnum, GameState;
        public string Unionid, Nickname, HeadUrl, City, HostIp, Tipmsg;
    }

    public class Player
    {
        public User SelfUser;
        /// <summary>
        /// Seat is one more than the server's seat index.
        /// </summary>
        public int Seat, CurrenHuxi, ToalHuxi, CurrenDiHu, HuPaiNum, DiaoPaoNum, JiePaoNum, ZimoNum, ZhongZhuangNum, ShenCount, HuoCount;
        public bool Ready;
        public OnlineState LineState;
        public List<int> Cards = new List<int>(), BadCardList = new List<int>(), ForbiddenCards = new List<int>();
        /// <summary>
        /// Filled by GameController.CardsRuler with the hand arranged into columns.
        /// </summary>
        public List<List<int>> RulerCards = new List<List<int>>();
        public List<FZWord> FangziList = new List<FZWord>();
        public List<int> NeiYuan, WaiYuan;
    }

    public class Room
    {
        public int Id, PeopleNum, CurrenRound, ToalRound, LeftNum, BankerSeat, CurrenTurnSeat, CurrenOutCardSeat, LastSeat, LastOutCard, LastGetCard, Dingshen;
        public StateType CurnrenState;
        public PHZOption phzOption;
        public WHZOption whzOption, lxOption;
        public LHQOption lhqOption;
        public List<Player> PlayerList = new List<Player>();
        public Player SelfPlayer;

        /// <summary>
        /// Returns the first player in that seat, or null when the seat is empty.
        /// </summary>
        public Player GetPlayerBySeat(int seat) => PlayerList.Find(player => player.Seat == seat);
    }
}
