/*
 * Protobuf message contracts for client requests (C2S prefix), server events (Event prefix) and
 * server replies (S2C prefix). Each field follows one pattern: a private backing field whose
 * initializer matches its DefaultValue, and a property that carries the field tag. An optional
 * field equal to its default is left out when writing. Repeated fields are getter-only lists that
 * decoding fills in place. Each class also has an extension object that keeps fields it does not
 * declare, so a class with no members still decodes and simply holds everything there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Proto {
    /// <summary>
    /// Request for one battle's detail. Its only field is the string id at tag 1, which is omitted
    /// when empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SBattleDetail")]
    public class C2SBattleDetail : IExtensible {
        /// <summary>
        /// The empty-string initializer matches DefaultValue(""), so an unset id and an empty id
        /// produce the same bytes: none.
        /// </summary>
        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default), DefaultValue("")]
        public string id { get { return _id; } set { _id = value; } }
        /// <summary>
        /// Created only when decoding meets a tag this class does not declare; otherwise it stays
        /// null.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so the extension hook is reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the store only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same wire shape as C2SBattleDetail, a single string id at tag 1; the two differ only in
    /// contract name.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SBattleResult")]
    public class C2SBattleResult : IExtensible {
        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default), DefaultValue("")]
        public string id { get { return _id; } set { _id = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request with a card number at tag 1 and three word messages at tags 2 to 4. Each word is
    /// written only when it is not null.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SLHQChiGroup")]
    public class C2SLHQChiGroup : IExtensible {
        private int _card = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint. Card 0 is omitted, small positive cards
        /// take one or two bytes, and a negative card would take ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int card { get { return _card; } set { _card = value; } }
        /// <summary>
        /// Message-typed fields default to null, so a receiver sees null rather than an empty word
        /// when the sender did not set one.
        /// </summary>
        private LHQGame.LHQWord _word = null;
        [ProtoMember(2, IsRequired = false, Name = @"word", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQWord word { get { return _word; } set { _word = value; } }
        /// <summary>
        /// fangwords1 and fangwords2 have the same type and rules and differ only in tag, 3 and 4.
        /// </summary>
        private LHQGame.LHQWord _fangwords1 = null;
        [ProtoMember(3, IsRequired = false, Name = @"fangwords1", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQWord fangwords1 { get { return _fangwords1; } set { _fangwords1 = value; } }
        private LHQGame.LHQWord _fangwords2 = null;
        [ProtoMember(4, IsRequired = false, Name = @"fangwords2", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQWord fangwords2 { get { return _fangwords2; } set { _fangwords2 = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single card at tag 1. Card 0 equals the default, is not written, and decodes back as 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SLHQOutCard")]
    public class C2SLHQOutCard : IExtensible {
        private int _card = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int card { get { return _card; } set { _card = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// C2SPHZChiGroup, C2SPHZOutCard and the four WHZ requests that follow declare no fields.
    /// Serializing one produces zero bytes, and any fields received end up only in the extension
    /// object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SPHZChiGroup")]
    public class C2SPHZChiGroup : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"C2SPHZOutCard")]
    public class C2SPHZOutCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"C2SWHZChiGroup")]
    public class C2SWHZChiGroup : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"C2SWHZOutCard")]
    public class C2SWHZOutCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"C2SWHZPiao")]
    public class C2SWHZPiao : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"C2SWHZQin")]
    public class C2SWHZQin : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single flag at tag 1. False is the default and is not written, so only true adds bytes to
    /// the message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SWUFUTip")]
    public class C2SWUFUTip : IExtensible {
        private bool _alarm = default(bool);
        [ProtoMember(1, IsRequired = false, Name = @"alarm", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool alarm { get { return _alarm; } set { _alarm = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Chi event with seat at tag 1, card at tag 2, chiword at tag 3, handCards at tag 4 and fangzi
    /// at tag 7. Tags 5 and 6 have no member here; if present on the wire they are kept in
    /// extension data rather than lost.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventCSMJChiCard")]
    public class EventCSMJChiCard : IExtensible {
        /// <summary>
        /// Seat 0 equals the default and is not written, so a receiver cannot tell seat 0 from a
        /// missing seat.
        /// </summary>
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private int _card = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int card { get { return _card; } set { _card = value; } }
        private CSMJGame.CSMJWord _chiword = null;
        [ProtoMember(3, IsRequired = false, Name = @"chiword", DataFormat = DataFormat.Default), DefaultValue(null)]
        public CSMJGame.CSMJWord chiword { get { return _chiword; } set { _chiword = value; } }
        /// <summary>
        /// Created once and never replaced. Decoding appends to this same list, so code should
        /// clear or add to it, not expect a fresh list. No packed option is set, so each element is
        /// written with its own tag.
        /// </summary>
        private readonly List<int> _handCards = new List<int>();
        [ProtoMember(4, Name = @"handCards", DataFormat = DataFormat.TwosComplement)]
        public List<int> handCards { get { return _handCards; } }
        /// <summary>
        /// Tag 7 is the only tag above 4 in this message.
        /// </summary>
        private CSMJGame.CSMJFangZi _fangzi = null;
        [ProtoMember(7, IsRequired = false, Name = @"fangzi", DataFormat = DataFormat.Default), DefaultValue(null)]
        public CSMJGame.CSMJFangZi fangzi { get { return _fangzi; } set { _fangzi = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// EventCSMJHuCard, EventCSMJPengCard and EventCSMJPengGangTip have no fields; they decode
    /// without error but expose no data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventCSMJHuCard")]
    public class EventCSMJHuCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventCSMJPengCard")]
    public class EventCSMJPengCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventCSMJPengGangTip")]
    public class EventCSMJPengGangTip : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Desk-break event: title and result strings at tags 1 and 2, an int time at tag 3, a select
    /// flag at tag 4 and an int state at tag 5. Each falls back to its initializer when absent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventDeskBreak")]
    public class EventDeskBreak : IExtensible {
        /// <summary>
        /// Both strings start as empty, never null, so callers can read their length without a null
        /// check.
        /// </summary>
        private string _title = "";
        [ProtoMember(1, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default), DefaultValue("")]
        public string title { get { return _title; } set { _title = value; } }
        private string _result = "";
        [ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = DataFormat.Default), DefaultValue("")]
        public string result { get { return _result; } set { _result = value; } }
        private int _time = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int time { get { return _time; } set { _time = value; } }
        private bool _select = default(bool);
        /// <summary>
        /// False is not written, so an absent select and a false select decode the same.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"select", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool select { get { return _select; } set { _select = value; } }
        private int _state = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int state { get { return _state; } set { _state = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single card at tag 1; 0 means either card 0 or no card sent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventDingShen")]
    public class EventDingShen : IExtensible {
        private int _card = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int card { get { return _card; } set { _card = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Interaction event with seat at tag 1, kind at tag 2 and a free string para at tag 3.
    /// VoiceView passes the stored voice file name as the parameter of its interaction call.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventInteraction")]
    public class EventInteraction : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        /// <summary>
        /// The default is SystemSound, the alias of value 0, so a None interaction is never written
        /// and reads back as 0.
        /// </summary>
        private eInterActionType _type = eInterActionType.SystemSound;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement), DefaultValue(eInterActionType.SystemSound)]
        public eInterActionType type { get { return _type; } set { _type = value; } }
        private string _para = "";
        /// <summary>
        /// para starts empty, so a missing parameter reads as "".
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"para", DataFormat = DataFormat.Default), DefaultValue("")]
        public string para { get { return _para; } set { _para = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pao event: paoseat, word, localHuxi, totalhuxi and handCards at tags 1 to 5, then fromseat
    /// at tag 8. Tags 6 and 7 have no member.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventLHQPao")]
    public class EventLHQPao : IExtensible {
        private int _paoseat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"paoseat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int paoseat { get { return _paoseat; } set { _paoseat = value; } }
        private LHQGame.LHQWord _word = null;
        [ProtoMember(2, IsRequired = false, Name = @"word", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQWord word { get { return _word; } set { _word = value; } }
        /// <summary>
        /// localHuxi and totalhuxi are separate ints; nothing here derives one from the other.
        /// </summary>
        private int _localHuxi = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"localHuxi", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int localHuxi { get { return _localHuxi; } set { _localHuxi = value; } }
        private int _totalhuxi = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"totalhuxi", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int totalhuxi { get { return _totalhuxi; } set { _totalhuxi = value; } }
        /// <summary>
        /// Repeated card numbers; an empty hand writes nothing and decodes as an empty list, not
        /// null.
        /// </summary>
        private readonly List<int> _handCards = new List<int>();
        [ProtoMember(5, Name = @"handCards", DataFormat = DataFormat.TwosComplement)]
        public List<int> handCards { get { return _handCards; } }
        private int _fromseat = default(int);
        /// <summary>
        /// Tag 8 leaves room for 6 and 7, which would go to extension data if sent.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"fromseat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int fromseat { get { return _fromseat; } set { _fromseat = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The same first five fields and tags as EventLHQPao, with seat in place of paoseat and no
    /// fromseat.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventLHQWei")]
    public class EventLHQWei : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private LHQGame.LHQWord _word = null;
        [ProtoMember(2, IsRequired = false, Name = @"word", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQWord word { get { return _word; } set { _word = value; } }
        private int _localHuxi = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"localHuxi", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int localHuxi { get { return _localHuxi; } set { _localHuxi = value; } }
        private int _totalhuxi = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"totalhuxi", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int totalhuxi { get { return _totalhuxi; } set { _totalhuxi = value; } }
        private readonly List<int> _handCards = new List<int>();
        [ProtoMember(5, Name = @"handCards", DataFormat = DataFormat.TwosComplement)]
        public List<int> handCards { get { return _handCards; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Repeated strings at tag 1; list order is wire order, and empty strings still count as
    /// elements.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventMessage")]
    public class EventMessage : IExtensible {
        private readonly List<string> _message = new List<string>();
        [ProtoMember(1, Name = @"message", DataFormat = DataFormat.Default)]
        public List<string> message { get { return _message; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A seat and card pair at tags 1 and 2; both are dropped from the wire when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventOutCard")]
    public class EventOutCard : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private int _card = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int card { get { return _card; } set { _card = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A seat plus a repeated list of card numbers at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventOutHint")]
    public class EventOutHint : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private readonly List<int> _cards = new List<int>();
        [ProtoMember(2, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
        public List<int> cards { get { return _cards; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The eight PHZ events from EventPHZBadCard through EventPHZWei declare no fields and decode
    /// to objects carrying only extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventPHZBadCard")]
    public class EventPHZBadCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventPHZChiCard")]
    public class EventPHZChiCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventPHZHuCard")]
    public class EventPHZHuCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventPHZPao")]
    public class EventPHZPao : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventPHZPengCard")]
    public class EventPHZPengCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventPHZPengChiTip")]
    public class EventPHZPengChiTip : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventPHZTi")]
    public class EventPHZTi : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventPHZWei")]
    public class EventPHZWei : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wraps one ZPPlayer message at tag 1; it is null when the sender omitted it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventPlayerEnter")]
    public class EventPlayerEnter : IExtensible {
        private ZPPlayer _player = null;
        [ProtoMember(1, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default), DefaultValue(null)]
        public ZPPlayer player { get { return _player; } set { _player = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only the seat of the leaving player, at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventPlayerLeave")]
    public class EventPlayerLeave : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Seat and ready flag. Ready false is not written, so an unready event carries at most the
    /// seat.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventPlayerReady")]
    public class EventPlayerReady : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private bool _ready = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"ready", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool ready { get { return _ready; } set { _ready = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Seat and online state. The state defaults to Unknown, 0, so only Offline, 1, is actually
    /// written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventPlayerState")]
    public class EventPlayerState : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private onlineState _state = onlineState.Unknown;
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement), DefaultValue(onlineState.Unknown)]
        public onlineState state { get { return _state; } set { _state = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single card at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventRefreshCard")]
    public class EventRefreshCard : IExtensible {
        private int _card = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int card { get { return _card; } set { _card = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Deal event: the hand list at tag 1, the left count at tag 2 and the banker seat at tag 3. A
    /// banker at seat 0 is not written and reads back as 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventSendCards")]
    public class EventSendCards : IExtensible {
        private readonly List<int> _handCards = new List<int>();
        [ProtoMember(1, Name = @"handCards", DataFormat = DataFormat.TwosComplement)]
        public List<int> handCards { get { return _handCards; } }
        private int _leftcount = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"leftcount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int leftcount { get { return _leftcount; } set { _leftcount = value; } }
        private int _bankerseat = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"bankerseat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int bankerseat { get { return _bankerseat; } set { _bankerseat = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Seat, card and left count at tags 1 to 3, each omitted when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventTakeCard")]
    public class EventTakeCard : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private int _card = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int card { get { return _card; } set { _card = value; } }
        private int _leftcount = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"leftcount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int leftcount { get { return _leftcount; } set { _leftcount = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// EventTip has no fields, and neither does any of the seven WHZ events further down.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventTip")]
    public class EventTip : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only the seat whose turn it is, at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventTurn")]
    public class EventTurn : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// EventWHZBadCard, ChiCard, HuCard, PengCard, Piao, Qin and Wai declare nothing, so all their
    /// content sits in extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventWHZBadCard")]
    public class EventWHZBadCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventWHZChiCard")]
    public class EventWHZChiCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventWHZHuCard")]
    public class EventWHZHuCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventWHZPengCard")]
    public class EventWHZPengCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventWHZPiao")]
    public class EventWHZPiao : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventWHZQin")]
    public class EventWHZQin : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventWHZWai")]
    public class EventWHZWai : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Seat at tag 1 and alarm at tag 2. C2SWUFUTip carries alarm at tag 1 instead, so the two
    /// messages do not share a byte layout.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventWUFUTip")]
    public class EventWUFUTip : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private bool _alarm = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"alarm", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool alarm { get { return _alarm; } set { _alarm = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Two card numbers, dingcard at tag 1 and zhongcard at tag 2, and the zhuo flag at tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventZhongShen")]
    public class EventZhongShen : IExtensible {
        private int _dingcard = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"dingcard", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int dingcard { get { return _dingcard; } set { _dingcard = value; } }
        private int _zhongcard = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"zhongcard", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int zhongcard { get { return _zhongcard; } set { _zhongcard = value; } }
        private bool _zhuo = default(bool);
        [ProtoMember(3, IsRequired = false, Name = @"zhuo", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool zhuo { get { return _zhuo; } set { _zhuo = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only tag 3 is declared; tags 1 and 2 in incoming data go to the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventZPResult")]
    public class EventZPResult : IExtensible {
        private LHQGame.LHQResult _lhqResult = null;
        [ProtoMember(3, IsRequired = false, Name = @"lhqResult", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQResult lhqResult { get { return _lhqResult; } set { _lhqResult = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Repeated Battle messages at tag 1; an empty history decodes as an empty list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CBattleDetail")]
    public class S2CBattleDetail : IExtensible {
        private readonly List<Battle> _battles = new List<Battle>();
        [ProtoMember(1, Name = @"battles", DataFormat = DataFormat.Default)]
        public List<Battle> battles { get { return _battles; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same layout as EventZPResult, with lhqResult at tag 3 only, so the same result type is read
    /// from both the event and this reply.
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CBattleResult")]
    public class S2CBattleResult : IExtensible {
        private LHQGame.LHQResult _lhqResult = null;
        [ProtoMember(3, IsRequired = false, Name = @"lhqResult", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQResult lhqResult { get { return _lhqResult; } set { _lhqResult = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
