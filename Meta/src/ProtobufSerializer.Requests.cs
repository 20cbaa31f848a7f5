    /*
     * Converts client-to-server request messages to and from the protocol buffer wire format,
     * using overloaded static Write and Read methods selected by message type. Write first rejects
     * subclasses, then emits fields in ascending field-number order. It skips values equal to
     * their default (0, null or empty string, PHZ, eInterActionType_None), wraps each nested
     * option message in a length-prefixed sub-item, and finally re-emits any retained unknown
     * fields. Read loops over field headers until the reader reports the end of the current
     * message. It creates the target object only when needed, merges into an instance passed in,
     * and stores unrecognised fields as extension data. Nested option overloads run only between
     * StartSubItem and EndSubItem, and each token must be handed back to its matching EndSubItem.
     */
    using System;
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Fills the given C2SBattleDetail in place, or builds a new one if value is null. It
        /// returns a non-null instance even when the stream holds no fields at all.
        /// </summary>
        private static global::Proto.C2SBattleDetail Read(global::Proto.C2SBattleDetail value, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            // ReadFieldHeader yields 0 once the current message (or the enclosing sub-item) is
            // exhausted, which ends the loop. Fields may arrive in any order, and a field number
            // that appears twice is simply processed twice.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        // The object is created lazily on the first field, so a caller-supplied
                        // instance is merged into rather than replaced. NoteObject registers a new
                        // instance with the reader before its fields are filled, which lets the
                        // reader track it as the current object.
                        if (value == null) {
                            value = new global::Proto.C2SBattleDetail();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        string val0;
                        val0 = source.ReadString();
                        // Only a non-null result replaces id, so a null from ReadString leaves any
                        // earlier value in place.
                        if (val0 != null) {
                            value.id = val0;
                        }
                        break;
                    // An unrecognised field number is not discarded. AppendExtensionData copies it
                    // into the object's extension data, which a later Write of the same object
                    // sends back out.
                    default:
                        if (value == null) {
                            value = new global::Proto.C2SBattleDetail();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Reached when the body contained no fields at all (for example a zero-length
            // sub-item), so the caller still receives an empty instance rather than null.
            if (value == null) {
                value = new global::Proto.C2SBattleDetail();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Serialises C2SBattleResult, whose only known field is id, carried as field 1 with the
        /// length-delimited wire type.
        /// </summary>
        private static void Write(global::Proto.C2SBattleResult obj, ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. A derived instance goes to ThrowUnexpectedSubtype
            // instead of being written with just the base members listed below.
            if (obj.GetType() != typeof(global::Proto.C2SBattleResult)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.C2SBattleResult), obj.GetType());
            }
            string val0;
            val0 = obj.id;
            // A null id and an empty id both produce no bytes, so the receiver cannot tell them
            // apart. A non-empty id such as "42" writes the field-1 header followed by the
            // length-prefixed UTF-8 text.
            switch (val0) {
                case null:
                    break;
                case "":
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val0, dest);
                    break;
            }
            // Extension data goes last, after all known fields, so unknown fields captured earlier
            // by Read travel on unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Handles field 1 and unknown fields the same way as the C2SBattleDetail reader: field 1
        /// becomes id, and every other field number becomes extension data.
        /// </summary>
        private static global::Proto.C2SBattleResult Read(global::Proto.C2SBattleResult value, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        if (value == null) {
                            value = new global::Proto.C2SBattleResult();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        string val0;
                        val0 = source.ReadString();
                        if (val0 != null) {
                            value.id = val0;
                        }
                        break;
                    default:
                        if (value == null) {
                            value = new global::Proto.C2SBattleResult();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) {
                value = new global::Proto.C2SBattleResult();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Serialises C2SCreateHall. Fields 1–3 are varint scalars (gameType, round, people), and
        /// fields 4–8 are optional per-game option messages. Each option is written whenever it is
        /// non-null, so several can appear in one message.
        /// </summary>
        private static void Write(global::Proto.C2SCreateHall obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Proto.C2SCreateHall)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.C2SCreateHall), obj.GetType());
            }
            Proto.gameType val0;
            val0 = obj.gameType;
            // PHZ is handled like a zero default and writes nothing, so the receiving side sees no
            // field 1 whenever gameType is PHZ.
            switch (val0) {
                case global::Proto.gameType.PHZ:
                    break;
                default:
                    // The header is written before the inner switch checks the value. If
                    // ThrowEnumException is reached, the field-1 header bytes are already in dest.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    // Writes the integer value of each of the eight listed gameType members. A
                    // value made by casting some other integer to gameType falls to the default
                    // branch and throws.
                    switch (val0) {
                        case global::Proto.gameType.PHZ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.PHZ, dest);
                            break;
                        case global::Proto.gameType.WHZ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.WHZ, dest);
                            break;
                        case global::Proto.gameType.LHQ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.LHQ, dest);
                            break;
                        case global::Proto.gameType.ZZMJ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.ZZMJ, dest);
                            break;
                        case global::Proto.gameType.PDK:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.PDK, dest);
                            break;
                        case global::Proto.gameType.TDK:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.TDK, dest);
                            break;
                        case global::Proto.gameType.CSMJ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.CSMJ, dest);
                            break;
                        case global::Proto.gameType.DPHZ13:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.DPHZ13, dest);
                            break;
                        default:
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, val0);
                            break;
                    }
                    break;
            }
            int val1;
            val1 = obj.round;
            // A round of 0 is omitted. A round of 8 encodes as the header byte 0x10 (field 2
            // shifted left three bits, wire type 0) followed by the single byte 0x08.
            switch (val1) {
                case 0:
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
                    break;
            }
            int val2;
            val2 = obj.people;
            // Field 3 follows the same rule as round, so people 4 becomes 0x18 0x04, and 0 writes
            // nothing.
            switch (val2) {
                case 0:
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
                    break;
            }
            Proto.PHZOption val3;
            val3 = obj.phzOption;
            // A null phzOption writes nothing at all, not an empty sub-message. A non-null one
            // gets header 0x22 (field 4, length-delimited), and its own fields are written by the
            // PHZOption Write overload.
            if (val3 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once the nested Write has finished. This keeps the prefix exactly equal to the
                // nested byte count, so the two calls must stay paired around the nested Write.
                ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
            }
            Proto.WHZOption val4;
            val4 = obj.whzOption;
            // The four remaining option messages use the same pattern: whzOption is field 5,
            // lhqOption field 6, zzmjOption field 7 and csmjOption field 8. Each has its own
            // token, closed before the next one opens.
            if (val4 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val4, dest);
                Write(val4, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
            Proto.LHQOption val5;
            val5 = obj.lhqOption;
            if (val5 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(val5, dest);
                Write(val5, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            Proto.ZZMJOption val6;
            val6 = obj.zzmjOption;
            if (val6 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(val6, dest);
                Write(val6, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
            Proto.CSMJOption val7;
            val7 = obj.csmjOption;
            // csmjOption is the last known field (8) and is written after zzmjOption, keeping the
            // output in ascending field order.
            if (val7 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
                Write(val7, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
            }
            // Any unknown fields retained from an earlier Read follow the eight known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads C2SCreateHall. Scalar fields overwrite on each occurrence, while option fields
        /// merge into the option object the message already holds.
        /// </summary>
        private static global::Proto.C2SCreateHall Read(global::Proto.C2SCreateHall value, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        if (value == null) {
                            value = new global::Proto.C2SCreateHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        int val0;
                        // The raw varint is read as an int first and then matched against each
                        // gameType member cast to int, so only those eight numbers are accepted.
                        val0 = source.ReadInt32();
                        global::Proto.gameType val1;
                        switch (val0) {
                            case (int)global::Proto.gameType.PHZ:
                                val1 = global::Proto.gameType.PHZ;
                                break;
                            case (int)global::Proto.gameType.WHZ:
                                val1 = global::Proto.gameType.WHZ;
                                break;
                            case (int)global::Proto.gameType.LHQ:
                                val1 = global::Proto.gameType.LHQ;
                                break;
                            case (int)global::Proto.gameType.ZZMJ:
                                val1 = global::Proto.gameType.ZZMJ;
                                break;
                            case (int)global::Proto.gameType.PDK:
                                val1 = global::Proto.gameType.PDK;
                                break;
                            case (int)global::Proto.gameType.TDK:
                                val1 = global::Proto.gameType.TDK;
                                break;
                            case (int)global::Proto.gameType.CSMJ:
                                val1 = global::Proto.gameType.CSMJ;
                                break;
                            case (int)global::Proto.gameType.DPHZ13:
                                val1 = global::Proto.gameType.DPHZ13;
                                break;
                            default:
                                // ThrowEnumException reports a number that matches none of the
                                // members. The assignment after it exists only to satisfy C#'s
                                // definite-assignment rule, because the compiler cannot see that
                                // the call throws.
                                source.ThrowEnumException(typeof(global::Proto.gameType), val0);
                                val1 = default(global::Proto.gameType);
                                break;
                        }
                        // gameType is assigned only after a successful match, so an out-of-range
                        // number never reaches the object through this path.
                        value.gameType = val1;
                        break;
                    case 2:
                        if (value == null) {
                            value = new global::Proto.C2SCreateHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // When field 2 appears twice, the last occurrence wins. For example, round
                        // 4 followed by round 8 leaves round at 8.
                        value.round = source.ReadInt32();
                        break;
                    case 3:
                        if (value == null) {
                            value = new global::Proto.C2SCreateHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        value.people = source.ReadInt32();
                        break;
                    case 4:
                        if (value == null) {
                            value = new global::Proto.C2SCreateHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The existing phzOption, possibly null, is passed to the nested Read, so
                        // repeated field-4 occurrences merge into one option object instead of
                        // each one replacing the last.
                        global::Proto.PHZOption val3;
                        val3 = value.phzOption;
                        // StartSubItem limits the reader to the sub-item's declared length. That
                        // is what makes the nested Read's ReadFieldHeader loop stop at the
                        // option's end rather than consuming the rest of the outer message.
                        ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Proto.PHZOption val4 = Read(val3, source);
                        ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        // A null result leaves the previously held phzOption as it was.
                        if (val4 != null) {
                            value.phzOption = val4;
                        }
                        break;
                    case 5:
                        if (value == null) {
                            value = new global::Proto.C2SCreateHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Fields 5–8 repeat the merge-into-existing pattern for whzOption,
                        // lhqOption, zzmjOption and csmjOption, each with its own sub-item token.
                        global::Proto.WHZOption val5;
                        val5 = value.whzOption;
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Proto.WHZOption val6 = Read(val5, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        if (val6 != null) {
                            value.whzOption = val6;
                        }
                        break;
                    case 6:
                        if (value == null) {
                            value = new global::Proto.C2SCreateHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::Proto.LHQOption val7;
                        val7 = value.lhqOption;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Proto.LHQOption val8 = Read(val7, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        if (val8 != null) {
                            value.lhqOption = val8;
                        }
                        break;
                    case 7:
                        if (value == null) {
                            value = new global::Proto.C2SCreateHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::Proto.ZZMJOption val9;
                        val9 = value.zzmjOption;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Proto.ZZMJOption val10 = Read(val9, source);
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        if (val10 != null) {
                            value.zzmjOption = val10;
                        }
                        break;
                    case 8:
                        if (value == null) {
                            value = new global::Proto.C2SCreateHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // csmjOption (field 8) is the last known option. Anything numbered above
                        // 8, or otherwise unknown, falls to the default branch below.
                        global::Proto.CSMJOption val11;
                        val11 = value.csmjOption;
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Proto.CSMJOption val12 = Read(val11, source);
                        ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        if (val12 != null) {
                            value.csmjOption = val12;
                        }
                        break;
                    // Unknown fields, including any added to the message by a newer sender, are
                    // kept as extension data rather than failing the read.
                    default:
                        if (value == null) {
                            value = new global::Proto.C2SCreateHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // An empty body still yields a new C2SCreateHall, with no option objects created.
            if (value == null) {
                value = new global::Proto.C2SCreateHall();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }        
        /// <summary>
        /// Writes C2SCreateRoom with the same field numbers, wire types and default-skipping rules
        /// as C2SCreateHall. A room and a hall request with equal field values therefore encode to
        /// the same known-field bytes.
        /// </summary>
        private static void Write(global::Proto.C2SCreateRoom obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Proto.C2SCreateRoom)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.C2SCreateRoom), obj.GetType());
            }
            Proto.gameType val0;
            val0 = obj.gameType;
            // As in the hall writer, PHZ is omitted and only the other gameType values produce a
            // field-1 header.
            switch (val0) {
                case global::Proto.gameType.PHZ:
                    break;
                default:
                    // The header precedes the range check here as well, so an unlisted value
                    // throws after the header has been written.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    switch (val0) {
                        case global::Proto.gameType.PHZ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.PHZ, dest);
                            break;
                        case global::Proto.gameType.WHZ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.WHZ, dest);
                            break;
                        case global::Proto.gameType.LHQ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.LHQ, dest);
                            break;
                        case global::Proto.gameType.ZZMJ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.ZZMJ, dest);
                            break;
                        case global::Proto.gameType.PDK:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.PDK, dest);
                            break;
                        case global::Proto.gameType.TDK:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.TDK, dest);
                            break;
                        case global::Proto.gameType.CSMJ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.CSMJ, dest);
                            break;
                        case global::Proto.gameType.DPHZ13:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.gameType.DPHZ13, dest);
                            break;
                        default:
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, val0);
                            break;
                    }
                    break;
            }
            int val1;
            val1 = obj.round;
            // A round of 0 is omitted, and any other int32 is written as a field-2 varint.
            switch (val1) {
                case 0:
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
                    break;
            }
            int val2;
            val2 = obj.people;
            // A people value of 0 is likewise indistinguishable from an absent field 3.
            switch (val2) {
                case 0:
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
                    break;
            }
            Proto.PHZOption val3;
            val3 = obj.phzOption;
            // Each non-null option is nested as a length-delimited sub-item, with fields 4 through
            // 8 in the same order as in the hall writer.
            if (val3 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
            }
            Proto.WHZOption val4;
            val4 = obj.whzOption;
            if (val4 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val4, dest);
                Write(val4, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
            Proto.LHQOption val5;
            val5 = obj.lhqOption;
            if (val5 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(val5, dest);
                Write(val5, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            Proto.ZZMJOption val6;
            val6 = obj.zzmjOption;
            if (val6 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(val6, dest);
                Write(val6, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
            Proto.CSMJOption val7;
            val7 = obj.csmjOption;
            if (val7 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
                Write(val7, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
            }
            // Retained unknown fields go after the options.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads C2SCreateRoom, accepting the same eight field numbers as the hall reader and
        /// handling them identically.
        /// </summary>
        private static global::Proto.C2SCreateRoom Read(global::Proto.C2SCreateRoom value, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        if (value == null) {
                            value = new global::Proto.C2SCreateRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        int val0;
                        val0 = source.ReadInt32();
                        global::Proto.gameType val1;
                        // Accepts only the eight gameType members. Any other number reaches
                        // ThrowEnumException.
                        switch (val0) {
                            case (int)global::Proto.gameType.PHZ:
                                val1 = global::Proto.gameType.PHZ;
                                break;
                            case (int)global::Proto.gameType.WHZ:
                                val1 = global::Proto.gameType.WHZ;
                                break;
                            case (int)global::Proto.gameType.LHQ:
                                val1 = global::Proto.gameType.LHQ;
                                break;
                            case (int)global::Proto.gameType.ZZMJ:
                                val1 = global::Proto.gameType.ZZMJ;
                                break;
                            case (int)global::Proto.gameType.PDK:
                                val1 = global::Proto.gameType.PDK;
                                break;
                            case (int)global::Proto.gameType.TDK:
                                val1 = global::Proto.gameType.TDK;
                                break;
                            case (int)global::Proto.gameType.CSMJ:
                                val1 = global::Proto.gameType.CSMJ;
                                break;
                            case (int)global::Proto.gameType.DPHZ13:
                                val1 = global::Proto.gameType.DPHZ13;
                                break;
                            default:
                                // The default assignment is never observed; it only lets val1
                                // count as definitely assigned.
                                source.ThrowEnumException(typeof(global::Proto.gameType), val0);
                                val1 = default(global::Proto.gameType);
                                break;
                        }
                        value.gameType = val1;
                        break;
                    case 2:
                        if (value == null) {
                            value = new global::Proto.C2SCreateRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // A repeated field 2 overwrites, so the last round on the wire is kept.
                        value.round = source.ReadInt32();
                        break;
                    case 3:
                        if (value == null) {
                            value = new global::Proto.C2SCreateRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        value.people = source.ReadInt32();
                        break;
                    case 4:
                        if (value == null) {
                            value = new global::Proto.C2SCreateRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::Proto.PHZOption val3;
                        // The current option is handed to the nested Read to merge into, and the
                        // result is kept only when it is non-null.
                        val3 = value.phzOption;
                        ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Proto.PHZOption val4 = Read(val3, source);
                        ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        if (val4 != null) {
                            value.phzOption = val4;
                        }
                        break;
                    case 5:
                        if (value == null) {
                            value = new global::Proto.C2SCreateRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::Proto.WHZOption val5;
                        val5 = value.whzOption;
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Proto.WHZOption val6 = Read(val5, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        if (val6 != null) {
                            value.whzOption = val6;
                        }
                        break;
                    case 6:
                        if (value == null) {
                            value = new global::Proto.C2SCreateRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::Proto.LHQOption val7;
                        val7 = value.lhqOption;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Proto.LHQOption val8 = Read(val7, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        if (val8 != null) {
                            value.lhqOption = val8;
                        }
                        break;
                    case 7:
                        if (value == null) {
                            value = new global::Proto.C2SCreateRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::Proto.ZZMJOption val9;
                        val9 = value.zzmjOption;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Proto.ZZMJOption val10 = Read(val9, source);
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        if (val10 != null) {
                            value.zzmjOption = val10;
                        }
                        break;
                    case 8:
                        if (value == null) {
                            value = new global::Proto.C2SCreateRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::Proto.CSMJOption val11;
                        val11 = value.csmjOption;
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Proto.CSMJOption val12 = Read(val11, source);
                        ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        if (val12 != null) {
                            value.csmjOption = val12;
                        }
                        break;
                    default:
                        if (value == null) {
                            value = new global::Proto.C2SCreateRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Unrecognised room fields become extension data, just as for the hall
                        // request.
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) {
                value = new global::Proto.C2SCreateRoom();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }        
        /// <summary>
        /// Serialises C2SDeskBreak, whose single known field is the int agree. An agree of 0 writes
        /// nothing, and an agree of 1 becomes 0x08 0x01.
        /// </summary>
        private static void Write(global::Proto.C2SDeskBreak obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Proto.C2SDeskBreak)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.C2SDeskBreak), obj.GetType());
            }
            int val0;
            val0 = obj.agree;
            switch (val0) {
                case 0:
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
                    break;
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads C2SDeskBreak. Field 1 becomes agree, and every other field becomes extension data.
        /// </summary>
        private static global::Proto.C2SDeskBreak Read(global::Proto.C2SDeskBreak value, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        if (value == null) {
                            value = new global::Proto.C2SDeskBreak();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Any int32 is accepted; no range check is made on agree.
                        value.agree = source.ReadInt32();
                        break;
                    default:
                        if (value == null) {
                            value = new global::Proto.C2SDeskBreak();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // With no fields present, the new instance's agree is whatever the type initialises it
            // to, because no field-1 value was read.
            if (value == null) {
                value = new global::Proto.C2SDeskBreak();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }        
        /// <summary>
        /// Serialises C2SInteraction: seat as field 1, type as field 2 and para as field 3, each
        /// omitted when it equals its default.
        /// </summary>
        private static void Write(global::Proto.C2SInteraction obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Proto.C2SInteraction)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.C2SInteraction), obj.GetType());
            }
            int val0;
            val0 = obj.seat;
            // A seat of 0 is omitted, so on the wire seat 0 looks the same as an unset seat.
            switch (val0) {
                case 0:
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
                    break;
            }
            global::Proto.eInterActionType val1;
            val1 = obj.type;
            // eInterActionType_None writes nothing. The other values get a field-2 header before
            // the inner switch validates them.
            switch (val1) {
                case global::Proto.eInterActionType.eInterActionType_None:
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    // Only the four Interaction_ members are written. Any other value of the enum
                    // reaches ThrowEnumException.
                    switch (val1) {
                        case global::Proto.eInterActionType.Interaction_Flower:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.eInterActionType.Interaction_Flower, dest);
                            break;
                        case global::Proto.eInterActionType.Interaction_BQ:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.eInterActionType.Interaction_BQ, dest);
                            break;
                        case global::Proto.eInterActionType.Interaction_Word:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.eInterActionType.Interaction_Word, dest);
                            break;
                        case global::Proto.eInterActionType.Interaction_Sound:
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Proto.eInterActionType.Interaction_Sound, dest);
                            break;
                        default:
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1);
                            break;
                    }
                    break;
            }
            string val2;
            val2 = obj.para;
            // para follows the id rule: null and empty both omit field 3, and anything else is
            // written as length-delimited text.
            switch (val2) {
                case null:
                    break;
                case "":
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val2, dest);
                    break;
            }
            // Unknown fields retained from a prior read come after para.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads C2SInteraction. Handling depends only on field number, so a message carrying para
        /// before seat decodes the same way.
        /// </summary>
        private static global::Proto.C2SInteraction Read(global::Proto.C2SInteraction value, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        if (value == null) {
                            value = new global::Proto.C2SInteraction();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // A repeated field 1 overwrites, so the last seat wins.
                        value.seat = source.ReadInt32();
                        break;
                    case 2:
                        if (value == null) {
                            value = new global::Proto.C2SInteraction();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        int val1;
                        val1 = source.ReadInt32();
                        global::Proto.eInterActionType val2;
                        // Exactly the four Interaction_ members are accepted. Any other number on
                        // the wire goes to ThrowEnumException.
                        switch (val1) {
                            case (int)global::Proto.eInterActionType.Interaction_Flower:
                                val2 = global::Proto.eInterActionType.Interaction_Flower;
                                break;
                            case (int)global::Proto.eInterActionType.Interaction_BQ:
                                val2 = global::Proto.eInterActionType.Interaction_BQ;
                                break;
                            case (int)global::Proto.eInterActionType.Interaction_Word:
                                val2 = global::Proto.eInterActionType.Interaction_Word;
                                break;
                            case (int)global::Proto.eInterActionType.Interaction_Sound:
                                val2 = global::Proto.eInterActionType.Interaction_Sound;
                                break;
                            default:
                                // As in the other readers, the default assignment only satisfies
                                // definite assignment after the throwing call.
                                source.ThrowEnumException(typeof(global::Proto.eInterActionType), val1);
                                val2 = default(global::Proto.eInterActionType);
                                break;
                        }
                        value.type = val2;
                        break;
                    case 3:
                        if (value == null) {
                            value = new global::Proto.C2SInteraction();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        string val0;
                        // A null string is not stored, so an earlier para survives.
                        val0 = source.ReadString();
                        if (val0 != null) {
                            value.para = val0;
                        }
                        break;
                    default:
                        if (value == null) {
                            value = new global::Proto.C2SInteraction();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Unrecognised field numbers are kept on the object as extension data.
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) {
                value = new global::Proto.C2SInteraction();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }        
        /// <summary>
        /// Serialises C2SJoinHall, whose only known field is hallname as field 1.
        /// </summary>
        private static void Write(global::Proto.C2SJoinHall obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Proto.C2SJoinHall)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.C2SJoinHall), obj.GetType());
            }
            string val0;
            val0 = obj.hallname;
            // A null or empty hallname produces no bytes, so the receiver sees a message with no
            // field 1.
            switch (val0) {
                case null:
                    break;
                case "":
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val0, dest);
                    break;
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads C2SJoinHall. Field 1 becomes hallname, and every other field becomes extension
        /// data.
        /// </summary>
        private static global::Proto.C2SJoinHall Read(global::Proto.C2SJoinHall value, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        if (value == null) {
                            value = new global::Proto.C2SJoinHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        string val0;
                        val0 = source.ReadString();
                        // Only a non-null string overwrites hallname, so a repeated field 1 keeps
                        // the last one read.
                        if (val0 != null) {
                            value.hallname = val0;
                        }
                        break;
                    default:
                        if (value == null) {
                            value = new global::Proto.C2SJoinHall();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // An empty body still returns a fresh C2SJoinHall instead of null.
            if (value == null) {
                value = new global::Proto.C2SJoinHall();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }        
        /// <summary>
        /// Serialises C2SJoinRoom in the same single-string shape as C2SJoinHall, with roomname as
        /// field 1.
        /// </summary>
        private static void Write(global::Proto.C2SJoinRoom obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Proto.C2SJoinRoom)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.C2SJoinRoom), obj.GetType());
            }
            string val0;
            val0 = obj.roomname;
            // roomname is omitted when null or empty, so both decode identically on the receiving
            // side.
            switch (val0) {
                case null:
                    break;
                case "":
                    break;
                default:
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val0, dest);
                    break;
            }
            // Retained extension data is appended after the room name.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads C2SJoinRoom. Field 1 becomes roomname, and all other fields are preserved as
        /// extension data.
        /// </summary>
        private static global::Proto.C2SJoinRoom Read(global::Proto.C2SJoinRoom value, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        if (value == null) {
                            value = new global::Proto.C2SJoinRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        string val0;
                        val0 = source.ReadString();
                        // A null result from ReadString leaves roomname unchanged.
                        if (val0 != null) {
                            value.roomname = val0;
                        }
                        break;
                    default:
                        if (value == null) {
                            value = new global::Proto.C2SJoinRoom();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Guarantees a non-null C2SJoinRoom even when the stream contained no fields.
            if (value == null) {
                value = new global::Proto.C2SJoinRoom();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }        
    }
