/*
 * Defines protobuf-net message contracts for in-game events and client requests of three table
 * games, grouped by the prefixes LHQ, ZZMJ and CSMJ. Each class is a plain data holder: public
 * properties are tagged with a field number, and protobuf-net uses those numbers to move values to
 * and from the wire. Scalar fields hold a zero or null default that is left off the wire. Repeated
 * fields are getter-only lists that start empty. Every class also implements IExtensible, so field
 * numbers it does not declare are kept in a per-instance extension store instead of being dropped.
 */
namespace Proto
{
  /// <summary>
  /// Carries one seat's event in the LHQ game: a word, two huxi counters, the seat's hand, its
  /// fangzi and its bad-card groups. The contract Name matches the class name, and any schema
  /// exported from this contract uses it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQTi")]
  public class EventLHQTi : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Filled lazily through GetExtensionObject when the deserializer meets a field number this
    /// class does not declare, so those fields can be written back out. Until then it stays null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Seat index. Because IsRequired is false and the DefaultValue is 0, a seat of 0 is not
    /// written at all, and a missing field reads back as 0. A receiver therefore cannot tell seat 0
    /// from an absent seat.
    /// </summary>
    private int _seat = default(int);
    /// <summary>
    /// TwosComplement encodes the int as a plain varint under tag byte 0x08, which is (1 &lt;&lt;
    /// 3) | 0. A seat of 3 costs two bytes, 0x08 0x03, while a negative value such as -1 takes ten
    /// varint bytes plus the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    /// <summary>
    /// Nested message written length-delimited under tag 0x12, which is (2 &lt;&lt; 3) | 2. A null
    /// word is skipped on write. If the sender omitted it, the property is still null after
    /// reading, so readers must check for null before using it.
    /// </summary>
    private LHQGame.LHQWord _word = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LHQGame.LHQWord word
    {
      get { return _word; }
      set { _word = value; }
    }
    /// <summary>
    /// Stays 0 unless the sender wrote a non-zero value; 0 itself is omitted on the wire by the
    /// DefaultValue rule.
    /// </summary>
    private int _localHuxi = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"localHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int localHuxi
    {
      get { return _localHuxi; }
      set { _localHuxi = value; }
    }
    /// <summary>
    /// Same encoding and zero-default rule as localHuxi, under field number 4.
    /// </summary>
    private int _totalhuxi = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalhuxi
    {
      get { return _totalhuxi; }
      set { _totalhuxi = value; }
    }
    /// <summary>
    /// The list is created with the object and has no setter, so it is never null. protobuf-net
    /// adds decoded items into it. Callers fill it with Add or AddRange, and deserializing into an
    /// instance that already holds items appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Not packed: each card gets its own tag byte 0x28, which is (5 &lt;&lt; 3) | 0. Three cards
    /// below 128 therefore take six bytes. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> handCards
    {
      get { return _handCards; }
    }
    
    /// <summary>
    /// Repeated nested messages under field 6. Each element is written as its own length-delimited
    /// entry, in list order, and read back in that same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LHQGame.LHQFangZi> _fangzi = new global::System.Collections.Generic.List<LHQGame.LHQFangZi>();
    [global::ProtoBuf.ProtoMember(6, Name=@"fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LHQGame.LHQFangZi> fangzi
    {
      get { return _fangzi; }
    }
    
    /// <summary>
    /// Same getter-only list rule as handCards. Element order on the wire follows list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LHQGame.LHQBadCards> _badcards = new global::System.Collections.Generic.List<LHQGame.LHQBadCards>();
    [global::ProtoBuf.ProtoMember(7, Name=@"badcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LHQGame.LHQBadCards> badcards
    {
      get { return _badcards; }
    }
  
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference.
    /// It passes the field by ref so the library can create and store the extension object on first
    /// use when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Uses the same field numbers and wire types as EventLHQTi for fields 1 to 7 and adds pengtype
  /// as field 8. An EventLHQTi payload therefore also parses as this type, with pengtype left at 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQPengCard")]
  public class EventLHQPengCard : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Default-0 seat. As in every scalar here, a value of 0 is never sent.
    /// </summary>
    private int _seat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private LHQGame.LHQWord _word = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LHQGame.LHQWord word
    {
      get { return _word; }
      set { _word = value; }
    }
    private int _localHuxi = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"localHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int localHuxi
    {
      get { return _localHuxi; }
      set { _localHuxi = value; }
    }
    private int _totalhuxi = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalhuxi
    {
      get { return _totalhuxi; }
      set { _totalhuxi = value; }
    }
    /// <summary>
    /// Getter-only list: append into it before sending. Reusing an instance for a second message
    /// keeps the previous cards unless the list is cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> handCards
    {
      get { return _handCards; }
    }
    
    private readonly global::System.Collections.Generic.List<LHQGame.LHQFangZi> _fangzi = new global::System.Collections.Generic.List<LHQGame.LHQFangZi>();
    [global::ProtoBuf.ProtoMember(6, Name=@"fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LHQGame.LHQFangZi> fangzi
    {
      get { return _fangzi; }
    }
    
    private readonly global::System.Collections.Generic.List<LHQGame.LHQBadCards> _badcards = new global::System.Collections.Generic.List<LHQGame.LHQBadCards>();
    [global::ProtoBuf.ProtoMember(7, Name=@"badcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LHQGame.LHQBadCards> badcards
    {
      get { return _badcards; }
    }
  
    /// <summary>
    /// The only field this message adds to the EventLHQTi layout. Its values are plain ints with no
    /// meaning fixed in this code, and 0 is indistinguishable from "not sent".
    /// </summary>
    private int _pengtype = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pengtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pengtype
    {
      get { return _pengtype; }
      set { _pengtype = value; }
    }
    /// <summary>
    /// Same lazy extension lookup as in the other contracts; it keeps undeclared fields across a
    /// read and write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Prompt for a seat: two int flags for chi and peng, plus three lists of candidate words. It
  /// holds no hand or huxi data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQPengChiTip")]
  public class EventLHQPengChiTip : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _seat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    /// <summary>
    /// Declared as an int, not a bool. Any non-zero value is sent as a varint, and 0 is omitted and
    /// reads back as 0.
    /// </summary>
    private int _canChi = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"canChi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int canChi
    {
      get { return _canChi; }
      set { _canChi = value; }
    }
    /// <summary>
    /// Lower-case name as written. It is the wire name for field 3, with the same zero-default
    /// handling as canChi.
    /// </summary>
    private int _canpeng = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"canpeng", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int canpeng
    {
      get { return _canpeng; }
      set { _canpeng = value; }
    }
    /// <summary>
    /// Candidate words as repeated nested messages under field 4. An empty list writes no bytes, so
    /// the receiver sees an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LHQGame.LHQWord> _chiword = new global::System.Collections.Generic.List<LHQGame.LHQWord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"chiword", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LHQGame.LHQWord> chiword
    {
      get { return _chiword; }
    }
    
    /// <summary>
    /// Separate field number from fangwords2 (5 vs 6). The two lists travel independently, and
    /// neither is derived from the other in this code.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LHQGame.LHQWord> _fangwords1 = new global::System.Collections.Generic.List<LHQGame.LHQWord>();
    [global::ProtoBuf.ProtoMember(5, Name=@"fangwords1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LHQGame.LHQWord> fangwords1
    {
      get { return _fangwords1; }
    }
    
    /// <summary>
    /// Field 6. Swapping the numbers of fangwords1 and fangwords2 would silently exchange their
    /// contents for a peer that keeps the old numbers.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LHQGame.LHQWord> _fangwords2 = new global::System.Collections.Generic.List<LHQGame.LHQWord>();
    [global::ProtoBuf.ProtoMember(6, Name=@"fangwords2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LHQGame.LHQWord> fangwords2
    {
      get { return _fangwords2; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Result of a chi in the LHQ game. Unlike the list-based tip message, it carries one chiword and
  /// two single fangzi words, followed by the hand, one fangzi and the huxi counters.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQChiCard")]
  public class EventLHQChiCard : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _seat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    /// <summary>
    /// Card value as a varint under field 2. A card value of 0 is not sent.
    /// </summary>
    private int _card = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int card
    {
      get { return _card; }
      set { _card = value; }
    }
    /// <summary>
    /// A single nested message here, whereas EventLHQPengChiTip carries chiword as a list. A null
    /// value is skipped, and a missing value reads back as null.
    /// </summary>
    private LHQGame.LHQWord _chiword = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chiword", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LHQGame.LHQWord chiword
    {
      get { return _chiword; }
      set { _chiword = value; }
    }
    /// <summary>
    /// Field 4, nullable like chiword. Only a non-null value produces bytes on the wire.
    /// </summary>
    private LHQGame.LHQWord _fangzi1 = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fangzi1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LHQGame.LHQWord fangzi1
    {
      get { return _fangzi1; }
      set { _fangzi1 = value; }
    }
    /// <summary>
    /// Property and wire Name are spelled fagnzi2 and are kept as is. The wire identity is field
    /// number 5, so renaming the C# property alone would not affect peers, but changing the number
    /// would.
    /// </summary>
    private LHQGame.LHQWord _fagnzi2 = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fagnzi2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LHQGame.LHQWord fagnzi2
    {
      get { return _fagnzi2; }
      set { _fagnzi2 = value; }
    }
    /// <summary>
    /// Field 6 here, while the LHQ messages above use field 5 for handCards. A hand from one
    /// message type cannot be read with another type's layout.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> handCards
    {
      get { return _handCards; }
    }
    
    /// <summary>
    /// A single fangzi message under field 7, whereas EventLHQTi and EventLHQPengCard carry fangzi
    /// as a list under field 6.
    /// </summary>
    private LHQGame.LHQFangZi _fangzi = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LHQGame.LHQFangZi fangzi
    {
      get { return _fangzi; }
      set { _fangzi = value; }
    }
    /// <summary>
    /// Moved to field 8 in this message, after the word and hand fields. Zero is omitted.
    /// </summary>
    private int _localHuxi = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"localHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int localHuxi
    {
      get { return _localHuxi; }
      set { _localHuxi = value; }
    }
    private int _totalhuxi = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalhuxi
    {
      get { return _totalhuxi; }
      set { _totalhuxi = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Hu event for the LHQ game: the winning seat, card and hutype, lists of per-seat huxi records,
  /// and a fangpao seat.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQHuCard")]
  public class EventLHQHuCard : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _seat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private int _card = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int card
    {
      get { return _card; }
      set { _card = value; }
    }
    /// <summary>
    /// Int code with no values defined here. Zero is not sent and reads back as 0.
    /// </summary>
    private int _hutype = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hutype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hutype
    {
      get { return _hutype; }
      set { _hutype = value; }
    }
    /// <summary>
    /// Here localHuxi is a list of LHQHuxi messages under field 4, not a single int as in the other
    /// LHQ events. Code that reads it must treat it as a collection.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LHQHuxi> _localHuxi = new global::System.Collections.Generic.List<LHQHuxi>();
    [global::ProtoBuf.ProtoMember(4, Name=@"localHuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LHQHuxi> localHuxi
    {
      get { return _localHuxi; }
    }
    
    /// <summary>
    /// List of LHQHuxi messages under field 5. It shares the getter-only, append-on-read rule of
    /// the other lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LHQHuxi> _totalhuxi = new global::System.Collections.Generic.List<LHQHuxi>();
    [global::ProtoBuf.ProtoMember(5, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LHQHuxi> totalhuxi
    {
      get { return _totalhuxi; }
    }
  
    /// <summary>
    /// Zero-default seat, so a fangpao seat of 0 and "no fangpao seat sent" arrive the same way.
    /// </summary>
    private int _fangpaoseat = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fangpaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fangpaoseat
    {
      get { return _fangpaoseat; }
      set { _fangpaoseat = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Minimal LHQ event with just a seat and a card, both zero-default varints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQBadCard")]
  public class EventLHQBadCard : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _seat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private int _card = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int card
    {
      get { return _card; }
      set { _card = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Client request with a single card field. Its bytes match those of C2SMJOutCard exactly, since
  /// both use field 1 as a varint, so the message type must be known apart from the payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2SLHQKaiPao")]
  public class C2SLHQKaiPao : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// A card of 0 produces an empty payload, because the default value is skipped.
    /// </summary>
    private int _card = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int card
    {
      get { return _card; }
      set { _card = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Client request carrying a card under field 1. A card value of 5 encodes as 0x08 0x05.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2SMJOutCard")]
  public class C2SMJOutCard : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _card = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int card
    {
      get { return _card; }
      set { _card = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Gang event for the ZZMJ game: the gang seat, the word, the hand, a left count and the seat
  /// that gave the gang. Its field numbers and types match EventCSMJGang, except that the word is
  /// of a different message type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventZZMJGang")]
  public class EventZZMJGang : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _gangseat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gangseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gangseat
    {
      get { return _gangseat; }
      set { _gangseat = value; }
    }
    /// <summary>
    /// Nested ZZMJWord under field 2. It is null by default and left off the wire when null.
    /// </summary>
    private ZZMJGame.ZZMJWord _word = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ZZMJGame.ZZMJWord word
    {
      get { return _word; }
      set { _word = value; }
    }
    /// <summary>
    /// Field 3 here, with each card tagged 0x18, which is (3 &lt;&lt; 3) | 0, because the list is
    /// not packed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> handCards
    {
      get { return _handCards; }
    }
    
    /// <summary>
    /// Count under field 4. A count of 0 is omitted and reads back as 0, exactly as if it were
    /// missing.
    /// </summary>
    private int _leftcount = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"leftcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftcount
    {
      get { return _leftcount; }
      set { _leftcount = value; }
    }
    /// <summary>
    /// Zero-default seat under field 5, so seat 0 is not sent.
    /// </summary>
    private int _fanggangseat = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fanggangseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fanggangseat
    {
      get { return _fanggangseat; }
      set { _fanggangseat = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Peng event for the ZZMJ game: seat, word, hand and the seat that supplied the peng. It has no
  /// left count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventZZMJPengCard")]
  public class EventZZMJPengCard : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _seat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private ZZMJGame.ZZMJWord _word = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ZZMJGame.ZZMJWord word
    {
      get { return _word; }
      set { _word = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> handCards
    {
      get { return _handCards; }
    }
    
    /// <summary>
    /// Field 4 here, where EventZZMJGang uses field 4 for leftcount. The two messages are not
    /// interchangeable on the wire.
    /// </summary>
    private int _fangpengseat = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fangpengseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fangpengseat
    {
      get { return _fangpengseat; }
      set { _fangpengseat = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Prompt flags for a ZZMJ seat, sent as three int fields. Any flag left at 0 is omitted.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventZZMJPengGangHuTip")]
  public class EventZZMJPengGangHuTip : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _seat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private int _canpeng = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"canpeng", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int canpeng
    {
      get { return _canpeng; }
      set { _canpeng = value; }
    }
    private int _cangang = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cangang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cangang
    {
      get { return _cangang; }
      set { _cangang = value; }
    }
    /// <summary>
    /// Field 4. As with canpeng and cangang, only non-zero values appear in the encoded bytes.
    /// </summary>
    private int _canHu = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"canHu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int canHu
    {
      get { return _canHu; }
      set { _canHu = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Hu event for the ZZMJ game: seat, card, an int hutype, an enum huCardType, lists of local and
  /// total MJScore records, and a fangpao seat.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventZZMJHuCard")]
  public class EventZZMJHuCard : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _seat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private int _card = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int card
    {
      get { return _card; }
      set { _card = value; }
    }
    private int _hutype = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hutype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hutype
    {
      get { return _hutype; }
      set { _hutype = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute both use PAOHU. They must stay equal: PAOHU
    /// is not written, and an absent field is left at the initializer, so a mismatch would change
    /// the value on a round trip.
    /// </summary>
    private ZZMJGame.eZZMJHuType _huCardType = ZZMJGame.eZZMJHuType.PAOHU;
    /// <summary>
    /// The enum is sent as its underlying integer in a varint. Any value other than PAOHU is
    /// written under field 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"huCardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ZZMJGame.eZZMJHuType.PAOHU)]
    public ZZMJGame.eZZMJHuType huCardType
    {
      get { return _huCardType; }
      set { _huCardType = value; }
    }
    /// <summary>
    /// Repeated MJScore messages under field 5. They are kept separate from totalScore under field
    /// 6, and each list keeps its element order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MJScore> _localScore = new global::System.Collections.Generic.List<MJScore>();
    [global::ProtoBuf.ProtoMember(5, Name=@"localScore", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MJScore> localScore
    {
      get { return _localScore; }
    }
    
    private readonly global::System.Collections.Generic.List<MJScore> _totalScore = new global::System.Collections.Generic.List<MJScore>();
    [global::ProtoBuf.ProtoMember(6, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MJScore> totalScore
    {
      get { return _totalScore; }
    }
  
    /// <summary>
    /// Field 7. A value of 0 is omitted, like every int seat in these contracts.
    /// </summary>
    private int _fangpaoseat = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fangpaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fangpaoseat
    {
      get { return _fangpaoseat; }
      set { _fangpaoseat = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Same shape as EventZZMJGang, with fields 1 to 5 using the same numbers and wire types, but
  /// carrying a CSMJWord. A payload of either type decodes under the other's layout as far as these
  /// bytes go.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventCSMJGang")]
  public class EventCSMJGang : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _gangseat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gangseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gangseat
    {
      get { return _gangseat; }
      set { _gangseat = value; }
    }
    /// <summary>
    /// A null word is skipped. A present word is decoded with the CSMJWord contract.
    /// </summary>
    private CSMJGame.CSMJWord _word = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSMJGame.CSMJWord word
    {
      get { return _word; }
      set { _word = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> handCards
    {
      get { return _handCards; }
    }
    
    private int _leftcount = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"leftcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftcount
    {
      get { return _leftcount; }
      set { _leftcount = value; }
    }
    private int _fanggangseat = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fanggangseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fanggangseat
    {
      get { return _fanggangseat; }
      set { _fanggangseat = value; }
    }
    /// <summary>
    /// Delegates to the same library helper as every other contract here, so undeclared fields
    /// survive on this type too.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
