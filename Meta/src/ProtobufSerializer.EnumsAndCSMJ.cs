/*
 * Converts game enums and two game messages to and from the protobuf wire format for a
 * protobuf-net TypeModel, using paired static Write and Read overloads. Each enum writer emits
 * field header 1 as a varint and then the integer fixed for that member in its switch; the
 * matching reader reads one int32 and maps it back through a mirror switch. The message writers
 * emit fields in field-number order, skip defaults and nulls, and finish with any stored extension
 * data. The CSMJOption reader loops over field headers until the reader reports zero, creates the
 * instance lazily and keeps unrecognised fields as extension data.
 */
using System;
using System.Collections.Generic;
#pragma warning disable 1591

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// The wire number comes from the case label, not from the enum member's own numeric value, so
	/// eHuType_7Dui always goes out as header 1 followed by varint 3. The twelve labels must stay
	/// in step with the Read overload below, or a round trip would return a different member.
	/// </summary>
	private static void Write(Proto.CSMJGame.eCSMJHuType instanceType,ProtoBuf.ProtoWriter dest)
	{
		// The header is written before the switch, so it is already in the output when the default
		// branch raises the enum exception.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (instanceType)
		{
			case Proto.CSMJGame.eCSMJHuType.eHuType_Pingre:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_DaDuiza:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_7Dui:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_7DuiLong2:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_7DuiLong3:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_7DuiLong4:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_7DuiLongSX7:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_Qin1Se:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_13DaiYao:
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_KaiGang:
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_TianHu:
				ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case Proto.CSMJGame.eCSMJHuType.eHuType_DigHu:
				ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			// Any value with no case, such as an integer cast to the enum, goes to
			// ThrowEnumException instead of being written.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, instanceType);
				break;
		}
	}
	/// <summary>
	/// Reads only the value: the caller must already have consumed the field header, because this
	/// method calls ReadInt32 directly. Wire 12 maps to eHuType_DigHu, while 0 or 13 falls into the
	/// default branch.
	/// </summary>
	private static Proto.CSMJGame.eCSMJHuType Read(Proto.CSMJGame.eCSMJHuType value,ProtoBuf.ProtoReader source)
	{
		Proto.CSMJGame.eCSMJHuType result = default(Proto.CSMJGame.eCSMJHuType);
		int wireValue = source.ReadInt32();
		switch (wireValue)
		{
			case 1: result = Proto.CSMJGame.eCSMJHuType.eHuType_Pingre;
				break;
			case 2: result = Proto.CSMJGame.eCSMJHuType.eHuType_DaDuiza;
				break;
			case 3: result = Proto.CSMJGame.eCSMJHuType.eHuType_7Dui;
				break;
			case 4: result = Proto.CSMJGame.eCSMJHuType.eHuType_7DuiLong2;
				break;
			case 5: result = Proto.CSMJGame.eCSMJHuType.eHuType_7DuiLong3;
				break;
			case 6: result = Proto.CSMJGame.eCSMJHuType.eHuType_7DuiLong4;
				break;
			case 7: result = Proto.CSMJGame.eCSMJHuType.eHuType_7DuiLongSX7;
				break;
			case 8: result = Proto.CSMJGame.eCSMJHuType.eHuType_Qin1Se;
				break;
			case 9: result = Proto.CSMJGame.eCSMJHuType.eHuType_13DaiYao;
				break;
			case 10: result = Proto.CSMJGame.eCSMJHuType.eHuType_KaiGang;
				break;
			case 11: result = Proto.CSMJGame.eCSMJHuType.eHuType_TianHu;
				break;
			case 12: result = Proto.CSMJGame.eCSMJHuType.eHuType_DigHu;
				break;
			default: source.ThrowEnumException(typeof(Proto.CSMJGame.eCSMJHuType), wireValue);
				break;
		}
		return result;
	}
	/// <summary>
	/// The writer emits its fields in ascending number (1, 2, 6, 7, 10, 11, 12), and the same
	/// numbers are matched by the cases in the Read overload that follows.
	/// </summary>
	private static void Write(Proto.CSMJOption instance,ProtoBuf.ProtoWriter dest)
	{
		// Only the exact CSMJOption type is accepted, because this writer knows only these fields
		// and a subclass's extra state would be lost.
		if (instance.GetType()!=typeof(Proto.CSMJOption))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.CSMJOption), instance.GetType());
		{
			var value = instance.rounds;
			// A zero value is not written at all. With rounds = 8 the output is header 1 followed
			// by varint 8, and with rounds = 0 the field is absent, so a reader leaves that
			// property untouched.
			if (value!=default(System.Int32))
			{
				// Variant means a varint, so small positive counts take one byte, while a negative
				// int32 takes ten bytes under the standard protobuf encoding.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value,dest);
			}
		}
		{
			var value = instance.peoplecount;
			if (value!=default(System.Int32))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value,dest);
			}
		}
		{
			var value = instance.zhuangxian;
			// A false boolean is treated like a zero int and omitted, so only true reaches the
			// stream, written as varint 1.
			if (value!=default(System.Boolean))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(value,dest);
			}
		}
		{
			var value = instance.zaniaocount;
			if (value!=default(System.Int32))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value,dest);
			}
		}
		{
			var value = instance.yizhihua;
			if (value!=default(System.Boolean))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(value,dest);
			}
		}
		{
			var value = instance.suanfentype;
			if (value!=default(System.Int32))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value,dest);
			}
		}
		{
			var value = instance.fengdingzhi;
			if (value!=default(System.Int32))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value,dest);
			}
		}
		// Unknown fields that the Read overload stored on the instance are written back after the
		// known ones, so they survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// When a non-null instance is passed in, the stream's fields are merged onto it. Because the
	/// writer omits zeros and false, a value of zero on the sending side leaves the receiving
	/// object's earlier value in place.
	/// </summary>
	private static Proto.CSMJOption Read(Proto.CSMJOption instance,ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop.
		// Fields may arrive in any order.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					// The instance is created on the first field seen, and NoteObject registers it
					// with the reader for protobuf-net's object tracking before any value is
					// assigned.
					if (instance==null)
						ProtoBuf.ProtoReader.NoteObject(instance=new Proto.CSMJOption(), source);
					var value = source.ReadInt32();
					instance.rounds = value;
				}
				break;
				case 2:
				{
					if (instance==null)
						ProtoBuf.ProtoReader.NoteObject(instance=new Proto.CSMJOption(), source);
					var value = source.ReadInt32();
					instance.peoplecount = value;
				}
				break;
				case 6:
				{
					if (instance==null)
						ProtoBuf.ProtoReader.NoteObject(instance=new Proto.CSMJOption(), source);
					// ReadBoolean turns the varint into a bool, so the varint 1 written by the
					// writer gives true.
					var value = source.ReadBoolean();
					instance.zhuangxian = value;
				}
				break;
				case 7:
				{
					if (instance==null)
						ProtoBuf.ProtoReader.NoteObject(instance=new Proto.CSMJOption(), source);
					var value = source.ReadInt32();
					instance.zaniaocount = value;
				}
				break;
				case 10:
				{
					if (instance==null)
						ProtoBuf.ProtoReader.NoteObject(instance=new Proto.CSMJOption(), source);
					var value = source.ReadBoolean();
					instance.yizhihua = value;
				}
				break;
				case 11:
				{
					if (instance==null)
						ProtoBuf.ProtoReader.NoteObject(instance=new Proto.CSMJOption(), source);
					var value = source.ReadInt32();
					instance.suanfentype = value;
				}
				break;
				case 12:
				{
					if (instance==null)
						ProtoBuf.ProtoReader.NoteObject(instance=new Proto.CSMJOption(), source);
					var value = source.ReadInt32();
					instance.fengdingzhi = value;
				}
				break;
				// Field numbers with no case here, such as 3, 4, 5, 8 or 9, are kept as extension
				// data on the instance instead of being discarded.
				default:
				{
					if (instance==null)
						ProtoBuf.ProtoReader.NoteObject(instance=new Proto.CSMJOption(), source);
					source.AppendExtensionData(instance);
				}
				break;
			}
		}
		// An empty message never enters the loop body, so this step still returns a new CSMJOption
		// with every field at its default instead of null.
		if (instance == null)
		{
			ProtoBuf.ProtoReader.NoteObject(instance = new Proto.CSMJOption(), source);
		}
		return instance;
	}
	/// <summary>
	/// Only three members are mapped, to 101, 102 and 103, and no other value has a wire form. A
	/// value outside these, including numeric 0 if no member has it, reaches the exception.
	/// </summary>
	private static void Write(Proto.dicCode instanceType,ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (instanceType)
		{
			case Proto.dicCode.broad_msg:
				ProtoBuf.ProtoWriter.WriteInt32(101, dest);
				break;
			case Proto.dicCode.sys_msg:
				ProtoBuf.ProtoWriter.WriteInt32(102, dest);
				break;
			case Proto.dicCode.usr_msg:
				ProtoBuf.ProtoWriter.WriteInt32(103, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, instanceType);
				break;
		}
	}
	/// <summary>
	/// Wire 101 gives broad_msg. Values such as 0 or 104 have no case and go to ThrowEnumException.
	/// </summary>
	private static Proto.dicCode Read(Proto.dicCode value,ProtoBuf.ProtoReader source)
	{
		Proto.dicCode result = default(Proto.dicCode);
		int wireValue = source.ReadInt32();
		switch (wireValue)
		{
			case 101: result = Proto.dicCode.broad_msg;
				break;
			case 102: result = Proto.dicCode.sys_msg;
				break;
			case 103: result = Proto.dicCode.usr_msg;
				break;
			default: source.ThrowEnumException(typeof(Proto.dicCode), wireValue);
				break;
		}
		return result;
	}
	/// <summary>
	/// Unlike dicCode, this enum maps a member to 0, so eInterActionType_None is written explicitly
	/// as header 1 followed by varint 0.
	/// </summary>
	private static void Write(Proto.eInterActionType instanceType,ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (instanceType)
		{
			case Proto.eInterActionType.eInterActionType_None:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case Proto.eInterActionType.eInterActionType_Word:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case Proto.eInterActionType.eInterActionType_BiaoQing:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case Proto.eInterActionType.eInterActionType_Voice:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case Proto.eInterActionType.Interaction_Flower:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, instanceType);
				break;
		}
	}
	/// <summary>
	/// Wire 0 through 4 map back to the five members in order, and 4 gives Interaction_Flower. Any
	/// other integer goes to ThrowEnumException.
	/// </summary>
	private static Proto.eInterActionType Read(Proto.eInterActionType value,ProtoBuf.ProtoReader source)
	{
		Proto.eInterActionType result = default(Proto.eInterActionType);
		int wireValue = source.ReadInt32();
		switch (wireValue)
		{
			case 0: result = Proto.eInterActionType.eInterActionType_None;
				break;
			case 1: result = Proto.eInterActionType.eInterActionType_Word;
				break;
			case 2: result = Proto.eInterActionType.eInterActionType_BiaoQing;
				break;
			case 3: result = Proto.eInterActionType.eInterActionType_Voice;
				break;
			case 4: result = Proto.eInterActionType.Interaction_Flower;
				break;
			default: source.ThrowEnumException(typeof(Proto.eInterActionType), wireValue);
				break;
		}
		return result;
	}
	/// <summary>
	/// The numbers are not contiguous and the cases are not in numeric order: eGameCommand is 38
	/// but sits between 12 and 13, and position is 23 but follows 205. Within 0 to 70, the values
	/// 2, 3, 20, 24, 31 to 37, 39 to 41 and 52 to 62 are unused, and anything above 70 other than
	/// 200 to 205 is unused too. A new member needs a case here and a matching case in Read, using
	/// an unused number.
	/// </summary>
	private static void Write(Proto.evCode instanceType,ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (instanceType)
		{
			case Proto.evCode.LoginCmd:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case Proto.evCode.EnterCmd:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case Proto.evCode.Enter2Cmd:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case Proto.evCode.GoChairCmd:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case Proto.evCode.ExitCmd:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case Proto.evCode.DisbandCmd:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case Proto.evCode.ReadyCmd:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case Proto.evCode.CancelReadyCmd:
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case Proto.evCode.ForbidGameCmd:
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case Proto.evCode.VoteCmd:
				ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case Proto.evCode.HangupCmd:
				ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case Proto.evCode.eGameCommand:
				ProtoBuf.ProtoWriter.WriteInt32(38, dest);
				break;
			case Proto.evCode.chuai:
				ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case Proto.evCode.VoiceCmd:
				ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			case Proto.evCode.StunCmd:
				ProtoBuf.ProtoWriter.WriteInt32(15, dest);
				break;
			case Proto.evCode.InteractionCmd:
				ProtoBuf.ProtoWriter.WriteInt32(16, dest);
				break;
			case Proto.evCode.InviteCode:
				ProtoBuf.ProtoWriter.WriteInt32(17, dest);
				break;
			case Proto.evCode.InviteFriend:
				ProtoBuf.ProtoWriter.WriteInt32(18, dest);
				break;
			case Proto.evCode.UpdateGPS:
				ProtoBuf.ProtoWriter.WriteInt32(19, dest);
				break;
			case Proto.evCode.FriendEnter:
				ProtoBuf.ProtoWriter.WriteInt32(21, dest);
				break;
			case Proto.evCode.EmojChange:
				ProtoBuf.ProtoWriter.WriteInt32(22, dest);
				break;
			case Proto.evCode.RoundReport:
				ProtoBuf.ProtoWriter.WriteInt32(42, dest);
				break;
			case Proto.evCode.RedirectGame:
				ProtoBuf.ProtoWriter.WriteInt32(43, dest);
				break;
			case Proto.evCode.SignIn:
				ProtoBuf.ProtoWriter.WriteInt32(44, dest);
				break;
			case Proto.evCode.QuXiao:
				ProtoBuf.ProtoWriter.WriteInt32(45, dest);
				break;
			case Proto.evCode.Xiazhu:
				ProtoBuf.ProtoWriter.WriteInt32(46, dest);
				break;
			case Proto.evCode.OpenPai:
				ProtoBuf.ProtoWriter.WriteInt32(47, dest);
				break;
			case Proto.evCode.OpBetNiu:
				ProtoBuf.ProtoWriter.WriteInt32(48, dest);
				break;
			case Proto.evCode.BrandNiu:
				ProtoBuf.ProtoWriter.WriteInt32(49, dest);
				break;
			case Proto.evCode.LianZhuangNiu:
				ProtoBuf.ProtoWriter.WriteInt32(50, dest);
				break;
			case Proto.evCode.TanZhaungNiu:
				ProtoBuf.ProtoWriter.WriteInt32(51, dest);
				break;
			case Proto.evCode.DaQiang:
				ProtoBuf.ProtoWriter.WriteInt32(63, dest);
				break;
			case Proto.evCode.BuQiang:
				ProtoBuf.ProtoWriter.WriteInt32(64, dest);
				break;
			case Proto.evCode.Bezhuang:
				ProtoBuf.ProtoWriter.WriteInt32(65, dest);
				break;
			case Proto.evCode.FirstBenPao:
				ProtoBuf.ProtoWriter.WriteInt32(66, dest);
				break;
			case Proto.evCode.FirstQiang:
				ProtoBuf.ProtoWriter.WriteInt32(67, dest);
				break;
			case Proto.evCode.SecondBenPao:
				ProtoBuf.ProtoWriter.WriteInt32(68, dest);
				break;
			case Proto.evCode.SecondQiang:
				ProtoBuf.ProtoWriter.WriteInt32(69, dest);
				break;
			case Proto.evCode.ChatInfoCmd:
				ProtoBuf.ProtoWriter.WriteInt32(70, dest);
				break;
			case Proto.evCode.eCSMJGameExitFLCommand:
				ProtoBuf.ProtoWriter.WriteInt32(200, dest);
				break;
			case Proto.evCode.eCSMJForceExitCommand:
				ProtoBuf.ProtoWriter.WriteInt32(201, dest);
				break;
			case Proto.evCode.eCSMJDeskStopCommand:
				ProtoBuf.ProtoWriter.WriteInt32(202, dest);
				break;
			case Proto.evCode.eCSMJDeskStopReplyCommand:
				ProtoBuf.ProtoWriter.WriteInt32(203, dest);
				break;
			case Proto.evCode.eCSMJDeskStopAlwaysCommand:
				ProtoBuf.ProtoWriter.WriteInt32(204, dest);
				break;
			case Proto.evCode.bet:
				ProtoBuf.ProtoWriter.WriteInt32(205, dest);
				break;
			case Proto.evCode.position:
				ProtoBuf.ProtoWriter.WriteInt32(23, dest);
				break;
			case Proto.evCode.DismissCommonCmd:
				ProtoBuf.ProtoWriter.WriteInt32(25, dest);
				break;
			case Proto.evCode.FriendInteraction:
				ProtoBuf.ProtoWriter.WriteInt32(26, dest);
				break;
			case Proto.evCode.ShareCmd:
				ProtoBuf.ProtoWriter.WriteInt32(27, dest);
				break;
			case Proto.evCode.AutoEnter:
				ProtoBuf.ProtoWriter.WriteInt32(28, dest);
				break;
			case Proto.evCode.ReqPuke2:
				ProtoBuf.ProtoWriter.WriteInt32(29, dest);
				break;
			case Proto.evCode.Puke3:
				ProtoBuf.ProtoWriter.WriteInt32(30, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, instanceType);
				break;
		}
	}
	/// <summary>
	/// Mirror of the writer above. Wire 46 returns Xiazhu and wire 200 returns
	/// eCSMJGameExitFLCommand, while an unused number such as 20 or 71 reaches ThrowEnumException.
	/// </summary>
	private static Proto.evCode Read(Proto.evCode value,ProtoBuf.ProtoReader source)
	{
		Proto.evCode result = default(Proto.evCode);
		int wireValue = source.ReadInt32();
		switch (wireValue)
		{
			case 0: result = Proto.evCode.LoginCmd;
				break;
			case 1: result = Proto.evCode.EnterCmd;
				break;
			case 4: result = Proto.evCode.Enter2Cmd;
				break;
			case 5: result = Proto.evCode.GoChairCmd;
				break;
			case 6: result = Proto.evCode.ExitCmd;
				break;
			case 7: result = Proto.evCode.DisbandCmd;
				break;
			case 8: result = Proto.evCode.ReadyCmd;
				break;
			case 9: result = Proto.evCode.CancelReadyCmd;
				break;
			case 10: result = Proto.evCode.ForbidGameCmd;
				break;
			case 11: result = Proto.evCode.VoteCmd;
				break;
			case 12: result = Proto.evCode.HangupCmd;
				break;
			case 38: result = Proto.evCode.eGameCommand;
				break;
			case 13: result = Proto.evCode.chuai;
				break;
			case 14: result = Proto.evCode.VoiceCmd;
				break;
			case 15: result = Proto.evCode.StunCmd;
				break;
			case 16: result = Proto.evCode.InteractionCmd;
				break;
			case 17: result = Proto.evCode.InviteCode;
				break;
			case 18: result = Proto.evCode.InviteFriend;
				break;
			case 19: result = Proto.evCode.UpdateGPS;
				break;
			case 21: result = Proto.evCode.FriendEnter;
				break;
			case 22: result = Proto.evCode.EmojChange;
				break;
			case 42: result = Proto.evCode.RoundReport;
				break;
			case 43: result = Proto.evCode.RedirectGame;
				break;
			case 44: result = Proto.evCode.SignIn;
				break;
			case 45: result = Proto.evCode.QuXiao;
				break;
			case 46: result = Proto.evCode.Xiazhu;
				break;
			case 47: result = Proto.evCode.OpenPai;
				break;
			case 48: result = Proto.evCode.OpBetNiu;
				break;
			case 49: result = Proto.evCode.BrandNiu;
				break;
			case 50: result = Proto.evCode.LianZhuangNiu;
				break;
			case 51: result = Proto.evCode.TanZhaungNiu;
				break;
			case 63: result = Proto.evCode.DaQiang;
				break;
			case 64: result = Proto.evCode.BuQiang;
				break;
			case 65: result = Proto.evCode.Bezhuang;
				break;
			case 66: result = Proto.evCode.FirstBenPao;
				break;
			case 67: result = Proto.evCode.FirstQiang;
				break;
			case 68: result = Proto.evCode.SecondBenPao;
				break;
			case 69: result = Proto.evCode.SecondQiang;
				break;
			case 70: result = Proto.evCode.ChatInfoCmd;
				break;
			case 200: result = Proto.evCode.eCSMJGameExitFLCommand;
				break;
			case 201: result = Proto.evCode.eCSMJForceExitCommand;
				break;
			case 202: result = Proto.evCode.eCSMJDeskStopCommand;
				break;
			case 203: result = Proto.evCode.eCSMJDeskStopReplyCommand;
				break;
			case 204: result = Proto.evCode.eCSMJDeskStopAlwaysCommand;
				break;
			case 205: result = Proto.evCode.bet;
				break;
			case 23: result = Proto.evCode.position;
				break;
			case 25: result = Proto.evCode.DismissCommonCmd;
				break;
			case 26: result = Proto.evCode.FriendInteraction;
				break;
			case 27: result = Proto.evCode.ShareCmd;
				break;
			case 28: result = Proto.evCode.AutoEnter;
				break;
			case 29: result = Proto.evCode.ReqPuke2;
				break;
			case 30: result = Proto.evCode.Puke3;
				break;
			default: source.ThrowEnumException(typeof(Proto.evCode), wireValue);
				break;
		}
		return result;
	}
	/// <summary>
	/// The same exact-type check, default skipping and trailing extension data apply as in the
	/// CSMJOption writer. This message adds one nested message field, a repeated int list and
	/// another nested field numbered 7.
	/// </summary>
	private static void Write(Proto.EventCSMJChiCard instance,ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType()!=typeof(Proto.EventCSMJChiCard))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventCSMJChiCard), instance.GetType());
		{
			var value = instance.seat;
			// A seat of 0 is not written, so the receiving side cannot tell seat 0 from an absent
			// seat.
			if (value!=default(System.Int32))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value,dest);
			}
		}
		{
			var value = instance.card;
			if (value!=default(System.Int32))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value,dest);
			}
		}
		{
			// The nested value is written as a length-delimited sub-message. StartSubItem returns
			// a token, the nested Write fills the body, and EndSubItem with that same token closes
			// it, so the three calls must stay paired and in this order.
			var value = instance.chiword;
			if (value!=null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
				// The Write overload is chosen at compile time from the declared type of chiword,
				// so its fields are encoded by that type's own writer.
				Write(value, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		{
			// The list is written unpacked: each element gets its own field-4 header. A list [11,
			// 12] becomes header 4, 11, header 4, 12. Elements equal to 0 are still written, and a
			// null or empty list writes nothing.
			var value = instance.handCards;
			if (value!=null)
				foreach (var subValue in (System.Collections.Generic.List<System.Int32>)value)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(subValue,dest);
				}
		}
		{
			// The same sub-item pattern as chiword is used here, under field number 7.
			var value = instance.fangzi;
			if (value!=null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
				Write(value, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Extension data is appended last, after field 7, so any unknown fields held on the
		// instance follow the known ones in the output.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
