/*
 * Declares protobuf-net message contracts for three card games, LHQGame, PHZGame and WHZGame. Each
 * is an outer class that holds its message and enum types as nested types. Only the LHQ side
 * carries data fields: an LHQResult holds LHQResultPlayer entries, and each of those holds LHQWord
 * groups and an optional LHQHuData, so serialization follows that nesting from result down to hu
 * data. Every class implements IExtensible with its own private extension slot. A field's identity
 * on the wire is its ProtoMember number, not its property name, so renaming a property is harmless
 * but renumbering breaks existing encoded data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Proto {
    /// <summary>
    /// On the wire the outer LHQGame message carries only option under tag 1. Its nested classes
    /// are separate message types, not fields, so they add no bytes to an encoded LHQGame.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LHQGame")]
    public class LHQGame : IExtensible {
        /// <summary>
        /// The initializer matches DefaultValue(null), so an LHQGame with no option writes nothing
        /// for tag 1. A reader that sees no tag 1 leaves option null, so callers must check for
        /// null before using it.
        /// </summary>
        private LHQOption _option = null;
        [ProtoMember(1, IsRequired = false, Name = @"option", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQOption option { get { return _option; } set { _option = value; } }
        [Serializable, ProtoContract(Name = @"LHQWord")]
        public class LHQWord : IExtensible {
            /// <summary>
            /// The list is readonly and the property has no setter, so protobuf-net fills the
            /// repeated field by adding to the list the object already holds. Deserializing into an
            /// instance that already has cards appends to them rather than replacing them.
            /// </summary>
            private readonly List<int> _cards = new List<int>();
            /// <summary>
            /// Without IsPacked, each card is written as its own key and value, so three cards
            /// produce three entries under key byte 0x08, which is (1&lt;&lt;3)|0. With
            /// TwosComplement a card of 7 takes one value byte, while a negative card takes a
            /// ten-byte varint.
            /// </summary>
            [ProtoMember(1, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
            public List<int> cards { get { return _cards; } }
            /// <summary>
            /// The initializer and DefaultValue both say Chi, so a Chi word writes nothing for tag
            /// 2 and reads back as Chi because the field keeps its initializer. If the two ever
            /// differed, a value equal to DefaultValue would be skipped on write and read back as
            /// the initializer instead.
            /// </summary>
            private LHQGame.LHQWord.lhqWordType _type = LHQGame.LHQWord.lhqWordType.Chi;
            [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement), DefaultValue(LHQGame.LHQWord.lhqWordType.Chi)]
            public LHQGame.LHQWord.lhqWordType type { get { return _type; } set { _type = value; } }
            private string _mark = "";
            [ProtoMember(3, IsRequired = false, Name = @"mark", DataFormat = DataFormat.Default), DefaultValue("")]
            public string mark { get { return _mark; } set { _mark = value; } }
            /// <summary>
            /// Each member is encoded as its ProtoEnum Value, so Chi (0) is also
            /// default(lhqWordType). Renumbering a member changes how existing encoded words
            /// decode, for example stored 2 would no longer mean Wei.
            /// </summary>
            [ProtoContract(Name = @"lhqWordType")]
            public enum lhqWordType {
                [ProtoEnum(Name = @"Chi", Value = 0)] Chi = 0,
                [ProtoEnum(Name = @"Peng", Value = 1)] Peng = 1,
                [ProtoEnum(Name = @"Wei", Value = 2)] Wei = 2,
                [ProtoEnum(Name = @"Ti", Value = 3)] Ti = 3,
                [ProtoEnum(Name = @"Pao", Value = 4)] Pao = 4,
                [ProtoEnum(Name = @"Kan", Value = 5)] Kan = 5,
                [ProtoEnum(Name = @"Bi", Value = 6)] Bi = 6,
                [ProtoEnum(Name = @"ChouWei", Value = 7)] ChouWei = 7,
            }
            [ProtoContract(Name = @"ePaoType")]
            public enum ePaoType {
            }
            /// <summary>
            /// Holds any fields read from the stream whose tag matches no ProtoMember on this
            /// class, so they survive a read followed by a write. Extensible.GetExtensionObject
            /// creates the slot lazily, and only when createIfMissing is true.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// LHQFangZi, LHQBadCards and LHQChiWords declare no ProtoMember fields in this file. Any
        /// field they receive is therefore kept only in their extension slot and cannot be reached
        /// through a property.
        /// </summary>
        [Serializable, ProtoContract(Name = @"LHQFangZi")]
        public class LHQFangZi : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"LHQBadCards")]
        public class LHQBadCards : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"LHQChiWords")]
        public class LHQChiWords : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// Values start at 1, so default(eLHQHuType), which is 0, is not a named member. The enum
        /// appears here only as elements of LHQHuData.huType, so a single hu can carry several
        /// types, for example ZiMo (2) and HaiDiHu (8) as two list entries.
        /// </summary>
        [ProtoContract(Name = @"eLHQHuType")]
        public enum eLHQHuType {
            [ProtoEnum(Name = @"PingHu", Value = 1)] PingHu = 1,
            [ProtoEnum(Name = @"ZiMo", Value = 2)] ZiMo = 2,
            [ProtoEnum(Name = @"TianHu", Value = 3)] TianHu = 3,
            [ProtoEnum(Name = @"DiHu", Value = 4)] DiHu = 4,
            [ProtoEnum(Name = @"HongHu", Value = 5)] HongHu = 5,
            [ProtoEnum(Name = @"HeiHu", Value = 6)] HeiHu = 6,
            [ProtoEnum(Name = @"DianHu", Value = 7)] DianHu = 7,
            [ProtoEnum(Name = @"HaiDiHu", Value = 8)] HaiDiHu = 8,
            [ProtoEnum(Name = @"Huangzhuang", Value = 9)] Huangzhuang = 9,
        }
        /// <summary>
        /// All three int fields default to zero and are skipped when they equal it. A hu with score
        /// 0, hucard 0 and hucardtype 0 therefore encodes nothing but its huType entries.
        /// </summary>
        [Serializable, ProtoContract(Name = @"LHQHuData")]
        public class LHQHuData : IExtensible {
            /// <summary>
            /// TwosComplement writes a plain varint: a score of 3 takes one byte after the key,
            /// while -3 takes ten bytes, because negative ints are sign-extended to 64 bits.
            /// </summary>
            private int _score = default(int);
            [ProtoMember(1, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int score { get { return _score; } set { _score = value; } }
            private int _hucard = default(int);
            [ProtoMember(2, IsRequired = false, Name = @"hucard", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int hucard { get { return _hucard; } set { _hucard = value; } }
            /// <summary>
            /// This list appends in the same way as LHQWord.cards. Each hu type is written under
            /// tag 3 as its enum number.
            /// </summary>
            private readonly List<LHQGame.eLHQHuType> _huType = new List<LHQGame.eLHQHuType>();
            [ProtoMember(3, Name = @"huType", DataFormat = DataFormat.TwosComplement)]
            public List<LHQGame.eLHQHuType> huType { get { return _huType; } }
            /// <summary>
            /// This is a plain int, not an enum, so no value range is enforced when it is read or
            /// written.
            /// </summary>
            private int _hucardtype = default(int);
            [ProtoMember(4, IsRequired = false, Name = @"hucardtype", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int hucardtype { get { return _hucardtype; } set { _hucardtype = value; } }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// Fields here use tags 1 through 15, which all fit in the one-byte key range of the
        /// protobuf wire format. A sixteenth field would need a two-byte key.
        /// </summary>
        [Serializable, ProtoContract(Name = @"LHQResultPlayer")]
        public class LHQResultPlayer : IExtensible {
            private int _seat = default(int);
            [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int seat { get { return _seat; } set { _seat = value; } }
            /// <summary>
            /// Each LHQWord is written length-delimited under key byte 0x12, which is
            /// (2&lt;&lt;3)|2, and is read back by appending to this list.
            /// </summary>
            private readonly List<LHQGame.LHQWord> _words = new List<LHQGame.LHQWord>();
            [ProtoMember(2, Name = @"words", DataFormat = DataFormat.Default)]
            public List<LHQGame.LHQWord> words { get { return _words; } }
            private readonly List<int> _cards = new List<int>();
            [ProtoMember(3, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
            public List<int> cards { get { return _cards; } }
            /// <summary>
            /// headimgurl and nickname default to "" and follow the same skip-on-default rule as
            /// the int fields.
            /// </summary>
            private string _headimgurl = "";
            [ProtoMember(4, IsRequired = false, Name = @"headimgurl", DataFormat = DataFormat.Default), DefaultValue("")]
            public string headimgurl { get { return _headimgurl; } set { _headimgurl = value; } }
            private int _id = default(int);
            [ProtoMember(5, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int id { get { return _id; } set { _id = value; } }
            private string _nickname = "";
            [ProtoMember(6, IsRequired = false, Name = @"nickname", DataFormat = DataFormat.Default), DefaultValue("")]
            public string nickname { get { return _nickname; } set { _nickname = value; } }
            private int _sex = default(int);
            [ProtoMember(7, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int sex { get { return _sex; } set { _sex = value; } }
            /// <summary>
            /// zimocount, dianpaocount, hupaicount, jiepaocount and jiafancount are independent
            /// ints. Nothing in this class keeps them consistent with one another or with words and
            /// cards.
            /// </summary>
            private int _zimocount = default(int);
            [ProtoMember(8, IsRequired = false, Name = @"zimocount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int zimocount { get { return _zimocount; } set { _zimocount = value; } }
            private int _dianpaocount = default(int);
            [ProtoMember(9, IsRequired = false, Name = @"dianpaocount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int dianpaocount { get { return _dianpaocount; } set { _dianpaocount = value; } }
            private int _hupaicount = default(int);
            [ProtoMember(10, IsRequired = false, Name = @"hupaicount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int hupaicount { get { return _hupaicount; } set { _hupaicount = value; } }
            private int _jiepaocount = default(int);
            [ProtoMember(11, IsRequired = false, Name = @"jiepaocount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int jiepaocount { get { return _jiepaocount; } set { _jiepaocount = value; } }
            private int _totalscore = default(int);
            [ProtoMember(12, IsRequired = false, Name = @"totalscore", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int totalscore { get { return _totalscore; } set { _totalscore = value; } }
            /// <summary>
            /// Null by default and written only when set, under key byte 106, which is
            /// (13&lt;&lt;3)|2. A player decoded without tag 13 has a null huData, so readers must
            /// check for null.
            /// </summary>
            private LHQGame.LHQHuData _huData = null;
            [ProtoMember(13, IsRequired = false, Name = @"huData", DataFormat = DataFormat.Default), DefaultValue(null)]
            public LHQGame.LHQHuData huData { get { return _huData; } set { _huData = value; } }
            /// <summary>
            /// localScore and totalscore are stored separately. Nothing here derives one from the
            /// other, so a writer must set each one itself.
            /// </summary>
            private int _localScore = default(int);
            [ProtoMember(14, IsRequired = false, Name = @"localScore", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int localScore { get { return _localScore; } set { _localScore = value; } }
            private int _jiafancount = default(int);
            [ProtoMember(15, IsRequired = false, Name = @"jiafancount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int jiafancount { get { return _jiafancount; } set { _jiafancount = value; } }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// players holds one LHQResultPlayer per entry in list order. leftcards follows the same
        /// append-on-read rule as the other int lists.
        /// </summary>
        [Serializable, ProtoContract(Name = @"LHQResult")]
        public class LHQResult : IExtensible {
            private int _id = default(int);
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int id { get { return _id; } set { _id = value; } }
            private int _owner = default(int);
            [ProtoMember(2, IsRequired = false, Name = @"owner", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int owner { get { return _owner; } set { _owner = value; } }
            private readonly List<int> _leftcards = new List<int>();
            [ProtoMember(3, Name = @"leftcards", DataFormat = DataFormat.TwosComplement)]
            public List<int> leftcards { get { return _leftcards; } }
            private readonly List<LHQGame.LHQResultPlayer> _players = new List<LHQGame.LHQResultPlayer>();
            [ProtoMember(4, Name = @"players", DataFormat = DataFormat.Default)]
            public List<LHQGame.LHQResultPlayer> players { get { return _players; } }
            /// <summary>
            /// The initializer and DefaultValue both say Normal, so Normal is never written. Tags
            /// jump from 4 to 6, so no member uses 5. A field arriving under tag 5 lands in the
            /// extension slot, and a new field must take a number no other member uses.
            /// </summary>
            private gameResultType _resultType = gameResultType.Normal;
            [ProtoMember(6, IsRequired = false, Name = @"resultType", DataFormat = DataFormat.TwosComplement), DefaultValue(gameResultType.Normal)]
            public gameResultType resultType { get { return _resultType; } set { _resultType = value; } }
            /// <summary>
            /// thisround and totalround are plain ints. Nothing here checks that thisround stays at
            /// or below totalround.
            /// </summary>
            private int _thisround = default(int);
            [ProtoMember(7, IsRequired = false, Name = @"thisround", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int thisround { get { return _thisround; } set { _thisround = value; } }
            private int _totalround = default(int);
            [ProtoMember(8, IsRequired = false, Name = @"totalround", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int totalround { get { return _totalround; } set { _totalround = value; } }
            /// <summary>
            /// Seat numbers default to 0 and are skipped when they equal it. On the wire, seat 0
            /// therefore looks the same as a seat that was never set, for both hupaiseat and
            /// fangpaoseat.
            /// </summary>
            private int _hupaiseat = default(int);
            [ProtoMember(9, IsRequired = false, Name = @"hupaiseat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int hupaiseat { get { return _hupaiseat; } set { _hupaiseat = value; } }
            private int _fangpaoseat = default(int);
            [ProtoMember(10, IsRequired = false, Name = @"fangpaoseat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
            public int fangpaoseat { get { return _fangpaoseat; } set { _fangpaoseat = value; } }
            /// <summary>
            /// This has the same type as LHQGame.option but is a separate field on a separate
            /// message. It stays null unless set, and setting one option does not affect the other.
            /// </summary>
            private LHQOption _option = null;
            [ProtoMember(11, IsRequired = false, Name = @"option", DataFormat = DataFormat.Default), DefaultValue(null)]
            public LHQOption option { get { return _option; } set { _option = value; } }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// The outer message's extension slot only holds tags other than 1. Unknown fields inside
        /// nested messages go to those messages' own slots.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// PHZGame follows the same layout as LHQGame. None of its nested classes declares a
    /// ProtoMember field, so any data they receive lives only in their extension slots.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PHZGame")]
    public class PHZGame : IExtensible {
        /// <summary>
        /// PHZWord nests phzWordType and ePaoType. These are distinct types from
        /// LHQWord.lhqWordType and LHQWord.ePaoType, even where the names match.
        /// </summary>
        [Serializable, ProtoContract(Name = @"PHZWord")]
        public class PHZWord : IExtensible {
            [ProtoContract(Name = @"phzWordType")]
            public enum phzWordType {
            }
            [ProtoContract(Name = @"ePaoType")]
            public enum ePaoType {
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"PHZFangZi")]
        public class PHZFangZi : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"PHZBadCards")]
        public class PHZBadCards : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"PHZChiWords")]
        public class PHZChiWords : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [ProtoContract(Name = @"ePHZHuType")]
        public enum ePHZHuType {
        }
        [Serializable, ProtoContract(Name = @"PHZHuData")]
        public class PHZHuData : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// PHZLogicTip has no LHQ or WHZ counterpart in this file. It is a separate message
        /// contract, stored only through its extension slot.
        /// </summary>
        [Serializable, ProtoContract(Name = @"PHZLogicTip")]
        public class PHZLogicTip : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// PHZResultPlayer and PHZResult hold no fields here. They share no members with
        /// LHQResultPlayer and LHQResult, so the two games' results cannot be converted into each
        /// other by property copy.
        /// </summary>
        [Serializable, ProtoContract(Name = @"PHZResultPlayer")]
        public class PHZResultPlayer : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"PHZResult")]
        public class PHZResult : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"WHZGame")]
    public class WHZGame : IExtensible {
        /// <summary>
        /// WHZWord nests two piao enums, ePiaoTypeNW and ePiaoTypePS, in place of the ePaoType that
        /// the other word classes nest.
        /// </summary>
        [Serializable, ProtoContract(Name = @"WHZWord")]
        public class WHZWord : IExtensible {
            [ProtoContract(Name = @"whzWordType")]
            public enum whzWordType {
            }
            [ProtoContract(Name = @"ePiaoTypeNW")]
            public enum ePiaoTypeNW {
            }
            [ProtoContract(Name = @"ePiaoTypePS")]
            public enum ePiaoTypePS {
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"WHZFangZi")]
        public class WHZFangZi : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"WHZBadCards")]
        public class WHZBadCards : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"WHZChiWords")]
        public class WHZChiWords : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// Values run from 1 to 13, and 0 is not a named member. Numbers do not line up with
        /// eLHQHuType: Huangzhuang is 13 here but 9 there, and DianHu is 4 here but 7 there.
        /// Converting between the two enums therefore has to go by name, not by casting the number.
        /// </summary>
        [ProtoContract(Name = @"eWHZHuType")]
        public enum eWHZHuType {
            [ProtoEnum(Name = @"Jixiang", Value = 1)] Jixiang = 1,
            [ProtoEnum(Name = @"QiDui", Value = 2)] QiDui = 2,
            [ProtoEnum(Name = @"RuQiDui", Value = 3)] RuQiDui = 3,
            [ProtoEnum(Name = @"DianHu", Value = 4)] DianHu = 4,
            [ProtoEnum(Name = @"QuanPengHu", Value = 5)] QuanPengHu = 5,
            [ProtoEnum(Name = @"TianHu", Value = 6)] TianHu = 6,
            [ProtoEnum(Name = @"YueDi", Value = 7)] YueDi = 7,
            [ProtoEnum(Name = @"DaHu2Fan", Value = 8)] DaHu2Fan = 8,
            [ProtoEnum(Name = @"QueMen", Value = 9)] QueMen = 9,
            [ProtoEnum(Name = @"MingTang", Value = 10)] MingTang = 10,
            [ProtoEnum(Name = @"DiHu", Value = 11)] DiHu = 11,
            [ProtoEnum(Name = @"JiuDui", Value = 12)] JiuDui = 12,
            [ProtoEnum(Name = @"Huangzhuang", Value = 13)] Huangzhuang = 13,
        }
        [Serializable, ProtoContract(Name = @"WHZHuData")]
        public class WHZHuData : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"WHZResultPlayer")]
        public class WHZResultPlayer : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// WHZResult, like WHZHuData and WHZResultPlayer, keeps any fields it receives only in its
        /// extension slot.
        /// </summary>
        [Serializable, ProtoContract(Name = @"WHZResult")]
        public class WHZResult : IExtensible {
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// This is the outer WHZGame message's slot. Since WHZGame declares no fields, every tag
        /// read at this level ends up here.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
