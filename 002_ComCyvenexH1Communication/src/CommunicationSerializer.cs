namespace Com.Cyvenex.H1.Communication
{
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes a PlatformAccount as fields 1 to 11, always in ascending field order, then any
    /// retained unknown fields. The field numbers and wire types are the contract with every reader
    /// of these records, so renumbering or retyping a field breaks data already exchanged.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.PlatformAccount value, global::ProtoBuf.ProtoWriter writer)
    {
      // Only the exact PlatformAccount type is accepted. A derived instance throws instead of
      // being written with its extra state silently dropped.
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.PlatformAccount))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.PlatformAccount), ((object) value).GetType());
      // The value is cast to long before the zero test and the write. A field that holds 0 is
      // omitted entirely, so a reader cannot tell 0 apart from a field that was never set.
      long accountId = (long) value.AccountId;
      if (accountId != 0L)
      {
        // A Variant holds a signed value in a variable number of bytes. For example, 300 takes 2
        // bytes, while any negative value takes 10 bytes, because it is sign-extended to 64 bits.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(accountId, writer);
      }
      string userName = value.UserName;
      // Null and "" both produce no field, so after a round trip an empty UserName comes back as
      // whatever the property defaults to, not necessarily "".
      switch (userName)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(userName, writer);
        break;
      }
      string password = value.Password;
      switch (password)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(password, writer);
        break;
      }
      string platformKey = value.PlatformKey;
      switch (platformKey)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(platformKey, writer);
        break;
      }
      string platformUserId = value.PlatformUserId;
      switch (platformUserId)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(platformUserId, writer);
        break;
      }
      int csId = value.CSId;
      if (csId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(csId, writer);
      }
      int platformId = value.PlatformId;
      if (platformId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(platformId, writer);
      }
      string mail = value.Mail;
      switch (mail)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(mail, writer);
        break;
      }
      long registerTime = value.RegisterTime;
      if (registerTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(registerTime, writer);
      }
      long lastLoginTime = value.LastLoginTime;
      if (lastLoginTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(lastLoginTime, writer);
      }
      string version = value.Version;
      switch (version)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(version, writer);
        break;
      }
      // Unknown fields captured by Read are written back last. Records therefore pass through this
      // code without losing fields added by a newer schema, but those fields always follow the
      // known ones on the wire.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of this message. The value
    /// may be null or an existing instance; with an existing instance, fields absent from the
    /// stream keep their current values, so this merges into the instance rather than replacing it.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.PlatformAccount Read (global::Com.Cyvenex.H1.Communication.PlatformAccount value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      // Fields may arrive in any order and may repeat. A repeated scalar field overwrites the
      // earlier one, so the last occurrence wins.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          // The object is created lazily on the first field, and NoteObject registers it with the
          // reader before any of its fields are assigned. This registration must happen
          // immediately after construction so that reference tracking sees the same instance that
          // is returned.
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long accountId = reader.ReadInt64();
          value.AccountId = accountId;
          continue;
          case 2:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string userName = reader.ReadString();
          // A null result leaves the existing property value untouched instead of clearing it.
          if (userName != null)
          {
            value.UserName = userName;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string password = reader.ReadString();
          if (password != null)
          {
            value.Password = password;
            continue;
          }
          else
            continue;
          case 4:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string platformKey = reader.ReadString();
          if (platformKey != null)
          {
            value.PlatformKey = platformKey;
            continue;
          }
          else
            continue;
          case 5:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string platformUserId = reader.ReadString();
          if (platformUserId != null)
          {
            value.PlatformUserId = platformUserId;
            continue;
          }
          else
            continue;
          case 6:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int csId = reader.ReadInt32();
          value.CSId = csId;
          continue;
          case 7:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int platformId = reader.ReadInt32();
          value.PlatformId = platformId;
          continue;
          case 8:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string mail = reader.ReadString();
          if (mail != null)
          {
            value.Mail = mail;
            continue;
          }
          else
            continue;
          case 9:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long registerTime = reader.ReadInt64();
          value.RegisterTime = registerTime;
          continue;
          case 10:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long lastLoginTime = reader.ReadInt64();
          value.LastLoginTime = lastLoginTime;
          continue;
          case 11:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string version = reader.ReadString();
          if (version != null)
          {
            value.Version = version;
            continue;
          }
          else
            continue;
          // Field numbers not known here are stored in the instance's extension data rather than
          // skipped, so Write can emit them again. The value must be created first because the
          // data is attached to it.
          default:
          if (value == null)
          {
            value = new PlatformAccount();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      // An empty message, or one ending before any field, still yields a new PlatformAccount and
      // never null. This step is also registered with NoteObject.
      if (value == null)
      {
        value = new PlatformAccount();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a PlatformActivateCode as fields 1 to 8. The same rules apply here: exact type only,
    /// zero and empty values omitted, and unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.PlatformActivateCode value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.PlatformActivateCode))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.PlatformActivateCode), ((object) value).GetType());
      // ACId and ACTId are widened to long and written as 64-bit varints. The reader reads them
      // back with ReadInt64 for fields 1 and 2.
      long acId = (long) value.ACId;
      if (acId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(acId, writer);
      }
      long actId = (long) value.ACTId;
      if (actId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(actId, writer);
      }
      string code = value.Code;
      switch (code)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(code, writer);
        break;
      }
      int zoneId = value.ZoneId;
      if (zoneId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(zoneId, writer);
      }
      // IsUsed is an int, not a bool, so only 0 is omitted. Any other value, including a negative
      // one, is written.
      int isUsed = value.IsUsed;
      if (isUsed != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(isUsed, writer);
      }
      long usedPId = (long) value.UsedPId;
      if (usedPId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(usedPId, writer);
      }
      long usedTime = value.UsedTime;
      if (usedTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(usedTime, writer);
      }
      string version = value.Version;
      switch (version)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(version, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// This reader mirrors Write for PlatformActivateCode. It creates the object lazily, lets the
    /// last occurrence of a field win, keeps unknown fields, and never returns null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.PlatformActivateCode Read (global::Com.Cyvenex.H1.Communication.PlatformActivateCode value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new PlatformActivateCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long acId = reader.ReadInt64();
          value.ACId = acId;
          continue;
          case 2:
          if (value == null)
          {
            value = new PlatformActivateCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long actId = reader.ReadInt64();
          value.ACTId = actId;
          continue;
          case 3:
          if (value == null)
          {
            value = new PlatformActivateCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          // A null string keeps the current Code; any other string, including "", replaces it.
          string code = reader.ReadString();
          if (code != null)
          {
            value.Code = code;
            continue;
          }
          else
            continue;
          case 4:
          if (value == null)
          {
            value = new PlatformActivateCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int zoneId = reader.ReadInt32();
          value.ZoneId = zoneId;
          continue;
          case 5:
          if (value == null)
          {
            value = new PlatformActivateCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int isUsed = reader.ReadInt32();
          value.IsUsed = isUsed;
          continue;
          case 6:
          if (value == null)
          {
            value = new PlatformActivateCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long usedPId = reader.ReadInt64();
          value.UsedPId = usedPId;
          continue;
          case 7:
          if (value == null)
          {
            value = new PlatformActivateCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long usedTime = reader.ReadInt64();
          value.UsedTime = usedTime;
          continue;
          case 8:
          if (value == null)
          {
            value = new PlatformActivateCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string version = reader.ReadString();
          if (version != null)
          {
            value.Version = version;
            continue;
          }
          else
            continue;
          // Unrecognised field numbers are kept as extension data so they survive a read followed
          // by a write.
          default:
          if (value == null)
          {
            value = new PlatformActivateCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      // Reached when the stream held no fields for this message. A fresh instance is still
      // returned and registered.
      if (value == null)
      {
        value = new PlatformActivateCode();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a PlatformActivateCodeReward as fields 1 to 8. It follows the same omission rules as
    /// the other records.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.PlatformActivateCodeReward value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.PlatformActivateCodeReward))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.PlatformActivateCodeReward), ((object) value).GetType());
      long acrId = (long) value.ACRId;
      if (acrId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(acrId, writer);
      }
      // The ACTId here uses field number 2, while PlatformActivateCodeType puts its ACTId at field
      // 1. Field numbers are defined per type and must not be aligned across types.
      long actId = (long) value.ACTId;
      if (actId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(actId, writer);
      }
      int classId = value.ClassId;
      if (classId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(classId, writer);
      }
      int objId = value.ObjId;
      if (objId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
      }
      int propId = value.PropId;
      if (propId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(propId, writer);
      }
      // A ValNum of 0 is not written, so a reward amount of zero is indistinguishable from an
      // absent one.
      int valNum = value.ValNum;
      if (valNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(valNum, writer);
      }
      string valType = value.ValType;
      switch (valType)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(valType, writer);
        break;
      }
      string version = value.Version;
      switch (version)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(version, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// This reader mirrors Write for PlatformActivateCodeReward. Each field number maps to the same
    /// property that Write emits under that number.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.PlatformActivateCodeReward Read (global::Com.Cyvenex.H1.Communication.PlatformActivateCodeReward value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new PlatformActivateCodeReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long acrId = reader.ReadInt64();
          value.ACRId = acrId;
          continue;
          case 2:
          if (value == null)
          {
            value = new PlatformActivateCodeReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long actId = reader.ReadInt64();
          value.ACTId = actId;
          continue;
          case 3:
          if (value == null)
          {
            value = new PlatformActivateCodeReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int classId = reader.ReadInt32();
          value.ClassId = classId;
          continue;
          case 4:
          if (value == null)
          {
            value = new PlatformActivateCodeReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int objId = reader.ReadInt32();
          value.ObjId = objId;
          continue;
          case 5:
          if (value == null)
          {
            value = new PlatformActivateCodeReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int propId = reader.ReadInt32();
          value.PropId = propId;
          continue;
          case 6:
          if (value == null)
          {
            value = new PlatformActivateCodeReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int valNum = reader.ReadInt32();
          value.ValNum = valNum;
          continue;
          case 7:
          if (value == null)
          {
            value = new PlatformActivateCodeReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string valType = reader.ReadString();
          if (valType != null)
          {
            value.ValType = valType;
            continue;
          }
          else
            continue;
          case 8:
          if (value == null)
          {
            value = new PlatformActivateCodeReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string version = reader.ReadString();
          if (version != null)
          {
            value.Version = version;
            continue;
          }
          else
            continue;
          // Unknown fields are kept rather than discarded.
          default:
          if (value == null)
          {
            value = new PlatformActivateCodeReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      // Always returns an instance, even for an empty message.
      if (value == null)
      {
        value = new PlatformActivateCodeReward();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a PlatformActivateCodeType as fields 1 to 7. Zero numbers and empty strings are
    /// omitted.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.PlatformActivateCodeType value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.PlatformActivateCodeType))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.PlatformActivateCodeType), ((object) value).GetType());
      long actId = (long) value.ACTId;
      if (actId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(actId, writer);
      }
      int platformId = value.PlatformId;
      if (platformId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(platformId, writer);
      }
      string codeName = value.CodeName;
      switch (codeName)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(codeName, writer);
        break;
      }
      int codeNum = value.CodeNum;
      if (codeNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(codeNum, writer);
      }
      // StartTime and EndTime are written independently. A 0 in either is omitted, so a reader
      // sees no bound there, not a bound of 0.
      long startTime = value.StartTime;
      if (startTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(startTime, writer);
      }
      long endTime = value.EndTime;
      if (endTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(endTime, writer);
      }
      string version = value.Version;
      switch (version)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(version, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// This reader mirrors Write for PlatformActivateCodeType. It creates the object lazily, lets
    /// the last occurrence win, keeps unknown fields, and never returns null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.PlatformActivateCodeType Read (global::Com.Cyvenex.H1.Communication.PlatformActivateCodeType value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new PlatformActivateCodeType();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long actId = reader.ReadInt64();
          value.ACTId = actId;
          continue;
          case 2:
          if (value == null)
          {
            value = new PlatformActivateCodeType();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int platformId = reader.ReadInt32();
          value.PlatformId = platformId;
          continue;
          case 3:
          if (value == null)
          {
            value = new PlatformActivateCodeType();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string codeName = reader.ReadString();
          if (codeName != null)
          {
            value.CodeName = codeName;
            continue;
          }
          else
            continue;
          case 4:
          if (value == null)
          {
            value = new PlatformActivateCodeType();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int codeNum = reader.ReadInt32();
          value.CodeNum = codeNum;
          continue;
          case 5:
          if (value == null)
          {
            value = new PlatformActivateCodeType();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long startTime = reader.ReadInt64();
          value.StartTime = startTime;
          continue;
          case 6:
          if (value == null)
          {
            value = new PlatformActivateCodeType();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long endTime = reader.ReadInt64();
          value.EndTime = endTime;
          continue;
          case 7:
          if (value == null)
          {
            value = new PlatformActivateCodeType();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string version = reader.ReadString();
          if (version != null)
          {
            value.Version = version;
            continue;
          }
          else
            continue;
          // Unrecognised field numbers go to extension data so that Write can emit them again.
          default:
          if (value == null)
          {
            value = new PlatformActivateCodeType();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      // Reached for an empty message. A new, registered instance is returned.
      if (value == null)
      {
        value = new PlatformActivateCodeType();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a PlatformRechargeLog as fields 1 to 15. Field 7 is the only fixed-width field across
    /// these records; all other numbers are varints.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.PlatformRechargeLog value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.PlatformRechargeLog))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.PlatformRechargeLog), ((object) value).GetType());
      long lprId = (long) value.LPRId;
      if (lprId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(lprId, writer);
      }
      int zoneId = value.ZoneId;
      if (zoneId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(zoneId, writer);
      }
      int platformId = value.PlatformId;
      if (platformId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(platformId, writer);
      }
      string orderId = value.OrderId;
      switch (orderId)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(orderId, writer);
        break;
      }
      long pId = (long) value.PId;
      if (pId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
      }
      int rtId = value.RTId;
      if (rtId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(rtId, writer);
      }
      // The float is widened to double for the zero test. Both 0.0 and -0.0 compare equal to 0.0
      // and are omitted, while NaN is not equal to 0.0 and is written.
      float costMoney = value.CostMoney;
      if ((double) costMoney != 0.0)
      {
        // Fixed32 always takes 4 bytes whatever the value, and the reader must read it as a
        // single-precision float, not as a varint.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(costMoney, writer);
      }
      // GetRubyNum and GiveRubyNum are separate fields, 8 and 9. A zero in either is omitted on
      // its own without affecting the other.
      int getRubyNum = value.GetRubyNum;
      if (getRubyNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(getRubyNum, writer);
      }
      int giveRubyNum = value.GiveRubyNum;
      if (giveRubyNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(giveRubyNum, writer);
      }
      // RechargeState is carried as a string, so any text is passed through as is; only null and
      // "" are omitted.
      string rechargeState = value.RechargeState;
      switch (rechargeState)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(rechargeState, writer);
        break;
      }
      long rechargeTime = value.RechargeTime;
      if (rechargeTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(rechargeTime, writer);
      }
      // RechargeEndTime is written only when nonzero, so an unset end time is simply absent on the
      // wire.
      long rechargeEndTime = value.RechargeEndTime;
      if (rechargeEndTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(rechargeEndTime, writer);
      }
      string platformOrderId = value.PlatformOrderId;
      switch (platformOrderId)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(platformOrderId, writer);
        break;
      }
      string payWay = value.PayWay;
      switch (payWay)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(payWay, writer);
        break;
      }
      string version = value.Version;
      switch (version)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(version, writer);
        break;
      }
      // Retained unknown fields are appended after field 15.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Writes a CSGameVersion as fields 1: 1 version (string). Zero numbers, false, null and
    /// default values are omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSGameVersion value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSGameVersion))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSGameVersion), ((object) value).GetType());
      string version = value.version;
      switch (version)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(version, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSGameVersion, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSGameVersion Read (global::Com.Cyvenex.H1.Communication.CSGameVersion value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSGameVersion();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string version = reader.ReadString();
          if (version != null)
          {
            value.version = version;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new CSGameVersion();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSGameVersion();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSLogin as fields 1 to 3: 1 username (string), 2 password (string), 3 deviceKey
    /// (string). Zero numbers, false, null and default values are omitted; exact type only, unknown
    /// fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSLogin value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSLogin))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSLogin), ((object) value).GetType());
      string username = value.username;
      switch (username)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(username, writer);
        break;
      }
      string password = value.password;
      switch (password)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(password, writer);
        break;
      }
      string deviceKey = value.deviceKey;
      switch (deviceKey)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(deviceKey, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSLogin, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSLogin Read (global::Com.Cyvenex.H1.Communication.CSLogin value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSLogin();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string username = reader.ReadString();
          if (username != null)
          {
            value.username = username;
            continue;
          }
          else
            continue;
          case 2:
          if (value == null)
          {
            value = new CSLogin();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string password = reader.ReadString();
          if (password != null)
          {
            value.password = password;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new CSLogin();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string deviceKey = reader.ReadString();
          if (deviceKey != null)
          {
            value.deviceKey = deviceKey;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new CSLogin();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSLogin();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCLogin as fields 1 to 2: 1 accountInfo (a nested PlatformAccount), 2 accountKey
    /// (string). Zero numbers, false, null and default values are omitted; exact type only, unknown
    /// fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCLogin value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCLogin))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCLogin), ((object) value).GetType());
      global::Com.Cyvenex.H1.Communication.PlatformAccount accountInfo = value.accountInfo;
      if (accountInfo != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken accountInfoToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) accountInfo, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(accountInfo, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(accountInfoToken, writer);
      }
      string accountKey = value.accountKey;
      switch (accountKey)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(accountKey, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCLogin, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCLogin Read (global::Com.Cyvenex.H1.Communication.SCLogin value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCLogin();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken accountInfoToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.PlatformAccount accountInfo = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.accountInfo, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(accountInfoToken, reader);
          if (accountInfo != null)
          {
            value.accountInfo = accountInfo;
            continue;
          }
          else
            continue;
          case 2:
          if (value == null)
          {
            value = new SCLogin();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string accountKey = reader.ReadString();
          if (accountKey != null)
          {
            value.accountKey = accountKey;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new SCLogin();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCLogin();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSRegister as fields 1 to 3: 1 username (string), 2 password (string), 3 deviceKey
    /// (string). Zero numbers, false, null and default values are omitted; exact type only, unknown
    /// fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSRegister value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSRegister))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSRegister), ((object) value).GetType());
      string username = value.username;
      switch (username)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(username, writer);
        break;
      }
      string password = value.password;
      switch (password)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(password, writer);
        break;
      }
      string deviceKey = value.deviceKey;
      switch (deviceKey)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(deviceKey, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSRegister, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSRegister Read (global::Com.Cyvenex.H1.Communication.CSRegister value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSRegister();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string username = reader.ReadString();
          if (username != null)
          {
            value.username = username;
            continue;
          }
          else
            continue;
          case 2:
          if (value == null)
          {
            value = new CSRegister();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string password = reader.ReadString();
          if (password != null)
          {
            value.password = password;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new CSRegister();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string deviceKey = reader.ReadString();
          if (deviceKey != null)
          {
            value.deviceKey = deviceKey;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new CSRegister();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSRegister();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCRegister as fields 1 to 2: 1 accountInfo (a nested PlatformAccount), 2
    /// accountKey (string). Zero numbers, false, null and default values are omitted; exact type
    /// only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCRegister value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCRegister))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCRegister), ((object) value).GetType());
      global::Com.Cyvenex.H1.Communication.PlatformAccount accountInfo = value.accountInfo;
      if (accountInfo != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken accountInfoToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) accountInfo, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(accountInfo, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(accountInfoToken, writer);
      }
      string accountKey = value.accountKey;
      switch (accountKey)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(accountKey, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCRegister, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCRegister Read (global::Com.Cyvenex.H1.Communication.SCRegister value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCRegister();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken accountInfoToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.PlatformAccount accountInfo = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.accountInfo, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(accountInfoToken, reader);
          if (accountInfo != null)
          {
            value.accountInfo = accountInfo;
            continue;
          }
          else
            continue;
          case 2:
          if (value == null)
          {
            value = new SCRegister();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string accountKey = reader.ReadString();
          if (accountKey != null)
          {
            value.accountKey = accountKey;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new SCRegister();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCRegister();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAskZoneList as fields 1: 1 platformId (int). Zero numbers, false, null and
    /// default values are omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAskZoneList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAskZoneList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAskZoneList), ((object) value).GetType());
      int platformId = value.platformId;
      if (platformId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(platformId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAskZoneList, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAskZoneList Read (global::Com.Cyvenex.H1.Communication.CSAskZoneList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSAskZoneList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int platformId = reader.ReadInt32();
          value.platformId = platformId;
          continue;
          default:
          if (value == null)
          {
            value = new CSAskZoneList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAskZoneList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAskZoneList as fields 1: 1 zoneList (repeated ConfigZone). Zero numbers, false,
    /// null and default values are omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAskZoneList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAskZoneList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAskZoneList), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ConfigZone> zoneList = value.zoneList;
      if (zoneList != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.ConfigZone zoneListItem in zoneList)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken zoneListToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) zoneListItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(zoneListItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(zoneListToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAskZoneList, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAskZoneList Read (global::Com.Cyvenex.H1.Communication.SCAskZoneList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAskZoneList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ConfigZone> zoneList = value.zoneList;
          if (zoneList == null)
          {
            zoneList = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ConfigZone>();
          }
          int zoneListField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken zoneListToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            zoneList.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.ConfigZone) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(zoneListToken, reader);
          }
          while (reader.TryReadFieldHeader(zoneListField));
          continue;
          default:
          if (value == null)
          {
            value = new SCAskZoneList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAskZoneList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSCheckSDK as fields 1 to 2: 1 platformId (int), 2 platformLoginStr (string). Zero
    /// numbers, false, null and default values are omitted; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSCheckSDK value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSCheckSDK))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSCheckSDK), ((object) value).GetType());
      int platformId = value.platformId;
      if (platformId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(platformId, writer);
      }
      string platformLoginStr = value.platformLoginStr;
      switch (platformLoginStr)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(platformLoginStr, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSCheckSDK, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSCheckSDK Read (global::Com.Cyvenex.H1.Communication.CSCheckSDK value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSCheckSDK();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int platformId = reader.ReadInt32();
          value.platformId = platformId;
          continue;
          case 2:
          if (value == null)
          {
            value = new CSCheckSDK();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string platformLoginStr = reader.ReadString();
          if (platformLoginStr != null)
          {
            value.platformLoginStr = platformLoginStr;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new CSCheckSDK();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSCheckSDK();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCCheckSDK as fields 1 to 3: 1 platformUserId (long), 2 token (string), 3 loginmd5
    /// (string). Zero numbers, false, null and default values are omitted; exact type only, unknown
    /// fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCCheckSDK value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCCheckSDK))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCCheckSDK), ((object) value).GetType());
      long platformUserId = value.platformUserId;
      if (platformUserId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(platformUserId, writer);
      }
      string token = value.token;
      switch (token)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(token, writer);
        break;
      }
      string loginmd5 = value.loginmd5;
      switch (loginmd5)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(loginmd5, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCCheckSDK, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCCheckSDK Read (global::Com.Cyvenex.H1.Communication.SCCheckSDK value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCCheckSDK();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long platformUserId = reader.ReadInt64();
          value.platformUserId = platformUserId;
          continue;
          case 2:
          if (value == null)
          {
            value = new SCCheckSDK();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string token = reader.ReadString();
          if (token != null)
          {
            value.token = token;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new SCCheckSDK();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string loginmd5 = reader.ReadString();
          if (loginmd5 != null)
          {
            value.loginmd5 = loginmd5;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new SCCheckSDK();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCCheckSDK();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSCheckOrder, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSCheckOrder value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSCheckOrder))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSCheckOrder), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSCheckOrder, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSCheckOrder Read (global::Com.Cyvenex.H1.Communication.CSCheckOrder value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSCheckOrder();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSCheckOrder();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAddObject as fields 1 to 4: 1 classId (int), 2 objecId (int), 3 propId (int), 4
    /// valNum (int). Zero numbers, false, null and default values are omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAddObject value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAddObject))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAddObject), ((object) value).GetType());
      int classId = value.classId;
      if (classId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(classId, writer);
      }
      int objecId = value.objecId;
      if (objecId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(objecId, writer);
      }
      int propId = value.propId;
      if (propId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(propId, writer);
      }
      int valNum = value.valNum;
      if (valNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(valNum, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAddObject, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAddObject Read (global::Com.Cyvenex.H1.Communication.CSAddObject value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSAddObject();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int classId = reader.ReadInt32();
          value.classId = classId;
          continue;
          case 2:
          if (value == null)
          {
            value = new CSAddObject();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int objecId = reader.ReadInt32();
          value.objecId = objecId;
          continue;
          case 3:
          if (value == null)
          {
            value = new CSAddObject();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int propId = reader.ReadInt32();
          value.propId = propId;
          continue;
          case 4:
          if (value == null)
          {
            value = new CSAddObject();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int valNum = reader.ReadInt32();
          value.valNum = valNum;
          continue;
          default:
          if (value == null)
          {
            value = new CSAddObject();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAddObject();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAddObject, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAddObject value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAddObject))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAddObject), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAddObject, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAddObject Read (global::Com.Cyvenex.H1.Communication.SCAddObject value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new SCAddObject();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAddObject();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSBeginGame as fields 1 to 3: 1 accountId (long), 2 accountKey (string), 3 zoneId
    /// (int). Zero numbers, false, null and default values are omitted; exact type only, unknown
    /// fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSBeginGame value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSBeginGame))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSBeginGame), ((object) value).GetType());
      long accountId = value.accountId;
      if (accountId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(accountId, writer);
      }
      string accountKey = value.accountKey;
      switch (accountKey)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(accountKey, writer);
        break;
      }
      int zoneId = value.zoneId;
      if (zoneId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(zoneId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSBeginGame, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSBeginGame Read (global::Com.Cyvenex.H1.Communication.CSBeginGame value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long accountId = reader.ReadInt64();
          value.accountId = accountId;
          continue;
          case 2:
          if (value == null)
          {
            value = new CSBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string accountKey = reader.ReadString();
          if (accountKey != null)
          {
            value.accountKey = accountKey;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new CSBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int zoneId = reader.ReadInt32();
          value.zoneId = zoneId;
          continue;
          default:
          if (value == null)
          {
            value = new CSBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSBeginGame();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a ConfigZone as fields 1 to 10: 1 ZoneId (int), 2 ZoneName (string), 3 ZoneKey
    /// (string), 4 IsNew (bool), 5 IsHot (bool), 6 OpenTime (long), 7 IsRunning (bool), 8 ChannelId
    /// (int), 9 Version (string), 10 path (string). Zero numbers, false, null and default values
    /// are omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.ConfigZone value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.ConfigZone))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.ConfigZone), ((object) value).GetType());
      int zoneId = value.ZoneId;
      if (zoneId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(zoneId, writer);
      }
      string zoneName = value.ZoneName;
      switch (zoneName)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(zoneName, writer);
        break;
      }
      string zoneKey = value.ZoneKey;
      switch (zoneKey)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(zoneKey, writer);
        break;
      }
      bool isNew = value.IsNew;
      if (isNew)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isNew, writer);
      }
      bool isHot = value.IsHot;
      if (isHot)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isHot, writer);
      }
      long openTime = value.OpenTime;
      if (openTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(openTime, writer);
      }
      bool isRunning = value.IsRunning;
      if (isRunning)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isRunning, writer);
      }
      int channelId = value.ChannelId;
      if (channelId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(channelId, writer);
      }
      string version = value.Version;
      switch (version)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(version, writer);
        break;
      }
      string path = value.path;
      switch (path)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(path, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a ConfigZone, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.ConfigZone Read (global::Com.Cyvenex.H1.Communication.ConfigZone value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int zoneId = reader.ReadInt32();
          value.ZoneId = zoneId;
          continue;
          case 2:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string zoneName = reader.ReadString();
          if (zoneName != null)
          {
            value.ZoneName = zoneName;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string zoneKey = reader.ReadString();
          if (zoneKey != null)
          {
            value.ZoneKey = zoneKey;
            continue;
          }
          else
            continue;
          case 4:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          bool isNew = reader.ReadBoolean();
          value.IsNew = isNew;
          continue;
          case 5:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          bool isHot = reader.ReadBoolean();
          value.IsHot = isHot;
          continue;
          case 6:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long openTime = reader.ReadInt64();
          value.OpenTime = openTime;
          continue;
          case 7:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          bool isRunning = reader.ReadBoolean();
          value.IsRunning = isRunning;
          continue;
          case 8:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int channelId = reader.ReadInt32();
          value.ChannelId = channelId;
          continue;
          case 9:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string version = reader.ReadString();
          if (version != null)
          {
            value.Version = version;
            continue;
          }
          else
            continue;
          case 10:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string path = reader.ReadString();
          if (path != null)
          {
            value.path = path;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new ConfigZone();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new ConfigZone();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSBeginBattle as fields 1: 1 copyId (int). A value equal to its default (0, false,
    /// null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields appended
    /// last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSBeginBattle value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSBeginBattle))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSBeginBattle), ((object) value).GetType());
      int copyId = value.copyId;
      if (copyId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(copyId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSBeginBattle, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSBeginBattle Read (global::Com.Cyvenex.H1.Communication.CSBeginBattle value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSBeginBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int copyId = reader.ReadInt32();
          value.copyId = copyId;
          continue;
          default:
          if (value == null)
          {
            value = new CSBeginBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSBeginBattle();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCBeginBattle as fields 1 to 4: 1 drops (repeated DictCopyDrop), 2
    /// battleRandomSeed (int), 3 displayRandomSeed (int), 4 seed (int). A value equal to its
    /// default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCBeginBattle value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCBeginBattle))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCBeginBattle), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.DictCopyDrop> drops = value.drops;
      if (drops != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.DictCopyDrop dropsItem in drops)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken dropsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) dropsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(dropsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(dropsToken, writer);
        }
      }
      int battleRandomSeed = value.battleRandomSeed;
      if (battleRandomSeed != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(battleRandomSeed, writer);
      }
      int displayRandomSeed = value.displayRandomSeed;
      if (displayRandomSeed != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(displayRandomSeed, writer);
      }
      int seed = value.seed;
      if (seed != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(seed, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCBeginBattle, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCBeginBattle Read (global::Com.Cyvenex.H1.Communication.SCBeginBattle value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCBeginBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.DictCopyDrop> drops = value.drops;
          if (drops == null)
          {
            drops = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.DictCopyDrop>();
          }
          int dropsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken dropsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            drops.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.DictCopyDrop) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(dropsToken, reader);
          }
          while (reader.TryReadFieldHeader(dropsField));
          continue;
          case 2:
          if (value == null)
          {
            value = new SCBeginBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int battleRandomSeed = reader.ReadInt32();
          value.battleRandomSeed = battleRandomSeed;
          continue;
          case 3:
          if (value == null)
          {
            value = new SCBeginBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int displayRandomSeed = reader.ReadInt32();
          value.displayRandomSeed = displayRandomSeed;
          continue;
          case 4:
          if (value == null)
          {
            value = new SCBeginBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int seed = reader.ReadInt32();
          value.seed = seed;
          continue;
          default:
          if (value == null)
          {
            value = new SCBeginBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCBeginBattle();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSResetCopyTimes as fields 1: 1 CId (int). A value equal to its default (0, false,
    /// null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields appended
    /// last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSResetCopyTimes value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSResetCopyTimes))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSResetCopyTimes), ((object) value).GetType());
      int cId = value.CId;
      if (cId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(cId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSResetCopyTimes, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSResetCopyTimes Read (global::Com.Cyvenex.H1.Communication.CSResetCopyTimes value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSResetCopyTimes();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int cId = reader.ReadInt32();
          value.CId = cId;
          continue;
          default:
          if (value == null)
          {
            value = new CSResetCopyTimes();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSResetCopyTimes();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCResetCopyTimes, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCResetCopyTimes value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCResetCopyTimes))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCResetCopyTimes), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCResetCopyTimes, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCResetCopyTimes Read (global::Com.Cyvenex.H1.Communication.SCResetCopyTimes value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new SCResetCopyTimes();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCResetCopyTimes();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a DictCopyDrop as fields 1 to 6: 1 CId (int), 2 BcId (int), 3 HeroId (int), 4 GoodsId
    /// (int), 5 Source (int), 6 CopyDropTypeId (int). A value equal to its default (0, false, null,
    /// or the declared [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.DictCopyDrop value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.DictCopyDrop))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.DictCopyDrop), ((object) value).GetType());
      int cId = value.CId;
      if (cId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(cId, writer);
      }
      int bcId = value.BcId;
      if (bcId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(bcId, writer);
      }
      int heroId = value.HeroId;
      if (heroId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(heroId, writer);
      }
      int goodsId = value.GoodsId;
      if (goodsId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(goodsId, writer);
      }
      int source = value.Source;
      if (source != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(source, writer);
      }
      int copyDropTypeId = value.CopyDropTypeId;
      if (copyDropTypeId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(copyDropTypeId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a DictCopyDrop, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictCopyDrop Read (global::Com.Cyvenex.H1.Communication.DictCopyDrop value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new DictCopyDrop();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int cId = reader.ReadInt32();
          value.CId = cId;
          continue;
          case 2:
          if (value == null)
          {
            value = new DictCopyDrop();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int bcId = reader.ReadInt32();
          value.BcId = bcId;
          continue;
          case 3:
          if (value == null)
          {
            value = new DictCopyDrop();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int heroId = reader.ReadInt32();
          value.HeroId = heroId;
          continue;
          case 4:
          if (value == null)
          {
            value = new DictCopyDrop();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int goodsId = reader.ReadInt32();
          value.GoodsId = goodsId;
          continue;
          case 5:
          if (value == null)
          {
            value = new DictCopyDrop();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int source = reader.ReadInt32();
          value.Source = source;
          continue;
          case 6:
          if (value == null)
          {
            value = new DictCopyDrop();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int copyDropTypeId = reader.ReadInt32();
          value.CopyDropTypeId = copyDropTypeId;
          continue;
          default:
          if (value == null)
          {
            value = new DictCopyDrop();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new DictCopyDrop();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSArenaAttack as fields 1 to 3: 1 heroIds (repeated int), 2 PId (long), 3 rankNum
    /// (int). A value equal to its default (0, false, null, or the declared [DefaultValue]) is
    /// omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSArenaAttack value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSArenaAttack))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSArenaAttack), ((object) value).GetType());
      global::System.Collections.Generic.List<int> heroIds = value.heroIds;
      if (heroIds != null)
      {
        foreach (int heroIdsItem in heroIds)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(heroIdsItem, writer);
        }
      }
      long pId = value.PId;
      if (pId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
      }
      int rankNum = value.rankNum;
      if (rankNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(rankNum, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSArenaAttack, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSArenaAttack Read (global::Com.Cyvenex.H1.Communication.CSArenaAttack value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSArenaAttack();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<int> heroIds = value.heroIds;
          if (heroIds == null)
          {
            heroIds = new global::System.Collections.Generic.List<int>();
          }
          if (reader.WireType == global::ProtoBuf.WireType.String)
          {
            global::ProtoBuf.SubItemToken heroIdsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
              heroIds.Add(reader.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(heroIdsToken, reader);
            continue;
          }
          int heroIdsField = reader.FieldNumber;
          do
          {
            heroIds.Add(reader.ReadInt32());
          }
          while (reader.TryReadFieldHeader(heroIdsField));
          continue;
          case 2:
          if (value == null)
          {
            value = new CSArenaAttack();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pId = reader.ReadInt64();
          value.PId = pId;
          continue;
          case 3:
          if (value == null)
          {
            value = new CSArenaAttack();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int rankNum = reader.ReadInt32();
          value.rankNum = rankNum;
          continue;
          default:
          if (value == null)
          {
            value = new CSArenaAttack();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSArenaAttack();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCArenaAttack as fields 1 to 3: 1 seed (int), 2 randomSeed (int), 3
    /// playerArenReport (a nested PlayerFightingObj). A value equal to its default (0, false, null,
    /// or the declared [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCArenaAttack value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCArenaAttack))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCArenaAttack), ((object) value).GetType());
      int seed = value.seed;
      if (seed != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(seed, writer);
      }
      int randomSeed = value.randomSeed;
      if (randomSeed != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(randomSeed, writer);
      }
      global::Com.Cyvenex.H1.Communication.PlayerFightingObj playerArenReport = value.playerArenReport;
      if (playerArenReport != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken playerArenReportToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerArenReport, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerArenReport, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(playerArenReportToken, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCArenaAttack, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCArenaAttack Read (global::Com.Cyvenex.H1.Communication.SCArenaAttack value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCArenaAttack();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int seed = reader.ReadInt32();
          value.seed = seed;
          continue;
          case 2:
          if (value == null)
          {
            value = new SCArenaAttack();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int randomSeed = reader.ReadInt32();
          value.randomSeed = randomSeed;
          continue;
          case 3:
          if (value == null)
          {
            value = new SCArenaAttack();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken playerArenReportToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.PlayerFightingObj playerArenReport = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.playerArenReport, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(playerArenReportToken, reader);
          if (playerArenReport != null)
          {
            value.playerArenReport = playerArenReport;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new SCArenaAttack();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCArenaAttack();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a PlayerFightingObj as fields 1: 1 heroInfos (repeated HeroInfo). Each list entry is
    /// its own field, in list order; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.PlayerFightingObj value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.PlayerFightingObj))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.PlayerFightingObj), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.HeroInfo> heroInfos = value.heroInfos;
      if (heroInfos != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.HeroInfo heroInfosItem in heroInfos)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken heroInfosToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) heroInfosItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(heroInfosItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(heroInfosToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a PlayerFightingObj, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, list entries are appended, unknown fields are kept, and the
    /// result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.PlayerFightingObj Read (global::Com.Cyvenex.H1.Communication.PlayerFightingObj value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new PlayerFightingObj();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.HeroInfo> heroInfos = value.heroInfos;
          if (heroInfos == null)
          {
            heroInfos = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.HeroInfo>();
          }
          int heroInfosField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken heroInfosToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            heroInfos.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.HeroInfo) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(heroInfosToken, reader);
          }
          while (reader.TryReadFieldHeader(heroInfosField));
          continue;
          default:
          if (value == null)
          {
            value = new PlayerFightingObj();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new PlayerFightingObj();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a HeroInfo as fields 1 to 5: 1 instPlayerHeros (a nested InstPlayerHero), 2
    /// instHeroEquips (repeated InstHeroEquip), 3 instHeroSkills (repeated InstHeroSkill), 4
    /// spareHP (float), 5 sparePower (float). A value equal to its default (0, false, null, or the
    /// declared [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.HeroInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.HeroInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.HeroInfo), ((object) value).GetType());
      global::Com.Cyvenex.H1.Communication.InstPlayerHero instPlayerHeros = value.instPlayerHeros;
      if (instPlayerHeros != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken instPlayerHerosToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) instPlayerHeros, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instPlayerHeros, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(instPlayerHerosToken, writer);
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroEquip> instHeroEquips = value.instHeroEquips;
      if (instHeroEquips != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstHeroEquip instHeroEquipsItem in instHeroEquips)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken instHeroEquipsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) instHeroEquipsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instHeroEquipsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(instHeroEquipsToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> instHeroSkills = value.instHeroSkills;
      if (instHeroSkills != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstHeroSkill instHeroSkillsItem in instHeroSkills)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken instHeroSkillsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) instHeroSkillsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instHeroSkillsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(instHeroSkillsToken, writer);
        }
      }
      float spareHP = value.spareHP;
      if ((double) spareHP != 0.0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(spareHP, writer);
      }
      float sparePower = value.sparePower;
      if ((double) sparePower != 0.0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(sparePower, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a HeroInfo, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.HeroInfo Read (global::Com.Cyvenex.H1.Communication.HeroInfo value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new HeroInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken instPlayerHerosToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstPlayerHero instPlayerHeros = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.instPlayerHeros, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(instPlayerHerosToken, reader);
          if (instPlayerHeros != null)
          {
            value.instPlayerHeros = instPlayerHeros;
            continue;
          }
          else
            continue;
          case 2:
          if (value == null)
          {
            value = new HeroInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroEquip> instHeroEquips = value.instHeroEquips;
          if (instHeroEquips == null)
          {
            instHeroEquips = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroEquip>();
          }
          int instHeroEquipsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken instHeroEquipsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            instHeroEquips.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstHeroEquip) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(instHeroEquipsToken, reader);
          }
          while (reader.TryReadFieldHeader(instHeroEquipsField));
          continue;
          case 3:
          if (value == null)
          {
            value = new HeroInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> instHeroSkills = value.instHeroSkills;
          if (instHeroSkills == null)
          {
            instHeroSkills = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill>();
          }
          int instHeroSkillsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken instHeroSkillsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            instHeroSkills.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstHeroSkill) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(instHeroSkillsToken, reader);
          }
          while (reader.TryReadFieldHeader(instHeroSkillsField));
          continue;
          case 4:
          if (value == null)
          {
            value = new HeroInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          float spareHP = reader.ReadSingle();
          value.spareHP = spareHP;
          continue;
          case 5:
          if (value == null)
          {
            value = new HeroInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          float sparePower = reader.ReadSingle();
          value.sparePower = sparePower;
          continue;
          default:
          if (value == null)
          {
            value = new HeroInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new HeroInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstHeroEquip as fields 1 to 6: 1 HeroId (int), 2 GoodsId (int), 3 EquipPosition
    /// (int), 4 EquipStone (int), 5 AddLevel (int), 6 EquipQuality (int). A value equal to its
    /// default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstHeroEquip value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstHeroEquip))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstHeroEquip), ((object) value).GetType());
      int heroId = value.HeroId;
      if (heroId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(heroId, writer);
      }
      int goodsId = value.GoodsId;
      if (goodsId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(goodsId, writer);
      }
      int equipPosition = value.EquipPosition;
      if (equipPosition != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(equipPosition, writer);
      }
      int equipStone = value.EquipStone;
      if (equipStone != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(equipStone, writer);
      }
      int addLevel = value.AddLevel;
      if (addLevel != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(addLevel, writer);
      }
      int equipQuality = value.EquipQuality;
      if (equipQuality != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(equipQuality, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstHeroEquip, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstHeroEquip Read (global::Com.Cyvenex.H1.Communication.InstHeroEquip value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstHeroEquip();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int heroId = reader.ReadInt32();
          value.HeroId = heroId;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstHeroEquip();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int goodsId = reader.ReadInt32();
          value.GoodsId = goodsId;
          continue;
          case 3:
          if (value == null)
          {
            value = new InstHeroEquip();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int equipPosition = reader.ReadInt32();
          value.EquipPosition = equipPosition;
          continue;
          case 4:
          if (value == null)
          {
            value = new InstHeroEquip();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int equipStone = reader.ReadInt32();
          value.EquipStone = equipStone;
          continue;
          case 5:
          if (value == null)
          {
            value = new InstHeroEquip();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int addLevel = reader.ReadInt32();
          value.AddLevel = addLevel;
          continue;
          case 6:
          if (value == null)
          {
            value = new InstHeroEquip();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int equipQuality = reader.ReadInt32();
          value.EquipQuality = equipQuality;
          continue;
          default:
          if (value == null)
          {
            value = new InstHeroEquip();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstHeroEquip();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSJumpBattle as fields 1 to 2: 1 copyId (int), 2 times (int). A value equal to its
    /// default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSJumpBattle value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSJumpBattle))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSJumpBattle), ((object) value).GetType());
      int copyId = value.copyId;
      if (copyId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(copyId, writer);
      }
      int times = value.times;
      if (times != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(times, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSJumpBattle, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSJumpBattle Read (global::Com.Cyvenex.H1.Communication.CSJumpBattle value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSJumpBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int copyId = reader.ReadInt32();
          value.copyId = copyId;
          continue;
          case 2:
          if (value == null)
          {
            value = new CSJumpBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int times = reader.ReadInt32();
          value.times = times;
          continue;
          default:
          if (value == null)
          {
            value = new CSJumpBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSJumpBattle();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCJumpBattle as fields 1: 1 results (repeated JumpCopyResult). Each list entry is
    /// its own field, in list order; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCJumpBattle value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCJumpBattle))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCJumpBattle), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.JumpCopyResult> results = value.results;
      if (results != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.JumpCopyResult resultsItem in results)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken resultsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) resultsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(resultsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(resultsToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCJumpBattle, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCJumpBattle Read (global::Com.Cyvenex.H1.Communication.SCJumpBattle value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCJumpBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.JumpCopyResult> results = value.results;
          if (results == null)
          {
            results = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.JumpCopyResult>();
          }
          int resultsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken resultsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            results.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.JumpCopyResult) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(resultsToken, reader);
          }
          while (reader.TryReadFieldHeader(resultsField));
          continue;
          default:
          if (value == null)
          {
            value = new SCJumpBattle();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCJumpBattle();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a JumpCopyResult as fields 1: 1 items (repeated CopyDropItem). Each list entry is its
    /// own field, in list order; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.JumpCopyResult value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.JumpCopyResult))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.JumpCopyResult), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem> items = value.items;
      if (items != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.CopyDropItem itemsItem in items)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken itemsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) itemsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(itemsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(itemsToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a JumpCopyResult, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.JumpCopyResult Read (global::Com.Cyvenex.H1.Communication.JumpCopyResult value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new JumpCopyResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem> items = value.items;
          if (items == null)
          {
            items = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem>();
          }
          int itemsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken itemsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            items.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.CopyDropItem) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(itemsToken, reader);
          }
          while (reader.TryReadFieldHeader(itemsField));
          continue;
          default:
          if (value == null)
          {
            value = new JumpCopyResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new JumpCopyResult();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CopyDropItem as fields 1 to 2: 1 goodsId (int), 2 goodsNum (int). A value equal to
    /// its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CopyDropItem value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CopyDropItem))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CopyDropItem), ((object) value).GetType());
      int goodsId = value.goodsId;
      if (goodsId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(goodsId, writer);
      }
      int goodsNum = value.goodsNum;
      if (goodsNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(goodsNum, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CopyDropItem, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CopyDropItem Read (global::Com.Cyvenex.H1.Communication.CopyDropItem value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CopyDropItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int goodsId = reader.ReadInt32();
          value.goodsId = goodsId;
          continue;
          case 2:
          if (value == null)
          {
            value = new CopyDropItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int goodsNum = reader.ReadInt32();
          value.goodsNum = goodsNum;
          continue;
          default:
          if (value == null)
          {
            value = new CopyDropItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CopyDropItem();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }
  }
}
