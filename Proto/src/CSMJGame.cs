/*
 * Defines protobuf-net message contracts that carry a card game's round options and result, plus a
 * standalone player-state message. CSMJGame is the outer envelope with two optional sub-messages:
 * option and result. A CSMJResult holds round counters, seats, leftover card ids and a list of
 * CSMJResultPlayer entries. Each CSMJResultPlayer holds CSMJWord groups, loose hand cards and an
 * optional CSMJHuData. CSMJFangZi, CSMJOutCards and CSMJChiWords wrap per-seat word lists,
 * discard-style card lists and word candidates. No type here has logic beyond property accessors
 * and the IExtensible hook, so data moves only by protobuf serialization, and field numbers, not
 * property names, decide compatibility on the wire.
 */
namespace Proto {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;


    /// <summary>
    /// Field 1 is option and field 2 is result, and both are optional. A sender may fill either,
    /// both or neither, and on decode any absent one stays null. Read paths must null-check result
    /// before walking into players or leftcards.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMJGame")]
  public class CSMJGame : global::ProtoBuf.IExtensible
  {
      /// <summary>
      /// A group of card ids with a kind, nested so its C# type is CSMJGame.CSMJWord while its
      /// contract name is plain CSMJWord. CSMJFangZi, CSMJChiWords and CSMJResultPlayer all reuse
      /// it as a sub-message, so a change here alters all three.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"CSMJWord")]
      [global::System.Serializable]
      public class CSMJWord : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// The list is created once per instance and has no setter. protobuf-net fills it by
        /// calling Add, so callers also add to cards rather than assign it, and the property is
        /// never null. Decoding into an instance that already holds cards appends to them instead
        /// of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// This initializer must match the DefaultValue attribute on the type property. With
        /// IsRequired false, a word whose type equals Chi writes no field 2, and a reader that sees
        /// no field 2 keeps this initializer. If the two disagreed, an absent field would decode to
        /// a different kind than the one the sender had.
        /// </summary>
        private CSMJGame.CSMJWord.eWordType _type = CSMJGame.CSMJWord.eWordType.Chi;
        private string _mark = "";
        /// <summary>
        /// The default applies to every word, including Chi and Peng words, so a decoded Peng word
        /// also reports AnGang. gangType carries meaning only when type is Gang.
        /// </summary>
        private CSMJGame.CSMJWord.eGangType _gangType = CSMJGame.CSMJWord.eGangType.AnGang;
        /// <summary>
        /// Zero is the default and is not written. A receiver therefore cannot tell a seat of 0
        /// that was set on purpose from a field that was never set.
        /// </summary>
        private int _fangpenggangseat = 0;
        /// <summary>
        /// Repeated int with TwosComplement is written as a plain varint per element, with no
        /// zigzag. A negative card id takes ten bytes on the wire, while small non-negative ids
        /// take one. Element order is preserved through encode and decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> cards
        {
          get { return _cards; }
        }

        /// <summary>
        /// Because IsRequired is false and a DefaultValue is given, protobuf-net skips this field
        /// whenever the value equals Chi. That is why the attribute default and the field
        /// initializer must stay in step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(CSMJGame.CSMJWord.eWordType.Chi)]
        public CSMJGame.CSMJWord.eWordType type
        {
          get { return _type; }
          set { _type = value; }
        }
        /// <summary>
        /// An empty mark is not written, and neither is a null one. In both cases the receiver
        /// keeps the "" initializer, so a null set here arrives as an empty string on the other
        /// side.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mark
        {
          get { return _mark; }
          set { _mark = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gangType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(CSMJGame.CSMJWord.eGangType.AnGang)]
        public CSMJGame.CSMJWord.eGangType gangType
        {
          get { return _gangType; }
          set { _gangType = value; }
        }
        /// <summary>
        /// Field 5 is identified on the wire only by its number. Renaming the property keeps peers
        /// compatible, but renumbering it or reusing 5 for another field does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fangpenggangseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fangpenggangseat
        {
          get { return _fangpenggangseat; }
          set { _fangpenggangseat = value; }
        }

          /// <summary>
          /// Values run 0 to 2, and 0 (AnGang) is also the field default. A gang word of kind
          /// AnGang therefore writes no gangType at all.
          /// </summary>
          [global::ProtoBuf.ProtoContract(Name=@"eGangType")]
        public enum eGangType
        {
          
            [global::ProtoBuf.ProtoEnum(Name=@"AnGang", Value=0)]
          AnGang = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"MingGang", Value=1)]
          MingGang = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"GongGang", Value=2)]
          GongGang = 2
        }
          /// <summary>
          /// The values are not contiguous: Gang is 5, not 2. Code that indexes arrays by this
          /// enum, or casts 2 expecting Gang, gets an undefined member. The ProtoEnum Value must
          /// stay equal to the C# value, or encode and decode disagree.
          /// </summary>
          [global::ProtoBuf.ProtoContract(Name=@"eWordType")]
        public enum eWordType
        {
          
            [global::ProtoBuf.ProtoEnum(Name=@"Chi", Value=0)]
          Chi = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Peng", Value=1)]
          Peng = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Gang", Value=5)]
          Gang = 5
        }

        /// <summary>
        /// Holds fields found on the wire whose numbers this class does not declare. protobuf-net
        /// writes them back out when the object is serialized again, so a message from a peer with
        /// extra fields can pass through without losing them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the backing store on demand
        /// when createIfMissing is true, and otherwise may leave the field null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
    /// <summary>
    /// Pairs one seat with that seat's list of word groups. seat is optional with default 0, so
    /// seat 0 is never written and decodes the same as an unset seat.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CSMJFangZi")]
    [global::System.Serializable]
      public class CSMJFangZi : global::ProtoBuf.IExtensible
    {
        private int _seat = 0;
        /// <summary>
        /// Each CSMJWord is written as its own length-delimited sub-message under field 2. The
        /// readonly list is appended to during decode, just like CSMJWord.cards.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CSMJGame.CSMJWord> _fangzis = new global::System.Collections.Generic.List<CSMJGame.CSMJWord>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
          get { return _seat; }
          set { _seat = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"fangzis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CSMJGame.CSMJWord> fangzis
        {
          get { return _fangzis; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
  
    /// <summary>
    /// A seat and a flat list of card ids with no grouping or kind. The card list uses the same
    /// unpacked varint encoding as CSMJWord.cards.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CSMJOutCards")]
    [global::System.Serializable]
      public class CSMJOutCards : global::ProtoBuf.IExtensible
    {
        private int _seat = 0;
        /// <summary>
        /// This list also has no setter; callers add ids to it, and decoding into a reused instance
        /// appends to whatever it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seat
        {
          get { return _seat; }
          set { _seat = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> cards
        {
          get { return _cards; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
  
    /// <summary>
    /// Carries only a list of words, with no seat or other scalar. An empty list writes nothing, so
    /// the whole encoded message is zero bytes long and decodes back to an instance with an empty
    /// csmjWords.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CSMJChiWords")]
    [global::System.Serializable]
      public class CSMJChiWords : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<CSMJGame.CSMJWord> _csmjWords = new global::System.Collections.Generic.List<CSMJGame.CSMJWord>();

        [global::ProtoBuf.ProtoMember(1, Name=@"csmjWords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CSMJGame.CSMJWord> csmjWords
        {
          get { return _csmjWords; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
  
    /// <summary>
    /// Several names share each number. PINGHU and SHIXI are both 1, LIULIUSHUN and TIANHU are both
    /// 2, QUEYISE and DIHU are both 3, and so on up to 5. A received 3 compares equal to QUEYISE,
    /// DIHU and eHuType_7Dui alike, so a test such as huType == DIHU is true for all of them, and
    /// ToString on such a value can print any of the names that share it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"eCSMJHuType")]
      public enum eCSMJHuType
      {
      
            [global::ProtoBuf.ProtoEnum(Name=@"PINGHU", Value=1)]
        PINGHU = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"SHIXI", Value=1)]
          SHIXI = 1,
        
            [global::ProtoBuf.ProtoEnum(Name=@"LIULIUSHUN", Value=2)]
        LIULIUSHUN = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"TIANHU", Value=2)]
          TIANHU = 2,
        
            [global::ProtoBuf.ProtoEnum(Name=@"QUEYISE", Value=3)]
        QUEYISE = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"DIHU", Value=3)]
          DIHU = 3,
        
            [global::ProtoBuf.ProtoEnum(Name=@"QINGYISE", Value=4)]
        QINGYISE = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"BANBANHU", Value=4)]
          BANBANHU = 4,
        
            [global::ProtoBuf.ProtoEnum(Name=@"YIZHIHUA", Value=5)]
        YIZHIHUA = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"PENGPENGHU", Value=5)]
          PENGPENGHU = 5,
        
            [global::ProtoBuf.ProtoEnum(Name=@"JIANGJIANGHU", Value=6)]
          JIANGJIANGHU = 6,
        
            [global::ProtoBuf.ProtoEnum(Name=@"QUANQIUREN", Value=7)]
          QUANQIUREN = 7,
        
            [global::ProtoBuf.ProtoEnum(Name=@"HAIDIHU", Value=8)]
          HAIDIHU = 8,
        
            [global::ProtoBuf.ProtoEnum(Name=@"GANGSHANGHUA", Value=9)]
          GANGSHANGHUA = 9,
        
            [global::ProtoBuf.ProtoEnum(Name=@"GANGSHANGPAO", Value=10)]
          GANGSHANGPAO = 10,
        
            [global::ProtoBuf.ProtoEnum(Name=@"XIAOQIDUI", Value=11)]
          XIAOQIDUI = 11,
        
            [global::ProtoBuf.ProtoEnum(Name=@"LONGQIDI", Value=12)]
          LONGQIDI = 12,
          /// <summary>
          /// These members have no ProtoEnum attribute and restart at 1. Each one therefore equals
          /// an earlier member: eHuType_Pingre equals PINGHU, eHuType_TianHu (11) equals XIAOQIDUI,
          /// while TIANHU is 2, and eHuType_DigHu (12) equals LONGQIDI.
          /// </summary>
          eHuType_Pingre = 1,
          eHuType_DaDuiza = 2,
          eHuType_7Dui = 3,
          eHuType_7DuiLong2 = 4,
          eHuType_7DuiLong3 = 5,
          eHuType_7DuiLong4 = 6,
          eHuType_7DuiLongSX7 = 7,
          eHuType_Qin1Se = 8,
          eHuType_13DaiYao = 9,
          eHuType_KaiGang = 10,
          eHuType_TianHu = 11,
          eHuType_DigHu = 12
      }
  
      /// <summary>
      /// The win details for one player, made up of score, hucard and huType. All three are
      /// optional with defaults, so a zero score, card id 0 and a huType of 1 are each left off the
      /// wire.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"CSMJHuData")]
      [global::System.Serializable]
      public class CSMJHuData : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// score is an int written as a varint without zigzag, so a negative score costs ten bytes;
        /// no range is enforced here.
        /// </summary>
        private int _score = 0;
        private int _hucard = 0;
        /// <summary>
        /// The default is PINGHU, whose value is 1, not 0. A message with no field 3 decodes to 1,
        /// which also reads as SHIXI and eHuType_Pingre. Assigning (eCSMJHuType)0 differs from the
        /// default, so it is written.
        /// </summary>
        private CSMJGame.eCSMJHuType _huType = CSMJGame.eCSMJHuType.PINGHU;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int score
        {
          get { return _score; }
          set { _score = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hucard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hucard
        {
          get { return _hucard; }
          set { _hucard = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"huType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(CSMJGame.eCSMJHuType.PINGHU)]
        public CSMJGame.eCSMJHuType huType
        {
          get { return _huType; }
          set { _huType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
  
    /// <summary>
    /// One player's line in a round result. It holds identity fields, grouped words plus loose
    /// cards, win and loss counters, scores and an optional huData. Nothing in this class keeps the
    /// counters consistent with words, cards or huData; they are stored exactly as the sender set
    /// them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CSMJResultPlayer")]
    [global::System.Serializable]
      public class CSMJResultPlayer : global::ProtoBuf.IExtensible
    {
        private int _seat = 0;
        /// <summary>
        /// Written as repeated CSMJWord sub-messages under field 2, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CSMJGame.CSMJWord> _words = new global::System.Collections.Generic.List<CSMJGame.CSMJWord>();
        /// <summary>
        /// Loose card ids kept apart from the grouped words; unpacked varints, appended to on
        /// decode.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
        private string _headimgurl = "";
        private int _id = 0;
        private string _nickname = "";
        private int _sex = 0;
        /// <summary>
        /// The four counters are independent ints with default 0, so a zero count is not written.
        /// </summary>
        private int _zimocount = 0;
        private int _dianpaocount = 0;
        private int _xiaohucount = 0;
        private int _dahucount = 0;
        private int _totalscore = 0;
        /// <summary>
        /// null is the default and is not serialized. A player with no win data decodes with huData
        /// null, so readers must check it before reading score or huType.
        /// </summary>
        private CSMJGame.CSMJHuData _huData = null;
        private int _localScore = 0;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seat
        {
          get { return _seat; }
          set { _seat = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"words", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CSMJGame.CSMJWord> words
        {
          get { return _words; }
        }

        [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> cards
        {
          get { return _cards; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string headimgurl
        {
          get { return _headimgurl; }
          set { _headimgurl = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
          get { return _id; }
          set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nickname
        {
          get { return _nickname; }
          set { _nickname = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sex
        {
          get { return _sex; }
          set { _sex = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"zimocount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zimocount
        {
          get { return _zimocount; }
          set { _zimocount = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"dianpaocount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dianpaocount
        {
          get { return _dianpaocount; }
          set { _dianpaocount = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"xiaohucount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int xiaohucount
        {
          get { return _xiaohucount; }
          set { _xiaohucount = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dahucount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dahucount
        {
          get { return _dahucount; }
          set { _dahucount = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"totalscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalscore
        {
          get { return _totalscore; }
          set { _totalscore = value; }
        }
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"huData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CSMJGame.CSMJHuData huData
        {
          get { return _huData; }
          set { _huData = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"localScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int localScore
        {
          get { return _localScore; }
          set { _localScore = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
  
    /// <summary>
    /// The round result. It holds an id, an owner, the leftover cards, a player list, round
    /// counters, the winning seat and the discarding seat, the zaniao card ids and qipaishiNo.
    /// Scalars equal to their defaults are omitted, so a receiver sees 0 or false for anything the
    /// sender left unset.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CSMJResult")]
    [global::System.Serializable]
      public class CSMJResult : global::ProtoBuf.IExtensible
    {
        private int _id = 0;
        private int _owner = 0;
        private readonly global::System.Collections.Generic.List<int> _leftcards = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// List order survives encode and decode. Nothing here ties a player's list index to that
        /// player's seat field, so lookups by seat must read seat.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CSMJGame.CSMJResultPlayer> _players = new global::System.Collections.Generic.List<CSMJGame.CSMJResultPlayer>();
        /// <summary>
        /// false is the default and is not written; only true is written.
        /// </summary>
        private bool _showfinal = false;
        /// <summary>
        /// Normal matches the DefaultValue attribute, so a Normal result writes no field 6.
        /// </summary>
        private gameResultType _resultType = gameResultType.Normal;
        /// <summary>
        /// thisround and totalround are separate stored ints; nothing here checks that thisround is
        /// no greater than totalround.
        /// </summary>
        private int _thisround = 0;
        private int _totalround = 0;
        /// <summary>
        /// Both seats default to 0 and are omitted at 0, so seat 0 and an absent seat decode the
        /// same way.
        /// </summary>
        private int _hupaiseat = 0;
        private int _fangpaoseat = 0;
        /// <summary>
        /// Repeated card ids under field 11, appended to on decode like the other readonly lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _zaniao = new global::System.Collections.Generic.List<int>();
        private int _qipaishiNo = 0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
          get { return _id; }
          set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"owner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int owner
        {
          get { return _owner; }
          set { _owner = value; }
        }
        [global::ProtoBuf.ProtoMember(3, Name=@"leftcards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> leftcards
        {
          get { return _leftcards; }
        }

        [global::ProtoBuf.ProtoMember(4, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CSMJGame.CSMJResultPlayer> players
        {
          get { return _players; }
        }

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"showfinal", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool showfinal
        {
          get { return _showfinal; }
          set { _showfinal = value; }
        }
        [global::System.ComponentModel.DefaultValue(gameResultType.Normal)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"resultType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public gameResultType resultType
        {
          get { return _resultType; }
          set { _resultType = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"thisround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int thisround
        {
          get { return _thisround; }
          set { _thisround = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalround
        {
          get { return _totalround; }
          set { _totalround = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hupaiseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hupaiseat
        {
          get { return _hupaiseat; }
          set { _hupaiseat = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fangpaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fangpaoseat
        {
          get { return _fangpaoseat; }
          set { _fangpaoseat = value; }
        }
        [global::ProtoBuf.ProtoMember(11, Name=@"zaniao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> zaniao
        {
          get { return _zaniao; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"qipaishiNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int qipaishiNo
        {
          get { return _qipaishiNo; }
          set { _qipaishiNo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      /// <summary>
      /// Default null is not serialized, and the option property's type is declared elsewhere; a
      /// result-only message decodes with option null.
      /// </summary>
      private CSMJOption _option = null;
      private CSMJGame.CSMJResult _result = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"option", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public CSMJOption option
      {
        get { return _option; }
        set { _option = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public CSMJGame.CSMJResult result
      {
        get { return _result; }
        set { _result = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  

    /// <summary>
    /// A standalone player-state message, not nested in CSMJGame. It holds identity, table
    /// position, readiness, online state, hand and bad cards, scores, and three word lists typed by
    /// PHZGame, WHZGame and LHQGame. Each word list has its own field (18, 19, 20), and nothing
    /// here limits a message to the list that matches gametype.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ZPPlayer")]
    [global::System.Serializable]
    public class ZPPlayer : global::ProtoBuf.IExtensible
    {
        
        private int _id = 0;
        private string _nickname = "";
        private int _sex = 0;
        private string _headimgurl = "";
        private int _game = 0;
        private int _desk = 0;
        private int _seat = 0;
        /// <summary>
        /// cardnum is stored separately and is not derived from handCards.Count; nothing here keeps
        /// the two equal.
        /// </summary>
        private int _cardnum = 0;
        private string _ip = "";
        /// <summary>
        /// PENGHUZI must stay equal to the DefaultValue on gametype. A player of that type writes
        /// no field 10, and a reader that receives none falls back to this initializer.
        /// </summary>
        private gameType _gametype = gameType.PENGHUZI;
        private bool _ready = false;
        /// <summary>
        /// Unknown matches the DefaultValue on state, so a player in that state writes no field 12.
        /// </summary>
        private onlineState _state = onlineState.Unknown;
        /// <summary>
        /// currentHuXi and totalhuxi are plain stored values, and nothing here adds one into the
        /// other. The same holds for currentScore and totalScore.
        /// </summary>
        private int _currentHuXi = 0;
        /// <summary>
        /// Both card lists are readonly and getter-only; callers add to them, and decode appends to
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _badCards = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
        private int _totalhuxi = 0;
        private int _zhongZhuang = 0;
        private readonly global::System.Collections.Generic.List<PHZGame.PHZWord> _phzDownwords = new global::System.Collections.Generic.List<PHZGame.PHZWord>();
        private readonly global::System.Collections.Generic.List<WHZGame.WHZWord> _whzDownwords = new global::System.Collections.Generic.List<WHZGame.WHZWord>();
        private readonly global::System.Collections.Generic.List<LHQGame.LHQWord> _lhqDownwords = new global::System.Collections.Generic.List<LHQGame.LHQWord>();
        private bool _isZuoXing = false;
        private bool _isWufuAlarm = false;
        private int _currentScore = 0;
        private int _totalScore = 0;
    /// <summary>
    /// qipaishiNo is field 25 here but field 12 in CSMJResult. Numbers are scoped to each message,
    /// so the two do not clash.
    /// </summary>
    private int _qipaishiNo = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
      public string nickname
      {
        get { return _nickname; }
        set { _nickname = value; }
      }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int sex
      {
        get { return _sex; }
        set { _sex = value; }
      }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
      public string headimgurl
      {
        get { return _headimgurl; }
        set { _headimgurl = value; }
      }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int game
      {
        get { return _game; }
        set { _game = value; }
      }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"desk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int desk
      {
        get { return _desk; }
        set { _desk = value; }
      }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int seat
      {
        get { return _seat; }
        set { _seat = value; }
      }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cardnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int cardnum
      {
        get { return _cardnum; }
        set { _cardnum = value; }
      }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
      public string ip
      {
        get { return _ip; }
        set { _ip = value; }
      }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gametype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(gameType.PENGHUZI)]
      public gameType gametype
      {
        get { return _gametype; }
        set { _gametype = value; }
      }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool ready
      {
        get { return _ready; }
        set { _ready = value; }
      }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(onlineState.Unknown)]
      public onlineState state
      {
        get { return _state; }
        set { _state = value; }
      }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"currentHuXi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int currentHuXi
      {
        get { return _currentHuXi; }
        set { _currentHuXi = value; }
      }
    [global::ProtoBuf.ProtoMember(14, Name=@"badCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> badCards
      {
        get { return _badCards; }
      }
    [global::ProtoBuf.ProtoMember(15, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> handCards
      {
        get { return _handCards; }
      }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int totalhuxi
      {
        get { return _totalhuxi; }
        set { _totalhuxi = value; }
      }
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"zhongZhuang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int zhongZhuang
      {
        get { return _zhongZhuang; }
        set { _zhongZhuang = value; }
      }
    /// <summary>
    /// Three repeated sub-message fields for three word types. Each is written only when its list
    /// is non-empty, so an unused list costs no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name=@"phzDownwords", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PHZGame.PHZWord> phzDownwords
      {
        get { return _phzDownwords; }
      }
    [global::ProtoBuf.ProtoMember(19, Name=@"whzDownwords", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<WHZGame.WHZWord> whzDownwords
      {
        get { return _whzDownwords; }
      }
    [global::ProtoBuf.ProtoMember(20, Name=@"lhqDownwords", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<LHQGame.LHQWord> lhqDownwords
      {
        get { return _lhqDownwords; }
      }
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"isZuoXing", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isZuoXing
      {
        get { return _isZuoXing; }
        set { _isZuoXing = value; }
      }
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"isWufuAlarm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isWufuAlarm
      {
        get { return _isWufuAlarm; }
        set { _isWufuAlarm = value; }
      }
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"currentScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int currentScore
      {
        get { return _currentScore; }
        set { _currentScore = value; }
      }
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
      public int totalScore
      {
        get { return _totalScore; }
        set { _totalScore = value; }
      }
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"qipaishiNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int qipaishiNo
      {
        get { return _qipaishiNo; }
        set { _qipaishiNo = value; }
      }
      /// <summary>
      /// Same unknown-field store as in the CSMJ classes, so fields this class does not declare are
      /// kept when a ZPPlayer is decoded and then encoded again.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
