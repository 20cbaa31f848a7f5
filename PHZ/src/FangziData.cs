/*
 * Data types for card groups and action results. FZWord is one group of cards with its type and
 * mark. FangziData and HuCardData carry a seat's action or Hu result, together with seat/score
 * huxi lists. FZTip gathers the actions to offer the player.
 */
using System.Collections.Generic;

namespace PHZ
{
    public enum FangziType { Chi, Peng, Wei, Ti, Hu, Pao }

    public class FZWord
    {
        public List<int> Cards = new List<int>();
        public WordType Type;
        public string Mark;
    }

    public class HuxiData
    {
        public int Seat, Score;
    }

    public class FangziData
    {
        public FangziType Type;
        public int Seat, Card, PaoFromSeat;
        public FZWord MainWord;
        public List<int> HandCards = new List<int>();
        public List<FZWord> WordList = new List<FZWord>();
        /// <summary>
        /// Seat/score pairs, kept in separate lists for the local and total values.
        /// </summary>
        public List<HuxiData> LocalHuxiList = new List<HuxiData>(), ToalHuxiList = new List<HuxiData>();
    }

    public class HuCardData
    {
        public int Seat, DianPaoSeat, Card, Cardtype, Type, Beishu, Difen;
        public List<HuxiData> LocalHuxiList = new List<HuxiData>(), ToalHuxiList = new List<HuxiData>();
        public List<Proto.WHZGame.eWHZHuType> whzHuType = new List<Proto.WHZGame.eWHZHuType>();
    }

    public class FZTip
    {
        public enum FZTipType { Chi, Peng, Wei, Ti, Hu, Pao }

        public class TipData
        {
            public FZTipType Type;
            public int Card;
        }

        public List<TipData> TipList = new List<TipData>();
        public List<FZWord> MainWords = new List<FZWord>(), paoWords = new List<FZWord>(), TiWords = new List<FZWord>();
        public List<List<FZWord>> WordsList = new List<List<FZWord>>();

        public void Add(FZTipType type, int card)
        {
            // Cards of 0 or below are skipped, so callers can pass an absent card without checking
            // it first.
            if (card > 0) TipList.Add(new TipData { Type = type, Card = card });
        }
    }
}
