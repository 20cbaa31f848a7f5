using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Proto {
    [Serializable, ProtoContract(Name = @"C2SBattleDetail")]
    public class C2SBattleDetail : IExtensible {
        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default), DefaultValue("")]
        public string id { get { return _id; } set { _id = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"C2SBattleResult")]
    public class C2SBattleResult : IExtensible {
        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default), DefaultValue("")]
        public string id { get { return _id; } set { _id = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"C2SLHQChiGroup")]
    public class C2SLHQChiGroup : IExtensible {
        private int _card = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int card { get { return _card; } set { _card = value; } }
        private LHQGame.LHQWord _word = null;
        [ProtoMember(2, IsRequired = false, Name = @"word", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQWord word { get { return _word; } set { _word = value; } }
        private LHQGame.LHQWord _fangwords1 = null;
        [ProtoMember(3, IsRequired = false, Name = @"fangwords1", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQWord fangwords1 { get { return _fangwords1; } set { _fangwords1 = value; } }
        private LHQGame.LHQWord _fangwords2 = null;
        [ProtoMember(4, IsRequired = false, Name = @"fangwords2", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQWord fangwords2 { get { return _fangwords2; } set { _fangwords2 = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"C2SLHQOutCard")]
    public class C2SLHQOutCard : IExtensible {
        private int _card = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int card { get { return _card; } set { _card = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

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

    [Serializable, ProtoContract(Name = @"C2SWUFUTip")]
    public class C2SWUFUTip : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventCSMJChiCard")]
    public class EventCSMJChiCard : IExtensible {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int seat { get { return _seat; } set { _seat = value; } }
        private int _card = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int card { get { return _card; } set { _card = value; } }
        private CSMJGame.CSMJWord _chiword = null;
        [ProtoMember(3, IsRequired = false, Name = @"chiword", DataFormat = DataFormat.Default), DefaultValue(null)]
        public CSMJGame.CSMJWord chiword { get { return _chiword; } set { _chiword = value; } }
        private readonly List<int> _handCards = new List<int>();
        [ProtoMember(4, Name = @"handCards", DataFormat = DataFormat.TwosComplement)]
        public List<int> handCards { get { return _handCards; } }
        private CSMJGame.CSMJFangZi _fangzi = null;
        [ProtoMember(7, IsRequired = false, Name = @"fangzi", DataFormat = DataFormat.Default), DefaultValue(null)]
        public CSMJGame.CSMJFangZi fangzi { get { return _fangzi; } set { _fangzi = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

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

    [Serializable, ProtoContract(Name = @"EventDeskBreak")]
    public class EventDeskBreak : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventDingShen")]
    public class EventDingShen : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventInteraction")]
    public class EventInteraction : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventLHQPao")]
    public class EventLHQPao : IExtensible {
        private int _paoseat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"paoseat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int paoseat { get { return _paoseat; } set { _paoseat = value; } }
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
        private int _fromseat = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"fromseat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int fromseat { get { return _fromseat; } set { _fromseat = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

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

    [Serializable, ProtoContract(Name = @"EventMessage")]
    public class EventMessage : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventOutCard")]
    public class EventOutCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventOutHint")]
    public class EventOutHint : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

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

    [Serializable, ProtoContract(Name = @"EventPlayerEnter")]
    public class EventPlayerEnter : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventPlayerLeave")]
    public class EventPlayerLeave : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventPlayerReady")]
    public class EventPlayerReady : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventPlayerState")]
    public class EventPlayerState : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventRefreshCard")]
    public class EventRefreshCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventSendCards")]
    public class EventSendCards : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventTakeCard")]
    public class EventTakeCard : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventTip")]
    public class EventTip : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventTurn")]
    public class EventTurn : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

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

    [Serializable, ProtoContract(Name = @"EventWUFUTip")]
    public class EventWUFUTip : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventZhongShen")]
    public class EventZhongShen : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EventZPResult")]
    public class EventZPResult : IExtensible {
        private LHQGame.LHQResult _lhqResult = null;
        [ProtoMember(3, IsRequired = false, Name = @"lhqResult", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LHQGame.LHQResult lhqResult { get { return _lhqResult; } set { _lhqResult = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"S2CBattleDetail")]
    public class S2CBattleDetail : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"S2CBattleResult")]
    public class S2CBattleResult : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
