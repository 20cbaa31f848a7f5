/*
 * Declares protobuf-net message contracts: option sets for several game variants and per-seat
 * score records, each a class of optional boolean and integer fields keyed by fixed tag numbers.
 * The attributes alone drive serialization and deserialization, so the classes hold no logic
 * beyond plain getters and setters. Each class implements IExtensible so that fields whose tags it
 * does not declare survive a read followed by a write. The four seat/id/score classes share
 * identical tags and types, so bytes written from any one of them read cleanly into another.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Proto {
    /// <summary>
    /// The ProtoContract Name only labels the message in a generated schema. On the wire, only the
    /// ProtoMember numbers identify fields, so renaming a property is harmless, but changing a
    /// number breaks reading of bytes already written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PHZOption")]
    public class PHZOption : IExtensible {
	    /// <summary>
	    /// This initializer matches the DefaultValue below. protobuf-net omits a field whose value
	    /// equals its declared default, so false is never written, and a reader that never sees the
	    /// tag keeps this same false.
	    /// </summary>
	    private bool _zhongzhuang = default(bool);
	    /// <summary>
	    /// Tag 1 with the varint wire type gives key byte (1&lt;&lt;3)|0 = 0x08, so true encodes as
	    /// 0x08 0x01, two bytes in all.
	    /// </summary>
	    [ProtoMember(1, IsRequired = false, Name = @"zhongzhuang", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool zhongzhuang {
            get { return _zhongzhuang; }
            set { _zhongzhuang = value; }
        }

	    private bool _qiangzhihu = default(bool);
	    /// <summary>
	    /// IsRequired=false means a missing tag is not an error on read; the property simply keeps
	    /// its initializer value.
	    /// </summary>
	    [ProtoMember(2, IsRequired = false, Name = @"qiangzhihu", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool qiangzhihu {
            get { return _qiangzhihu; }
            set { _qiangzhihu = value; }
        }

	    /// <summary>
	    /// Holds protobuf-net's store for unrecognised fields. It stays null until an unknown tag
	    /// is read or the extension object is requested with createIfMissing set.
	    /// </summary>
	    private IExtension extensionObject;

	    /// <summary>
	    /// Delegates to Extensible.GetExtensionObject and passes the field by ref so the helper can
	    /// write back a newly created store. Creation happens only when createIfMissing is true;
	    /// otherwise an absent store comes back as null.
	    /// </summary>
	    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The layout (seat, id and score at tags 1 to 3, all ints) is identical to WHZHuxi, LHQHuxi
    /// and MJScore, so keep the four in step if tags here change.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PHZHuxi")]
    public class PHZHuxi : IExtensible {
	    private int _seat = default(int);
	    /// <summary>
	    /// TwosComplement writes the int as a plain varint. Seat 3 becomes 0x08 0x03, while a
	    /// negative value is sign-extended to 64 bits and takes ten bytes after the key.
	    /// </summary>
	    [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int seat {
            get { return _seat; }
            set { _seat = value; }
        }

	    private int _id = default(int);
	    [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int id {
            get { return _id; }
            set { _id = value; }
        }

	    private int _score = default(int);
	    /// <summary>
	    /// Worked example: score 5 encodes as key (3&lt;&lt;3)|0 = 0x18 followed by 0x05. Score -5
	    /// is 0x18 followed by ten bytes. Score 0 is not written at all because it equals the
	    /// DefaultValue.
	    /// </summary>
	    [ProtoMember(3, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int score {
            get { return _score; }
            set { _score = value; }
        }

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"WHZOption")]
    public class WHZOption : IExtensible {
	    private int _type = default(int);
	    /// <summary>
	    /// Zero is the default and is never written, so a receiver cannot tell an explicit 0 from
	    /// an absent field. Any value that needs that distinction must avoid 0.
	    /// </summary>
	    [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int type {
            get { return _type; }
            set { _type = value; }
        }

	    private int _fengding = default(int);
	    [ProtoMember(2, IsRequired = false, Name = @"fengding", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int fengding {
            get { return _fengding; }
            set { _fengding = value; }
        }

	    private int _hutype = default(int);
	    [ProtoMember(3, IsRequired = false, Name = @"hutype", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int hutype {
            get { return _hutype; }
            set { _hutype = value; }
        }

	    private bool _mingtang = default(bool);
	    /// <summary>
	    /// The bool sits at tag 4 after three int tags; its key byte is (4&lt;&lt;3)|0 = 0x20.
	    /// </summary>
	    [ProtoMember(4, IsRequired = false, Name = @"mingtang", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool mingtang {
            get { return _mingtang; }
            set { _mingtang = value; }
        }

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same tag layout as PHZHuxi; a read only fills these properties from tags 1 to 3, and
    /// anything else goes to the extension store.
    /// </summary>
    [Serializable, ProtoContract(Name = @"WHZHuxi")]
    public class WHZHuxi : IExtensible {
	    private int _seat = default(int);
	    [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int seat {
            get { return _seat; }
            set { _seat = value; }
        }

	    private int _id = default(int);
	    [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int id {
            get { return _id; }
            set { _id = value; }
        }

	    private int _score = default(int);
	    [ProtoMember(3, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int score {
            get { return _score; }
            set { _score = value; }
        }

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Tags 1 and 2 repeat PHZOption's names and bool types, then tags 3 and 4 are added. Bytes
    /// from a PHZOption therefore fill the first two properties here. Bytes from an LHQOption read
    /// as a PHZOption keep tags 3 and 4 in that class's extension store.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LHQOption")]
    public class LHQOption : IExtensible {
	    private bool _zhongzhuang = default(bool);
	    [ProtoMember(1, IsRequired = false, Name = @"zhongzhuang", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool zhongzhuang {
            get { return _zhongzhuang; }
            set { _zhongzhuang = value; }
        }

	    private bool _qiangzhihu = default(bool);
	    [ProtoMember(2, IsRequired = false, Name = @"qiangzhihu", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool qiangzhihu {
            get { return _qiangzhihu; }
            set { _qiangzhihu = value; }
        }

	    private bool _liuhudao = default(bool);
	    [ProtoMember(3, IsRequired = false, Name = @"liuhudao", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool liuhudao {
            get { return _liuhudao; }
            set { _liuhudao = value; }
        }

	    private bool _hongheidian = default(bool);
	    [ProtoMember(4, IsRequired = false, Name = @"hongheidian", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool hongheidian {
            get { return _hongheidian; }
            set { _hongheidian = value; }
        }

	    /// <summary>
	    /// As in the other contracts, this field preserves unknown tags so they are written back on
	    /// the next serialization.
	    /// </summary>
	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Third copy of the seat/id/score layout; a seat of 0 is indistinguishable from an absent seat
    /// because 0 is the skipped default.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LHQHuxi")]
    public class LHQHuxi : IExtensible {
	    private int _seat = default(int);
	    [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int seat {
            get { return _seat; }
            set { _seat = value; }
        }

	    private int _id = default(int);
	    [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int id {
            get { return _id; }
            set { _id = value; }
        }

	    private int _score = default(int);
	    [ProtoMember(3, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int score {
            get { return _score; }
            set { _score = value; }
        }

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Tags run contiguously from 1 to 9. Every tag up to 15 yields a key value below 128, so each
    /// present field costs one key byte plus its varint.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ZZMJOption")]
    public class ZZMJOption : IExtensible {
	    private int _rounds = default(int);
	    /// <summary>
	    /// rounds 8 encodes as 0x08 0x08; rounds 0 is omitted.
	    /// </summary>
	    [ProtoMember(1, IsRequired = false, Name = @"rounds", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int rounds {
            get { return _rounds; }
            set { _rounds = value; }
        }

	    private int _peoplecount = default(int);
	    [ProtoMember(2, IsRequired = false, Name = @"peoplecount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int peoplecount {
            get { return _peoplecount; }
            set { _peoplecount = value; }
        }

	    private bool _dianpaohu = default(bool);
	    [ProtoMember(3, IsRequired = false, Name = @"dianpaohu", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool dianpaohu {
            get { return _dianpaohu; }
            set { _dianpaohu = value; }
        }

	    private bool _zimohu = default(bool);
	    [ProtoMember(4, IsRequired = false, Name = @"zimohu", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool zimohu {
            get { return _zimohu; }
            set { _zimohu = value; }
        }

	    private bool _qidui = default(bool);
	    [ProtoMember(5, IsRequired = false, Name = @"qidui", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool qidui {
            get { return _qidui; }
            set { _qidui = value; }
        }

	    private bool _zhuangxian = default(bool);
	    [ProtoMember(6, IsRequired = false, Name = @"zhuangxian", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool zhuangxian {
            get { return _zhuangxian; }
            set { _zhuangxian = value; }
        }

	    private int _zaniaocount = default(int);
	    /// <summary>
	    /// The count at tag 7 has key 0x38; a value of 128 or more needs a two-byte varint, for
	    /// example 128 becomes 0x80 0x01.
	    /// </summary>
	    [ProtoMember(7, IsRequired = false, Name = @"zaniaocount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int zaniaocount {
            get { return _zaniaocount; }
            set { _zaniaocount = value; }
        }

	    private bool _quanzhongfanbei = default(bool);
	    [ProtoMember(8, IsRequired = false, Name = @"quanzhongfanbei", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool quanzhongfanbei {
            get { return _quanzhongfanbei; }
            set { _quanzhongfanbei = value; }
        }

	    private bool _hongzhong = default(bool);
	    /// <summary>
	    /// The last tag in this class is 9 (key 0x48). A new field should take a tag not yet used
	    /// here, so that older encoded bytes keep their meaning.
	    /// </summary>
	    [ProtoMember(9, IsRequired = false, Name = @"hongzhong", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool hongzhong {
            get { return _hongzhong; }
            set { _hongzhong = value; }
        }

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Fields are numbered 1, 2, 6, 7, 10, 11 and 12. Tags 1, 2, 6 and 7 match ZZMJOption in both
    /// name and type, so those four values carry over when bytes of one type are read as the other.
    /// ZZMJOption's tags 3, 4, 5, 8 and 9 would land in this class's extension store instead.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CSMJOption")]
    public class CSMJOption : IExtensible {

        private int _rounds = default(int);
	    [ProtoMember(1, IsRequired = false, Name = @"rounds", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int rounds {
            get { return _rounds; }
            set { _rounds = value; }
        }

	    private int _peoplecount = default(int);
	    [ProtoMember(2, IsRequired = false, Name = @"peoplecount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int peoplecount {
            get { return _peoplecount; }
            set { _peoplecount = value; }
        }

	    private bool _zhuangxian = default(bool);
	    [ProtoMember(6, IsRequired = false, Name = @"zhuangxian", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool zhuangxian {
            get { return _zhuangxian; }
            set { _zhuangxian = value; }
        }

	    private int _zaniaocount = default(int);
	    [ProtoMember(7, IsRequired = false, Name = @"zaniaocount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int zaniaocount {
            get { return _zaniaocount; }
            set { _zaniaocount = value; }
        }

	    private bool _yizhihua = default(bool);
	    /// <summary>
	    /// Tag 10 gives key (10&lt;&lt;3)|0 = 80 = 0x50, still a single byte.
	    /// </summary>
	    [ProtoMember(10, IsRequired = false, Name = @"yizhihua", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
	    public bool yizhihua {
            get { return _yizhihua; }
            set { _yizhihua = value; }
        }

	    private int _suanfentype = default(int);
	    /// <summary>
	    /// The int is sent as a plain varint; a value of 0 is skipped as the default, so receivers
	    /// see 0 whether it was set or absent.
	    /// </summary>
	    [ProtoMember(11, IsRequired = false, Name = @"suanfentype", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int suanfentype {
            get { return _suanfentype; }
            set { _suanfentype = value; }
        }

	    private int _fengdingzhi = default(int);
	    /// <summary>
	    /// Tag 12 has key 0x60. Tags above 15 would need a two-byte key, which matters only for
	    /// size, not for correctness.
	    /// </summary>
	    [ProtoMember(12, IsRequired = false, Name = @"fengdingzhi", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int fengdingzhi {
            get { return _fengdingzhi; }
            set { _fengdingzhi = value; }
        }

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same seat/id/score layout and tags as the three Huxi classes, so bytes from any of them
    /// deserialize here with all three values intact.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MJScore")]
    public class MJScore : IExtensible {

        private int _seat = default(int);
	    [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int seat {
            get { return _seat; }
            set { _seat = value; }
        }

	    private int _id = default(int);
	    [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int id {
            get { return _id; }
            set { _id = value; }
        }

	    private int _score = default(int);
	    /// <summary>
	    /// A negative score is valid but costs ten bytes after the key under TwosComplement. A
	    /// positive score below 128 costs one byte.
	    /// </summary>
	    [ProtoMember(3, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	    public int score {
            get { return _score; }
            set { _score = value; }
        }

	    /// <summary>
	    /// Populated lazily through GetExtensionObject; it is null for instances that never met an
	    /// unknown tag.
	    /// </summary>
	    private IExtension extensionObject;

	    /// <summary>
	    /// The explicit interface implementation hides this method from ordinary callers; only code
	    /// holding an IExtensible reference, such as the serializer, can reach it.
	    /// </summary>
	    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
