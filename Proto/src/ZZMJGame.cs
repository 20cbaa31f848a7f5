/*
 * Defines the protobuf-net message contracts for one ZZMJ game record: a ZZMJGame pairs an option
 * with a ZZMJResult, and the result nests per-seat ZZMJResultPlayer entries, which nest ZZMJWord
 * groups and an optional ZZMJHuData. ZZMJFangZi and ZZMJOutCards are sibling messages that reuse
 * ZZMJWord or plain card ints, keyed by seat. Every class only holds state: serialization walks
 * the ProtoMember attributes, writing each field under its number and skipping scalars equal to
 * their DefaultValue. Each class also keeps an extension object so unrecognised fields can survive
 * a read-then-write. The field numbers and defaults form the wire contract with whatever peer
 * reads these bytes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
namespace Proto {
  /// <summary>
  /// Root message; both members are references that start null, and protobuf-net writes nothing for
  /// a null sub-message, so a reader can get an instance with either member still null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZZMJGame")]
  public class ZZMJGame : global::ProtoBuf.IExtensible {
    public ZZMJGame() {}
    
    /// <summary>
    /// Field 1 is a length-delimited sub-message of a type declared elsewhere; its key byte is (1
    /// &lt;&lt; 3) | 2 = 0x0A.
    /// </summary>
    private ZZMJOption _option = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"option", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public ZZMJOption option {
      get { return _option; }
      set { _option = value; }
    }
    /// <summary>
    /// Field 2, key byte (2 &lt;&lt; 3) | 2 = 0x12; holds the per-round result tree described
    /// below.
    /// </summary>
    private ZZMJResult _result = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public ZZMJResult result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Storage for fields whose numbers this contract does not declare;
    /// Extensible.GetExtensionObject creates it lazily only when createIfMissing is true, which
    /// lets unknown data be carried through a deserialize-then-serialize cycle.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// One group of cards held by a player, tagged with a word type and, for Gang, a gang type plus
    /// the seat recorded in fangpenggangseat.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZZMJWord")]
    public class ZZMJWord : global::ProtoBuf.IExtensible {
      public ZZMJWord() {}
      
      /// <summary>
      /// Getter-only readonly list: protobuf-net fills it by Add, so deserializing into an instance
      /// that already holds cards appends rather than replaces; callers must Clear it first when
      /// reusing an object.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> cards {
        get { return _cards; }
      }
    
      /// <summary>
      /// The initializer must stay equal to the DefaultValue below: a Peng word is never written,
      /// so the receiver relies on this initializer to read back Peng. Changing one without the
      /// other makes omitted values decode differently.
      /// </summary>
      private ZZMJGame.ZZMJWord.eWordType _type = ZZMJGame.ZZMJWord.eWordType.Peng;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(ZZMJGame.ZZMJWord.eWordType.Peng)]
      public ZZMJGame.ZZMJWord.eWordType type {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// Defaults to the empty string rather than null, and an empty mark is omitted on the wire,
      /// so a reader cannot tell "unset" from "empty".
      /// </summary>
      private string _mark = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
      public string mark {
        get { return _mark; }
        set { _mark = value; }
      }
      /// <summary>
      /// Default AnGang (0) is omitted when writing, so the field is only present for MingGang or
      /// GongGang; it is stored even on Peng words, where the code gives it no separate meaning.
      /// </summary>
      private ZZMJGame.ZZMJWord.eGangType _gangType = ZZMJGame.ZZMJWord.eGangType.AnGang;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gangType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(ZZMJGame.ZZMJWord.eGangType.AnGang)]
      public ZZMJGame.ZZMJWord.eGangType gangType {
        get { return _gangType; }
        set { _gangType = value; }
      }
      /// <summary>
      /// Zero is both the default and an ordinary int, so a word whose seat is 0 sends no field 5
      /// and reads back as 0; a seat numbering that uses 0 as a real seat cannot be told from "not
      /// set".
      /// </summary>
      private int _fangpenggangseat = 0;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fangpenggangseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int fangpenggangseat {
        get { return _fangpenggangseat; }
        set { _fangpenggangseat = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
      /// <summary>
      /// Wire values 0 to 2; they are written as varints, so each takes one byte.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"eGangType")]
      public enum eGangType {
            
        [global::ProtoBuf.ProtoEnum(Name=@"AnGang", Value=0)]
        AnGang = 0,
              
        [global::ProtoBuf.ProtoEnum(Name=@"MingGang", Value=1)]
        MingGang = 1,
              
        [global::ProtoBuf.ProtoEnum(Name=@"GongGang", Value=2)]
        GongGang = 2
      }
        
      /// <summary>
      /// Numbered non-contiguously: Gang is 5 and Peng is 1, with no members for 0 or 2 to 4, so
      /// these numbers, not the declaration order, are what crosses the wire.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"eWordType")]
      public enum eWordType {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Gang", Value=5)]
        Gang = 5,
              
        [global::ProtoBuf.ProtoEnum(Name=@"Peng", Value=1)]
        Peng = 1
      }
      
    }
  
    /// <summary>
    /// Pairs a seat with its list of ZZMJWord groups; the same word type appears inside
    /// ZZMJResultPlayer.words, so both views share one encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZZMJFangZi")]
    public class ZZMJFangZi : global::ProtoBuf.IExtensible {
      public ZZMJFangZi() {}
      
      private int _seat = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int seat {
        get { return _seat; }
        set { _seat = value; }
      }
      /// <summary>
      /// Repeated sub-messages, each written as its own field-2 entry in list order; the receiver
      /// rebuilds the list in that order, and an empty list writes nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<ZZMJGame.ZZMJWord> _fangzis = new global::System.Collections.Generic.List<ZZMJGame.ZZMJWord>();
      [global::ProtoBuf.ProtoMember(2, Name=@"fangzis", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<ZZMJGame.ZZMJWord> fangzis {
        get { return _fangzis; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A seat plus a flat list of card ints, with none of the grouping ZZMJWord adds.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZZMJOutCards")]
    public class ZZMJOutCards : global::ProtoBuf.IExtensible {
      public ZZMJOutCards() {}
      
      private int _seat = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int seat {
        get { return _seat; }
        set { _seat = value; }
      }
      /// <summary>
      /// Repeated ints without IsPacked, so each card is written with its own key byte followed by
      /// a varint; like the other getter-only lists, a merge into an existing instance appends.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> cards {
        get { return _cards; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Has no member with value 0, yet PAOHU (1) is the field default in ZZMJHuData, so a freshly
    /// built ZZMJHuData already reads as PAOHU without anything being set.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"eZZMJHuType")]
    public enum eZZMJHuType {
            
      [global::ProtoBuf.ProtoEnum(Name=@"PAOHU", Value=1)]
      PAOHU = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"QIANGGANGHU", Value=2)]
      QIANGGANGHU = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ZIMOHU", Value=3)]
      ZIMOHU = 3
    }
  
    /// <summary>
    /// Win details for one player; a ZZMJResultPlayer carries it only when huData is non-null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZZMJHuData")]
    public class ZZMJHuData : global::ProtoBuf.IExtensible {
      public ZZMJHuData() {}
      
      private int _score = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int score {
        get { return _score; }
        set { _score = value; }
      }
      private int _hucard = 0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hucard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int hucard {
        get { return _hucard; }
        set { _hucard = value; }
      }
      /// <summary>
      /// Because PAOHU equals the DefaultValue, a PAOHU win writes no field 3; only QIANGGANGHU and
      /// ZIMOHU appear on the wire.
      /// </summary>
      private ZZMJGame.eZZMJHuType _huType = ZZMJGame.eZZMJHuType.PAOHU;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"huType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(ZZMJGame.eZZMJHuType.PAOHU)]
      public ZZMJGame.eZZMJHuType huType {
        get { return _huType; }
        set { _huType = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// One seat's end-of-round entry: held groups (words), remaining cards, profile fields,
    /// per-kind counters and scores. All ints use TwosComplement varints, so a negative score such
    /// as -1 costs ten bytes where 1 costs one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZZMJResultPlayer")]
    public class ZZMJResultPlayer : global::ProtoBuf.IExtensible {
      public ZZMJResultPlayer() {}
      
      private int _seat = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int seat {
        get { return _seat; }
        set { _seat = value; }
      }
      /// <summary>
      /// Field 2 of ZZMJResultPlayer, repeated ZZMJWord in list order; appends on merge like the
      /// other lists.
      /// </summary>
      private readonly global::System.Collections.Generic.List<ZZMJGame.ZZMJWord> _words = new global::System.Collections.Generic.List<ZZMJGame.ZZMJWord>();
      [global::ProtoBuf.ProtoMember(2, Name=@"words", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<ZZMJGame.ZZMJWord> words {
        get { return _words; }
      }
      
      /// <summary>
      /// Field 3, one key-plus-varint pair per card, so n cards cost 2n bytes when each key and
      /// each card value fits in one byte.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> cards {
        get { return _cards; }
      }
    
      private string _headimgurl = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
      public string headimgurl {
        get { return _headimgurl; }
        set { _headimgurl = value; }
      }
      private int _id = 0;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      private string _nickname = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
      public string nickname {
        get { return _nickname; }
        set { _nickname = value; }
      }
      private int _sex = 0;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int sex {
        get { return _sex; }
        set { _sex = value; }
      }
      private int _zimocount = 0;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"zimocount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int zimocount {
        get { return _zimocount; }
        set { _zimocount = value; }
      }
      private int _dianpaocount = 0;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"dianpaocount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int dianpaocount {
        get { return _dianpaocount; }
        set { _dianpaocount = value; }
      }
      private int _angangcount = 0;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"angangcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int angangcount {
        get { return _angangcount; }
        set { _angangcount = value; }
      }
      private int _minggangcount = 0;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"minggangcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int minggangcount {
        get { return _minggangcount; }
        set { _minggangcount = value; }
      }
      private int _gonggangcount = 0;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gonggangcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int gonggangcount {
        get { return _gonggangcount; }
        set { _gonggangcount = value; }
      }
      private int _totalscore = 0;
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"totalscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int totalscore {
        get { return _totalscore; }
        set { _totalscore = value; }
      }
      /// <summary>
      /// Stays null unless assigned, and null is not written, so readers must check it before
      /// reading score, hucard or huType.
      /// </summary>
      private ZZMJHuData _huData = null;
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"huData", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
      public ZZMJHuData huData {
        get { return _huData; }
        set { _huData = value; }
      }
      /// <summary>
      /// Field 15 is the highest number here; keys for fields 1 to 15 fit in one byte, so any field
      /// added with number 16 or above needs a two-byte key.
      /// </summary>
      private int _localScore = 0;
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"localScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int localScore {
        get { return _localScore; }
        set { _localScore = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Round result: identifiers, the remaining wall in leftcards, one ZZMJResultPlayer per listed
    /// seat, round counters and the seats involved in the win. The scalar fields default to zero or
    /// false and are then omitted, so a reader sees defaults for every unset field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZZMJResult")]
    public class ZZMJResult : global::ProtoBuf.IExtensible {
      public ZZMJResult() {}
      
      private int _id = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      private int _owner = 0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"owner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int owner {
        get { return _owner; }
        set { _owner = value; }
      }
      /// <summary>
      /// Field 3, repeated unpacked ints appended on deserialize; an empty list sends nothing and
      /// reads back empty, not null.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _leftcards = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(3, Name=@"leftcards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> leftcards {
        get { return _leftcards; }
      }
      /// <summary>
      /// Repeated sub-messages; order is kept on the wire, but nothing in this class ties a list
      /// position to the seat stored in each entry, so look players up by their seat field.
      /// </summary>
      private readonly global::System.Collections.Generic.List<ZZMJGame.ZZMJResultPlayer> _players = new global::System.Collections.Generic.List<ZZMJGame.ZZMJResultPlayer>();
      [global::ProtoBuf.ProtoMember(4, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<ZZMJGame.ZZMJResultPlayer> players {
        get { return _players; }
      }
    
      /// <summary>
      /// False is the default and is omitted, so the field appears only when true; the Default data
      /// format encodes the bool as a one-byte varint.
      /// </summary>
      private bool _showfinal = false;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"showfinal", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
      public bool showfinal {
        get { return _showfinal; }
        set { _showfinal = value; }
      }
      /// <summary>
      /// Enum declared outside this file; its Normal member must keep the same meaning on both ends
      /// because that value is never written.
      /// </summary>
      private gameResultType _resultType = gameResultType.Normal;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"resultType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(gameResultType.Normal)]
      public gameResultType resultType {
        get { return _resultType; }
        set { _resultType = value; }
      }
      private int _thisround = 0;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"thisround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int thisround {
        get { return _thisround; }
        set { _thisround = value; }
      }
      private int _totalround = 0;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int totalround {
        get { return _totalround; }
        set { _totalround = value; }
      }
      private int _hupaiseat = 0;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hupaiseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int hupaiseat {
        get { return _hupaiseat; }
        set { _hupaiseat = value; }
      }
      private int _fangpaoseat = 0;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fangpaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int fangpaoseat {
        get { return _fangpaoseat; }
        set { _fangpaoseat = value; }
      }
      /// <summary>
      /// Field 11, repeated ints on the same unpacked, append-on-merge pattern as leftcards.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _zaniao = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(11, Name=@"zaniao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> zaniao {
        get { return _zaniao; }
      }
      
      private int _qipaishiNo = 0;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"qipaishiNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int qipaishiNo {
        get { return _qipaishiNo; }
        set { _qipaishiNo = value; }
      }
      /// <summary>
      /// Same lazily created extension store as the other messages, holding any unknown fields read
      /// for this result.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
