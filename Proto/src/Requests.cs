/*
 * Protobuf-net message contracts for the client–server protocol: login, room and hall creation and
 * joining, desk break votes, table interactions, system notices, battle reports and a per-game
 * replay record. None of the classes has logic of its own. The serializer reads the ProtoMember
 * attributes, writes each property under its tag number, and fills it back through the setter, or
 * through the getter for the get-only lists. Every scalar field starts at the same value its
 * DefaultValue attribute names, so a member left at that value stays off the wire and reads back
 * unchanged. Each class also implements IExtensible, so fields with tags it does not declare are
 * kept and written out again instead of dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Proto
{
    //历史记录
    [Serializable, ProtoContract(Name = @"RoundBack")]
    public class RoundBack : IExtensible
    {
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing set, and it is reached only through
        /// the explicit IExtensible method at the end of the class.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Each string field starts at the same value its DefaultValue attribute names. If the two
        /// ever differ, a value equal to the attribute is skipped when writing and then reads back
        /// as the initializer instead, so a round trip would change it.
        /// </summary>
        private string _hallname = "";
        private string _roomname = "";
        private string _timestart = "";
        private string _timeend = "";
        /// <summary>
        /// Both the initializer and the attribute say PENGHUZI. A replay of that game type
        /// therefore carries no tag 5 at all, and a reader still gets PENGHUZI.
        /// </summary>
        private gameType _gametype = gameType.PENGHUZI;
        private int _currentRound = 0;
        /// <summary>
        /// Readonly on purpose: protobuf-net does not replace a get-only list but adds each decoded
        /// element to it. Deserializing into an object that already holds entries appends to them
        /// rather than overwriting them.
        /// </summary>
        private readonly List<BattleAction> _actions = new List<BattleAction>();
        private readonly List<ZPPlayer> _players = new List<ZPPlayer>();
        private int _backID = 0;
        /// <summary>
        /// One result slot and one option slot per game. Nothing in this class ties the filled
        /// slots to gametype, so a reader has to pick the pair matching gametype and allow any of
        /// the others to be null.
        /// </summary>
        private ZZMJGame.ZZMJResult _zzmjResult = null;
        private CSMJGame.CSMJResult _csmjResult = null;
        private PHZGame.PHZResult _phzResult = null;
        private WHZGame.WHZResult _whzResult = null;
        private LHQGame.LHQResult _lhqResult = null;
        private ZZMJOption _zzmjOption = null;
        private CSMJOption _csmjOption = null;
        private PHZOption _phzOption = null;
        private WHZOption _whzOption = null;
        private LHQOption _lhqOption = null;

        /// <summary>
        /// 大厅名
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"hallname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string hallname
        {
            get { return _hallname; }
            set { _hallname = value; }
        }

        /// <summary>
        /// 房间名
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"roomname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string roomname
        {
            get { return _roomname; }
            set { _roomname = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"timestart", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string timestart
        {
            get { return _timestart; }
            set { _timestart = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"timeend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string timeend
        {
            get { return _timeend; }
            set { _timeend = value; }
        }

        /// <summary>
        /// Enums with TwosComplement are written as varints of their underlying integer. Changing a
        /// member's numeric value in gameType changes what previously stored replays decode to.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"gametype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(gameType.PENGHUZI)]
        public gameType gametype
        {
            get { return _gametype; }
            set { _gametype = value; }
        }

        /// <summary>
        /// 当前是第几局
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int currentRound
        {
            // Stored as a plain varint: round 3 costs one byte after the key, while any negative
            // value would cost ten.
            get { return _currentRound; }

            set { _currentRound = value; }
        }

        /// <summary>
        /// 每局回放 索引0是第一局 依次类推
        /// </summary>
        [ProtoMember(7, Name = @"actions", DataFormat = DataFormat.Default )]
        public List<BattleAction> actions
        {
            // Getter only. The serializer reads it to write each BattleAction as its own
            // length-delimited tag 7 entry, and on read it adds to this same instance. An empty
            // list writes nothing and reads back empty, never null.
            get { return _actions; }
        }

        /// <summary>
        /// Players go out as repeated tag 8 entries in list order and come back in that order, so a
        /// player's position in the list survives a round trip.
        /// </summary>
        [ProtoMember(8, Name = @"players", DataFormat = DataFormat.Default)]
        public List<ZPPlayer> players
        {
            get { return _players; }
        }


        /// <summary>
        /// 录像数据库ID
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"backID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int backID
        {
            // Tags, not the order of properties in the source, decide the wire layout. A new
            // member needs an unused tag, and renumbering an existing one would make stored
            // replays decode into the wrong property.
            get { return _backID; }

            set { _backID = value; }
        }


        /// <summary>
        /// Options sit on tags 11–12 and 21–23, and results on 31–35. The create-room and
        /// create-hall requests carry the same option types on tags 4–8, so options move between
        /// those messages and this one as objects, not as copied bytes.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"zzmjOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ZZMJOption zzmjOption
        {
            // A null option is not written. A reader that finds no tag 11 leaves the slot null, so
            // null here means the replay carries no such options.
            get { return _zzmjOption; }
            set { _zzmjOption = value; }
        }



        [ProtoMember(12, IsRequired = false, Name = @"csmjOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public CSMJOption csmjOption
        {
            get { return _csmjOption; }
            set { _csmjOption = value; }
        }

        [ProtoMember(21, IsRequired = false, Name = @"phzOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PHZOption phzOption
        {
            get { return _phzOption; }
            set { _phzOption = value; }
        }

        [ProtoMember(22, IsRequired = false, Name = @"whzOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public WHZOption whzOption
        {
            get { return _whzOption; }
            set { _whzOption = value; }
        }

        [ProtoMember(23, IsRequired = false, Name = @"lhqOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public LHQOption lhqOption
        {
            get { return _lhqOption; }
            set { _lhqOption = value; }
        }

        /// <summary>
        /// Results follow the same rule as options: null is skipped on write and stays null on
        /// read. Only the games whose result was set appear in the payload.
        /// </summary>
        [ProtoMember(31, IsRequired = false, Name = @"zzmjResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ZZMJGame.ZZMJResult zzmjResult
        {
            get { return _zzmjResult; }
            set { _zzmjResult = value; }
        }

        [ProtoMember(32, IsRequired = false, Name = @"csmjResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public CSMJGame.CSMJResult csmjResult
        {
            get { return _csmjResult; }
            set { _csmjResult = value; }
        }

        [ProtoMember(33, IsRequired = false, Name = @"phzResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PHZGame.PHZResult phzResult
        {
            get { return _phzResult; }
            set { _phzResult = value; }
        }

        [ProtoMember(34, IsRequired = false, Name = @"whzResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public WHZGame.WHZResult whzResult
        {
            get { return _whzResult; }
            set { _whzResult = value; }
        }

        [ProtoMember(35, IsRequired = false, Name = @"lhqResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public LHQGame.LHQResult lhqResult
        {
            get { return _lhqResult; }
            set { _lhqResult = value; }
        }


        /// <summary>
        /// Explicit interface implementation, so it is reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the backing extension on demand when
        /// createIfMissing is true, and otherwise returns whatever is stored, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 客户端登陆服务器 对应 100 Messages.C2S_Login
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SLogin")]
    public class C2SLogin : IExtensible
    {
        /// <summary>
        /// The ProtoEnum attributes pin the wire values to 0, 1 and 2. Reordering or renaming the
        /// members in source does not change what is sent, but changing a Value does.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"SexType")]
        public enum SexType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"Not", Value = 0)]
            Not = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Male", Value = 1)]
            Male = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"Female", Value = 2)]
            Female = 2
        }

        private IExtension extensionObject;
        private string _unionid = "";
        private string _nickname = "";
        private string _headimgurl = "";
        /// <summary>
        /// sex is a plain int with default 0. A 0 is never written, so a receiver cannot tell an
        /// explicit 0 from an absent field.
        /// </summary>
        private int _sex = 0;
        private string _city = "";
        /// <summary>
        /// Defaults to PENGHUZI, so a login for that game type sends no tag 6 and the server reads
        /// the initializer value.
        /// </summary>
        private gameType _gameType = gameType.PENGHUZI; 

        [ProtoMember(1, IsRequired = false, Name = @"unionid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string unionid
        {
            get { return _unionid; }
            set { _unionid = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string headimgurl
        {
            get { return _headimgurl; }
            set { _headimgurl = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"city", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        /// <summary>
        /// 游戏类型
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(gameType.PENGHUZI)]
        public gameType gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }

        /// <summary>
        /// Same unknown-field hook as in RoundBack. Every class in this file repeats it with its
        /// own extensionObject field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 客户端登陆服务器 对应 100 Messages.S2C_Login
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CLogin")]
    public class S2CLogin : IExtensible
    {
        private IExtension extensionObject;
        private string _unionid = "";
        private string _nickname = "";
        private string _headimgurl = "";
        private int _sex = 0;
        private int _id = 0;
        private string _ip = "";
        private int _card = 0;
        private gameType _gameType = gameType.PENGHUZI; 
        private int _game = 0;
        private string _city = "";
        private string _tipmsg = "";
        private int _type = 0;

        /// <summary>
        /// Tags 1–4 match C2SLogin in name and type. Here city and gameType sit on 10 and 8, while
        /// C2SLogin puts them on 5 and 6, so the request and reply are not interchangeable byte for
        /// byte.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"unionid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string unionid
        {
            get { return _unionid; }
            set { _unionid = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string headimgurl
        {
            get { return _headimgurl; }
            set { _headimgurl = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            // id and card are TwosComplement ints defaulting to 0. A zero id or card is absent
            // from the reply and reads back as 0.
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int card
        {
            get { return _card; }
            set { _card = value; }
        }

        /// <summary>
        /// 游戏类型
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(gameType.PENGHUZI)]
        public gameType gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }

        /// <summary>
        /// 游戏状态
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"game", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int game
        {
            // Like the other int members, a game state of 0 is omitted, so an unset state and
            // state 0 decode alike.
            get { return _game; }
            set { _game = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"city", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        [ProtoMember(11, IsRequired = false, Name = @"tipmsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tipmsg
        {
            get { return _tipmsg; }
            set { _tipmsg = value; }
        }

        /// <summary>
        /// 小于0是错误
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            // A successful type of 0 arrives as no field at all. Negative values, which the
            // summary above marks as errors, each cost ten bytes as TwosComplement varints.
            get { return _type; }
            set { _type = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 创建房间消息 110 Message.C2S_CreateRoom
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SCreateRoom")]
    public class C2SCreateRoom : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// round and people default to 0 and are then not written. When the client leaves them
        /// unset, the handler sees 0 for both counts.
        /// </summary>
        private gameType _gameType = gameType.PENGHUZI;
        private int _round = 0;
        private int _people = 0;
        private PHZOption _phzOption = null;
        private WHZOption _whzOption = null;
        private LHQOption _lhqOption = null;
        private ZZMJOption _zzmjOption = null;
        private CSMJOption _csmjOption = null;

        /// <summary>
        /// C2SCreateHall declares the same tags, names and types 1–8. Bytes of either request
        /// therefore parse as the other.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(gameType.PENGHUZI)]
        public gameType gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"people", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int people
        {
            get { return _people; }
            set { _people = value; }
        }

        /// <summary>
        /// One option object per game. The class accepts all five at once, and nothing here checks
        /// that only the one matching gameType is set.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"phzOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PHZOption phzOption
        {
            get { return _phzOption; }
            set { _phzOption = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"whzOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public WHZOption whzOption
        {
            get { return _whzOption; }
            set { _whzOption = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"lhqOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public LHQOption lhqOption
        {
            get { return _lhqOption; }
            set { _lhqOption = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"zzmjOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ZZMJOption zzmjOption
        {
            get { return _zzmjOption; }

            set { _zzmjOption = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"csmjOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public CSMJOption csmjOption
        {
            get { return _csmjOption; }

            set { _csmjOption = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 创建房间消息 对应 110
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CCreateRoom")]
    public class S2CCreateRoom : IExtensible
    {
        private IExtension extensionObject;
        private ZPDesk _zpDesk = null;

        /// <summary>
        /// The desk sits on tag 1 under the name zpDesk here, while the join replies name it desk.
        /// The wire carries only the tag, so these replies decode the same bytes the same way.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"zpDesk", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ZPDesk zpDesk
        {
            get { return _zpDesk; }
            set { _zpDesk = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 加入房间消息 对应140 Message.C2S_JoinRoom
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SJoinRoom")]
    public class C2SJoinRoom : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// An unset room name is not written and reads back as the initializer value, never null.
        /// </summary>
        private string _roomname = "";

        [ProtoMember(1, IsRequired = false, Name = @"roomname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string roomname
        {
            get { return _roomname; }
            set { _roomname = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 加入房间消息 对应140
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CJoinRoom")]
    public class S2CJoinRoom : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// A null desk is omitted, so the receiver sees null when the server sends the reply
        /// without one.
        /// </summary>
        private ZPDesk _desk = null;

        [ProtoMember(1, IsRequired = false, Name = @"desk", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ZPDesk desk
        {
            get { return _desk; }
            set { _desk = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 创建大厅消息 对应115 Message.C2S_CreateHall
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SCreateHall")]
    public class C2SCreateHall : IExtensible
    {
        private IExtension extensionObject;
        private gameType _gameType = gameType.PENGHUZI;
        private int _round = 0;
        private int _people = 0;
        private PHZOption _phzOption = null;
        private WHZOption _whzOption = null;
        private LHQOption _lhqOption = null;
        private ZZMJOption _zzmjOption = null;
        private CSMJOption _csmjOption = null;

        [ProtoMember(1, IsRequired = false, Name = @"gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(gameType.PENGHUZI)]
        public gameType gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"people", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int people
        {
            get { return _people; }
            set { _people = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"phzOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PHZOption phzOption
        {
            get { return _phzOption; }
            set { _phzOption = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"whzOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public WHZOption whzOption
        {
            get { return _whzOption; }
            set { _whzOption = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"lhqOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public LHQOption lhqOption
        {
            get { return _lhqOption; }
            set { _lhqOption = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"zzmjOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ZZMJOption zzmjOption
        {
            get { return _zzmjOption; }
            set { _zzmjOption = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"csmjOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public CSMJOption csmjOption
        {
            get { return _csmjOption; }
            set { _csmjOption = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// 创建大厅 对应115消息
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CCreateHall")]
    public class S2CCreateHall : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// bool with default false. A failure reply carries no tag 1 and sends only errormsg when
        /// that differs from its default, while success writes tag 1 as varint 1.
        /// </summary>
        private bool _result = false;
        private string _errormsg = "";

        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(false)]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"errormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string errormsg
        {
            get { return _errormsg; }
            set { _errormsg = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }



    /// <summary>
    /// 加入大厅消息 对应 145 Message.C2S_JoinHall
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SJoinHall")]
    public class C2SJoinHall : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Hall name uses the same omission rule as the other strings: left at its default, it is
        /// absent from the payload.
        /// </summary>
        private string _hallname = "";

        [ProtoMember(1, IsRequired = false, Name = @"hallname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string hallname
        {
            get { return _hallname; }

            set { _hallname = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 加入大厅消息 对应 145 Message.S2C_JoinHall
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CJoinHall")]
    public class S2CJoinHall : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Same shape and tag as S2CJoinRoom's desk. A reader can decode either reply into either
        /// class.
        /// </summary>
        private ZPDesk _desk = null;

        [ProtoMember(1, IsRequired = false, Name = @"desk", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ZPDesk desk
        {
            get { return _desk; }

            set { _desk = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 解散大厅消息 对应 225 Message.C2S_DeskBreak
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SDeskBreak")]
    public class C2SDeskBreak : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// agree is an int rather than a bool, and 0 is omitted from the wire, so a vote of 0 and a
        /// message with no vote decode alike.
        /// </summary>
        private int _agree = 0;

        [ProtoMember(1, IsRequired = false, Name = @"agree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int agree
        {
            get { return _agree; }

            set { _agree = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// 互动表情消息 对应 Message.C2S_Interaction
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SInteraction")]
    public class C2SInteraction : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// seat 0 is not written and reads back as 0, so seat 0 and an unset seat cannot be told
        /// apart.
        /// </summary>
        private int _seat = 0;
        /// <summary>
        /// type defaults to SystemSound in both the initializer and the attribute. That interaction
        /// kind is sent without tag 2.
        /// </summary>
        private eInterActionType _type = eInterActionType.SystemSound;
        private string _para = "";

        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }

            set { _seat = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(eInterActionType.SystemSound)]
        public eInterActionType type
        {
            get { return _type; }

            set { _type = value; }
        }

        /// <summary>
        /// Free-form string whose meaning depends on type. This class does not check or parse it.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"para", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string para
        {
            get { return _para; }
            set { _para = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 服务器发送系统消息 对应 900 Messages.S2C_SystemMessage
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CSystemMessage")]
    public class S2CSystemMessage : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// A notice left at its default text is not sent, and the client reads back the initializer
        /// value.
        /// </summary>
        private string _message = "";

        [ProtoMember(1, IsRequired = false, Name = @"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 返回四种游戏战报
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CBattles")]
    public class S2CBattles : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Readonly list that protobuf-net fills in place. Each Battle is written as a separate tag
        /// 1 entry and read back in the same sequence, which keeps the index meaning described on
        /// the property below.
        /// </summary>
        private readonly List<Battle> _battles = new List<Battle>();

        /// <summary>
        /// 数组下标0是碰胡子 1是推倒胡 2是十胡卡 省去三
        /// </summary>
        [ProtoMember(1, Name = @"battles", DataFormat = DataFormat.Default)]
        public List<Battle> battles
        {
            get { return _battles; }
        }


        /// <summary>
        /// Keeps unknown tags from the server, so a battles payload from a newer sender survives
        /// being decoded and re-encoded here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
