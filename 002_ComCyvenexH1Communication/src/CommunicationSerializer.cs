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
    /// Writes an SCBeginGame as fields 1 to 20: 1 serverTime (long), 2 playerBaseInfo (a nested
    /// InstPlayer), 3 playerEconomy (a nested InstPlayerEconomy), 4 playerCopys (repeated
    /// InstPlayerCopy), 5 playerGoods (repeated InstPlayerGoods), 6 playerHeros (repeated
    /// InstPlayerHero), 7 heroSkills (repeated InstHeroSkill), 8 heroEquip (repeated
    /// InstHeroEquip), 9 playerMailboxs (repeated InstPlayerMailbox), 10 playerMailAccessorys
    /// (repeated InstPlayerMailAccessory), 11 specialShopStr (string), 12 rewardItem (repeated
    /// DictSignInReward), 13 playerTask (repeated InstPlayerTask), 14 instGameConfigs (repeated
    /// InstGameConfig), 15 chargeList (repeated ReChargeList), 16 union (a nested UnionInfo), 17
    /// playerExtendsProps (repeated InstPlayerExtendsProp), 18 guide (a nested
    /// InstPlayerUserGuide), 19 urlPath (string), 20 autoFightLimit (int). A value equal to its
    /// default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCBeginGame value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCBeginGame))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCBeginGame), ((object) value).GetType());
      long serverTime = value.serverTime;
      if (serverTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(serverTime, writer);
      }
      global::Com.Cyvenex.H1.Communication.InstPlayer playerBaseInfo = value.playerBaseInfo;
      if (playerBaseInfo != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken playerBaseInfoToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerBaseInfo, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerBaseInfo, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(playerBaseInfoToken, writer);
      }
      global::Com.Cyvenex.H1.Communication.InstPlayerEconomy playerEconomy = value.playerEconomy;
      if (playerEconomy != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken playerEconomyToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerEconomy, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerEconomy, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(playerEconomyToken, writer);
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerCopy> playerCopys = value.playerCopys;
      if (playerCopys != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstPlayerCopy playerCopysItem in playerCopys)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken playerCopysToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerCopysItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerCopysItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(playerCopysToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerGoods> playerGoods = value.playerGoods;
      if (playerGoods != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstPlayerGoods playerGoodsItem in playerGoods)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken playerGoodsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerGoodsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerGoodsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(playerGoodsToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerHero> playerHeros = value.playerHeros;
      if (playerHeros != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstPlayerHero playerHerosItem in playerHeros)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken playerHerosToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerHerosItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerHerosItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(playerHerosToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> heroSkills = value.heroSkills;
      if (heroSkills != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstHeroSkill heroSkillsItem in heroSkills)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken heroSkillsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) heroSkillsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(heroSkillsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(heroSkillsToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroEquip> heroEquip = value.heroEquip;
      if (heroEquip != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstHeroEquip heroEquipItem in heroEquip)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken heroEquipToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) heroEquipItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(heroEquipItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(heroEquipToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerMailbox> playerMailboxs = value.playerMailboxs;
      if (playerMailboxs != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstPlayerMailbox playerMailboxsItem in playerMailboxs)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken playerMailboxsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerMailboxsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerMailboxsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(playerMailboxsToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> playerMailAccessorys = value.playerMailAccessorys;
      if (playerMailAccessorys != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory playerMailAccessorysItem in playerMailAccessorys)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken playerMailAccessorysToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerMailAccessorysItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerMailAccessorysItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(playerMailAccessorysToken, writer);
        }
      }
      string specialShopStr = value.specialShopStr;
      switch (specialShopStr)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(specialShopStr, writer);
        break;
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.DictSignInReward> rewardItem = value.rewardItem;
      if (rewardItem != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.DictSignInReward rewardItemItem in rewardItem)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken rewardItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) rewardItemItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(rewardItemItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(rewardItemToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerTask> playerTask = value.playerTask;
      if (playerTask != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstPlayerTask playerTaskItem in playerTask)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken playerTaskToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerTaskItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerTaskItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(playerTaskToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstGameConfig> instGameConfigs = value.instGameConfigs;
      if (instGameConfigs != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstGameConfig instGameConfigsItem in instGameConfigs)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken instGameConfigsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) instGameConfigsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instGameConfigsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(instGameConfigsToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ReChargeList> chargeList = value.chargeList;
      if (chargeList != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.ReChargeList chargeListItem in chargeList)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken chargeListToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) chargeListItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(chargeListItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(chargeListToken, writer);
        }
      }
      global::Com.Cyvenex.H1.Communication.UnionInfo union = value.union;
      if (union != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken unionToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) union, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(union, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(unionToken, writer);
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp> playerExtendsProps = value.playerExtendsProps;
      if (playerExtendsProps != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp playerExtendsPropsItem in playerExtendsProps)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken playerExtendsPropsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerExtendsPropsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerExtendsPropsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(playerExtendsPropsToken, writer);
        }
      }
      global::Com.Cyvenex.H1.Communication.InstPlayerUserGuide guide = value.guide;
      if (guide != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken guideToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) guide, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(guide, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(guideToken, writer);
      }
      string urlPath = value.urlPath;
      switch (urlPath)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(urlPath, writer);
        break;
      }
      int autoFightLimit = value.autoFightLimit;
      if (autoFightLimit != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(autoFightLimit, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCBeginGame, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCBeginGame Read (global::Com.Cyvenex.H1.Communication.SCBeginGame value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long serverTime = reader.ReadInt64();
          value.serverTime = serverTime;
          continue;
          case 2:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken playerBaseInfoToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstPlayer playerBaseInfo = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.playerBaseInfo, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(playerBaseInfoToken, reader);
          if (playerBaseInfo != null)
          {
            value.playerBaseInfo = playerBaseInfo;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken playerEconomyToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstPlayerEconomy playerEconomy = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.playerEconomy, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(playerEconomyToken, reader);
          if (playerEconomy != null)
          {
            value.playerEconomy = playerEconomy;
            continue;
          }
          else
            continue;
          case 4:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerCopy> playerCopys = value.playerCopys;
          if (playerCopys == null)
          {
            playerCopys = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerCopy>();
          }
          int playerCopysField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken playerCopysToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            playerCopys.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstPlayerCopy) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(playerCopysToken, reader);
          }
          while (reader.TryReadFieldHeader(playerCopysField));
          continue;
          case 5:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerGoods> playerGoods = value.playerGoods;
          if (playerGoods == null)
          {
            playerGoods = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerGoods>();
          }
          int playerGoodsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken playerGoodsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            playerGoods.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstPlayerGoods) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(playerGoodsToken, reader);
          }
          while (reader.TryReadFieldHeader(playerGoodsField));
          continue;
          case 6:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerHero> playerHeros = value.playerHeros;
          if (playerHeros == null)
          {
            playerHeros = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerHero>();
          }
          int playerHerosField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken playerHerosToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            playerHeros.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstPlayerHero) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(playerHerosToken, reader);
          }
          while (reader.TryReadFieldHeader(playerHerosField));
          continue;
          case 7:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> heroSkills = value.heroSkills;
          if (heroSkills == null)
          {
            heroSkills = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill>();
          }
          int heroSkillsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken heroSkillsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            heroSkills.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstHeroSkill) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(heroSkillsToken, reader);
          }
          while (reader.TryReadFieldHeader(heroSkillsField));
          continue;
          case 8:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroEquip> heroEquip = value.heroEquip;
          if (heroEquip == null)
          {
            heroEquip = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroEquip>();
          }
          int heroEquipField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken heroEquipToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            heroEquip.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstHeroEquip) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(heroEquipToken, reader);
          }
          while (reader.TryReadFieldHeader(heroEquipField));
          continue;
          case 9:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerMailbox> playerMailboxs = value.playerMailboxs;
          if (playerMailboxs == null)
          {
            playerMailboxs = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerMailbox>();
          }
          int playerMailboxsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken playerMailboxsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            playerMailboxs.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstPlayerMailbox) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(playerMailboxsToken, reader);
          }
          while (reader.TryReadFieldHeader(playerMailboxsField));
          continue;
          case 10:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> playerMailAccessorys = value.playerMailAccessorys;
          if (playerMailAccessorys == null)
          {
            playerMailAccessorys = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory>();
          }
          int playerMailAccessorysField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken playerMailAccessorysToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            playerMailAccessorys.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(playerMailAccessorysToken, reader);
          }
          while (reader.TryReadFieldHeader(playerMailAccessorysField));
          continue;
          case 11:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string specialShopStr = reader.ReadString();
          if (specialShopStr != null)
          {
            value.specialShopStr = specialShopStr;
            continue;
          }
          else
            continue;
          case 12:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.DictSignInReward> rewardItem = value.rewardItem;
          if (rewardItem == null)
          {
            rewardItem = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.DictSignInReward>();
          }
          int rewardItemField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken rewardItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            rewardItem.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.DictSignInReward) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(rewardItemToken, reader);
          }
          while (reader.TryReadFieldHeader(rewardItemField));
          continue;
          case 13:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerTask> playerTask = value.playerTask;
          if (playerTask == null)
          {
            playerTask = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerTask>();
          }
          int playerTaskField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken playerTaskToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            playerTask.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstPlayerTask) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(playerTaskToken, reader);
          }
          while (reader.TryReadFieldHeader(playerTaskField));
          continue;
          case 14:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstGameConfig> instGameConfigs = value.instGameConfigs;
          if (instGameConfigs == null)
          {
            instGameConfigs = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstGameConfig>();
          }
          int instGameConfigsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken instGameConfigsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            instGameConfigs.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstGameConfig) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(instGameConfigsToken, reader);
          }
          while (reader.TryReadFieldHeader(instGameConfigsField));
          continue;
          case 15:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ReChargeList> chargeList = value.chargeList;
          if (chargeList == null)
          {
            chargeList = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ReChargeList>();
          }
          int chargeListField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken chargeListToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            chargeList.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.ReChargeList) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(chargeListToken, reader);
          }
          while (reader.TryReadFieldHeader(chargeListField));
          continue;
          case 16:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken unionToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.UnionInfo union = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.union, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(unionToken, reader);
          if (union != null)
          {
            value.union = union;
            continue;
          }
          else
            continue;
          case 17:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp> playerExtendsProps = value.playerExtendsProps;
          if (playerExtendsProps == null)
          {
            playerExtendsProps = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp>();
          }
          int playerExtendsPropsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken playerExtendsPropsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            playerExtendsProps.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(playerExtendsPropsToken, reader);
          }
          while (reader.TryReadFieldHeader(playerExtendsPropsField));
          continue;
          case 18:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken guideToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstPlayerUserGuide guide = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.guide, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(guideToken, reader);
          if (guide != null)
          {
            value.guide = guide;
            continue;
          }
          else
            continue;
          case 19:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string urlPath = reader.ReadString();
          if (urlPath != null)
          {
            value.urlPath = urlPath;
            continue;
          }
          else
            continue;
          case 20:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int autoFightLimit = reader.ReadInt32();
          value.autoFightLimit = autoFightLimit;
          continue;
          default:
          if (value == null)
          {
            value = new SCBeginGame();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCBeginGame();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAskSignInPlayerInfo, which has no fields of its own; exact type only, unknown
    /// fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAskSignInPlayerInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAskSignInPlayerInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAskSignInPlayerInfo), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAskSignInPlayerInfo, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAskSignInPlayerInfo Read (global::Com.Cyvenex.H1.Communication.CSAskSignInPlayerInfo value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSAskSignInPlayerInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAskSignInPlayerInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAskSignInPlayerInfo as fields 1: 1 info (a nested SCAskSignInInfo). A value
    /// equal to its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type
    /// only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAskSignInPlayerInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAskSignInPlayerInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAskSignInPlayerInfo), ((object) value).GetType());
      global::Com.Cyvenex.H1.Communication.SCAskSignInInfo info = value.info;
      if (info != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken infoToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) info, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(info, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(infoToken, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAskSignInPlayerInfo, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAskSignInPlayerInfo Read (global::Com.Cyvenex.H1.Communication.SCAskSignInPlayerInfo value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAskSignInPlayerInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken infoToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.SCAskSignInInfo info = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.info, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(infoToken, reader);
          if (info != null)
          {
            value.info = info;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new SCAskSignInPlayerInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAskSignInPlayerInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSGameState, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSGameState value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSGameState))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSGameState), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSGameState, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSGameState Read (global::Com.Cyvenex.H1.Communication.CSGameState value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSGameState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSGameState();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCGameState as fields 1 to 6: 1 isShowArena (int), 2 isShowMail (int), 3
    /// isFreeGamble (int), 4 playerTask (repeated InstPlayerTask), 5 levGiftStr (string), 6
    /// levGiftflag (int). A value equal to its default (0, false, null, or the declared
    /// [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCGameState value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCGameState))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCGameState), ((object) value).GetType());
      int isShowArena = value.isShowArena;
      if (isShowArena != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(isShowArena, writer);
      }
      int isShowMail = value.isShowMail;
      if (isShowMail != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(isShowMail, writer);
      }
      int isFreeGamble = value.isFreeGamble;
      if (isFreeGamble != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(isFreeGamble, writer);
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerTask> playerTask = value.playerTask;
      if (playerTask != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstPlayerTask playerTaskItem in playerTask)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken playerTaskToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerTaskItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerTaskItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(playerTaskToken, writer);
        }
      }
      string levGiftStr = value.levGiftStr;
      switch (levGiftStr)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(levGiftStr, writer);
        break;
      }
      int levGiftflag = value.levGiftflag;
      if (levGiftflag != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(levGiftflag, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCGameState, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCGameState Read (global::Com.Cyvenex.H1.Communication.SCGameState value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCGameState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int isShowArena = reader.ReadInt32();
          value.isShowArena = isShowArena;
          continue;
          case 2:
          if (value == null)
          {
            value = new SCGameState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int isShowMail = reader.ReadInt32();
          value.isShowMail = isShowMail;
          continue;
          case 3:
          if (value == null)
          {
            value = new SCGameState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int isFreeGamble = reader.ReadInt32();
          value.isFreeGamble = isFreeGamble;
          continue;
          case 4:
          if (value == null)
          {
            value = new SCGameState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerTask> playerTask = value.playerTask;
          if (playerTask == null)
          {
            playerTask = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerTask>();
          }
          int playerTaskField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken playerTaskToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            playerTask.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstPlayerTask) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(playerTaskToken, reader);
          }
          while (reader.TryReadFieldHeader(playerTaskField));
          continue;
          case 5:
          if (value == null)
          {
            value = new SCGameState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string levGiftStr = reader.ReadString();
          if (levGiftStr != null)
          {
            value.levGiftStr = levGiftStr;
            continue;
          }
          else
            continue;
          case 6:
          if (value == null)
          {
            value = new SCGameState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int levGiftflag = reader.ReadInt32();
          value.levGiftflag = levGiftflag;
          continue;
          default:
          if (value == null)
          {
            value = new SCGameState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCGameState();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSGetMail, which has no fields of its own; exact type only, unknown fields appended
    /// last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSGetMail value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSGetMail))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSGetMail), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSGetMail, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSGetMail Read (global::Com.Cyvenex.H1.Communication.CSGetMail value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSGetMail();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSGetMail();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAskTaskList, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAskTaskList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAskTaskList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAskTaskList), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAskTaskList, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAskTaskList Read (global::Com.Cyvenex.H1.Communication.CSAskTaskList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSAskTaskList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAskTaskList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAskTaskList as fields 1: 1 playerTask (repeated InstPlayerTask). Each list entry
    /// is its own field, in list order; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAskTaskList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAskTaskList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAskTaskList), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerTask> playerTask = value.playerTask;
      if (playerTask != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstPlayerTask playerTaskItem in playerTask)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken playerTaskToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerTaskItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerTaskItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(playerTaskToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAskTaskList, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAskTaskList Read (global::Com.Cyvenex.H1.Communication.SCAskTaskList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAskTaskList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerTask> playerTask = value.playerTask;
          if (playerTask == null)
          {
            playerTask = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerTask>();
          }
          int playerTaskField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken playerTaskToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            playerTask.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstPlayerTask) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(playerTaskToken, reader);
          }
          while (reader.TryReadFieldHeader(playerTaskField));
          continue;
          default:
          if (value == null)
          {
            value = new SCAskTaskList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAskTaskList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAskUnionInfo, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAskUnionInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAskUnionInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAskUnionInfo), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAskUnionInfo, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAskUnionInfo Read (global::Com.Cyvenex.H1.Communication.CSAskUnionInfo value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSAskUnionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAskUnionInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSLeaveUnion, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSLeaveUnion value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSLeaveUnion))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSLeaveUnion), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSLeaveUnion, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSLeaveUnion Read (global::Com.Cyvenex.H1.Communication.CSLeaveUnion value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSLeaveUnion();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSLeaveUnion();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCLeaveUnion, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCLeaveUnion value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCLeaveUnion))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCLeaveUnion), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCLeaveUnion, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCLeaveUnion Read (global::Com.Cyvenex.H1.Communication.SCLeaveUnion value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new SCLeaveUnion();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCLeaveUnion();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstPlayer as fields 1 to 23: 1 PId (long), 2 NickName (string), 3 IconHeroId
    /// (string), 4 PlatformKey (string), 5 PlatformUserId (string), 6 AccountId (long), 7 PlayerKey
    /// (string), 8 BindState (bool), 9 DeviceKey (string), 10 RegisterTime (long), 11 LastLoginTime
    /// (long), 12 PLId (int), 13 PCurrentExp (int), 14 CurrentPower (int), 15 SkillPointNum (int),
    /// 16 CycSkillPointTime (long), 17 VLId (int), 18 HPId (int), 19 MaxArenRankNum (int), 20
    /// PlatformId (int), 21 PCId (int), 22 LastRequstTime (long), 23 Version (string). A value
    /// equal to its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type
    /// only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstPlayer value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstPlayer))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstPlayer), ((object) value).GetType());
      long pId = value.PId;
      if (pId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
      }
      string nickName = value.NickName;
      switch (nickName)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(nickName, writer);
        break;
      }
      string iconHeroId = value.IconHeroId;
      switch (iconHeroId)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(iconHeroId, writer);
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
      long accountId = value.AccountId;
      if (accountId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(accountId, writer);
      }
      string playerKey = value.PlayerKey;
      switch (playerKey)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(playerKey, writer);
        break;
      }
      bool bindState = value.BindState;
      if (bindState)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(bindState, writer);
      }
      string deviceKey = value.DeviceKey;
      switch (deviceKey)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(deviceKey, writer);
        break;
      }
      long registerTime = value.RegisterTime;
      if (registerTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(registerTime, writer);
      }
      long lastLoginTime = value.LastLoginTime;
      if (lastLoginTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(lastLoginTime, writer);
      }
      int plId = value.PLId;
      if (plId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(plId, writer);
      }
      int pCurrentExp = value.PCurrentExp;
      if (pCurrentExp != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(pCurrentExp, writer);
      }
      int currentPower = value.CurrentPower;
      if (currentPower != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(currentPower, writer);
      }
      int skillPointNum = value.SkillPointNum;
      if (skillPointNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(skillPointNum, writer);
      }
      long cycSkillPointTime = value.CycSkillPointTime;
      if (cycSkillPointTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(cycSkillPointTime, writer);
      }
      int vlId = value.VLId;
      if (vlId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(vlId, writer);
      }
      int hpId = value.HPId;
      if (hpId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(hpId, writer);
      }
      int maxArenRankNum = value.MaxArenRankNum;
      if (maxArenRankNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(maxArenRankNum, writer);
      }
      int platformId = value.PlatformId;
      if (platformId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(platformId, writer);
      }
      int pcId = value.PCId;
      if (pcId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(pcId, writer);
      }
      long lastRequstTime = value.LastRequstTime;
      if (lastRequstTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(lastRequstTime, writer);
      }
      string version = value.Version;
      switch (version)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(version, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstPlayer, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstPlayer Read (global::Com.Cyvenex.H1.Communication.InstPlayer value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pId = reader.ReadInt64();
          value.PId = pId;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string nickName = reader.ReadString();
          if (nickName != null)
          {
            value.NickName = nickName;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string iconHeroId = reader.ReadString();
          if (iconHeroId != null)
          {
            value.IconHeroId = iconHeroId;
            continue;
          }
          else
            continue;
          case 4:
          if (value == null)
          {
            value = new InstPlayer();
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
            value = new InstPlayer();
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
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long accountId = reader.ReadInt64();
          value.AccountId = accountId;
          continue;
          case 7:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string playerKey = reader.ReadString();
          if (playerKey != null)
          {
            value.PlayerKey = playerKey;
            continue;
          }
          else
            continue;
          case 8:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          bool bindState = reader.ReadBoolean();
          value.BindState = bindState;
          continue;
          case 9:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string deviceKey = reader.ReadString();
          if (deviceKey != null)
          {
            value.DeviceKey = deviceKey;
            continue;
          }
          else
            continue;
          case 10:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long registerTime = reader.ReadInt64();
          value.RegisterTime = registerTime;
          continue;
          case 11:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long lastLoginTime = reader.ReadInt64();
          value.LastLoginTime = lastLoginTime;
          continue;
          case 12:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int plId = reader.ReadInt32();
          value.PLId = plId;
          continue;
          case 13:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int pCurrentExp = reader.ReadInt32();
          value.PCurrentExp = pCurrentExp;
          continue;
          case 14:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int currentPower = reader.ReadInt32();
          value.CurrentPower = currentPower;
          continue;
          case 15:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int skillPointNum = reader.ReadInt32();
          value.SkillPointNum = skillPointNum;
          continue;
          case 16:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long cycSkillPointTime = reader.ReadInt64();
          value.CycSkillPointTime = cycSkillPointTime;
          continue;
          case 17:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int vlId = reader.ReadInt32();
          value.VLId = vlId;
          continue;
          case 18:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int hpId = reader.ReadInt32();
          value.HPId = hpId;
          continue;
          case 19:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int maxArenRankNum = reader.ReadInt32();
          value.MaxArenRankNum = maxArenRankNum;
          continue;
          case 20:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int platformId = reader.ReadInt32();
          value.PlatformId = platformId;
          continue;
          case 21:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int pcId = reader.ReadInt32();
          value.PCId = pcId;
          continue;
          case 22:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long lastRequstTime = reader.ReadInt64();
          value.LastRequstTime = lastRequstTime;
          continue;
          case 23:
          if (value == null)
          {
            value = new InstPlayer();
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
          default:
          if (value == null)
          {
            value = new InstPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstPlayer();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstPlayerEconomy as fields 1 to 2: 1 Gold (int), 2 Ruby (int). A value equal to
    /// its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstPlayerEconomy value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstPlayerEconomy))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstPlayerEconomy), ((object) value).GetType());
      int gold = value.Gold;
      if (gold != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
      }
      int ruby = value.Ruby;
      if (ruby != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(ruby, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstPlayerEconomy, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstPlayerEconomy Read (global::Com.Cyvenex.H1.Communication.InstPlayerEconomy value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstPlayerEconomy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int gold = reader.ReadInt32();
          value.Gold = gold;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstPlayerEconomy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int ruby = reader.ReadInt32();
          value.Ruby = ruby;
          continue;
          default:
          if (value == null)
          {
            value = new InstPlayerEconomy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstPlayerEconomy();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstPlayerCopy as fields 1 to 4: 1 BcId (int), 2 MaxScore (int), 3 ExitNum (int),
    /// 4 BooksConsume (int). A value equal to its default (0, false, null, or the declared
    /// [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstPlayerCopy value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstPlayerCopy))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstPlayerCopy), ((object) value).GetType());
      int bcId = value.BcId;
      if (bcId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(bcId, writer);
      }
      int maxScore = value.MaxScore;
      if (maxScore != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(maxScore, writer);
      }
      int exitNum = value.ExitNum;
      if (exitNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(exitNum, writer);
      }
      int booksConsume = value.BooksConsume;
      if (booksConsume != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(booksConsume, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstPlayerCopy, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstPlayerCopy Read (global::Com.Cyvenex.H1.Communication.InstPlayerCopy value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int bcId = reader.ReadInt32();
          value.BcId = bcId;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int maxScore = reader.ReadInt32();
          value.MaxScore = maxScore;
          continue;
          case 3:
          if (value == null)
          {
            value = new InstPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int exitNum = reader.ReadInt32();
          value.ExitNum = exitNum;
          continue;
          case 4:
          if (value == null)
          {
            value = new InstPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int booksConsume = reader.ReadInt32();
          value.BooksConsume = booksConsume;
          continue;
          default:
          if (value == null)
          {
            value = new InstPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstPlayerCopy();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstPlayerGoods as fields 1 to 2: 1 GoodsId (int), 2 GoodsNum (int). A value equal
    /// to its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstPlayerGoods value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstPlayerGoods))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstPlayerGoods), ((object) value).GetType());
      int goodsId = value.GoodsId;
      if (goodsId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(goodsId, writer);
      }
      int goodsNum = value.GoodsNum;
      if (goodsNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(goodsNum, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstPlayerGoods, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstPlayerGoods Read (global::Com.Cyvenex.H1.Communication.InstPlayerGoods value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstPlayerGoods();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int goodsId = reader.ReadInt32();
          value.GoodsId = goodsId;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstPlayerGoods();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int goodsNum = reader.ReadInt32();
          value.GoodsNum = goodsNum;
          continue;
          default:
          if (value == null)
          {
            value = new InstPlayerGoods();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstPlayerGoods();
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
    /// Writes a DictSignInReward as fields 1 to 11: 1 SRId (long), 2 Year (int), 3 Month (int), 4
    /// ClassId (int), 5 ObjId (int), 6 PropId (int), 7 ValNum (float), 8 ValType (string), 9 VLId
    /// (int), 10 MultipleNum (int), 11 DayNum (int). A value equal to its default (0, false, null,
    /// or the declared [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.DictSignInReward value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.DictSignInReward))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.DictSignInReward), ((object) value).GetType());
      long srId = value.SRId;
      if (srId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(srId, writer);
      }
      int year = value.Year;
      if (year != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(year, writer);
      }
      int month = value.Month;
      if (month != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(month, writer);
      }
      int classId = value.ClassId;
      if (classId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(classId, writer);
      }
      int objId = value.ObjId;
      if (objId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
      }
      int propId = value.PropId;
      if (propId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(propId, writer);
      }
      float valNum = value.ValNum;
      if ((double) valNum != 0.0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(valNum, writer);
      }
      string valType = value.ValType;
      switch (valType)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(valType, writer);
        break;
      }
      int vlId = value.VLId;
      if (vlId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(vlId, writer);
      }
      int multipleNum = value.MultipleNum;
      if (multipleNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(multipleNum, writer);
      }
      int dayNum = value.DayNum;
      if (dayNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(dayNum, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a DictSignInReward, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictSignInReward Read (global::Com.Cyvenex.H1.Communication.DictSignInReward value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long srId = reader.ReadInt64();
          value.SRId = srId;
          continue;
          case 2:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int year = reader.ReadInt32();
          value.Year = year;
          continue;
          case 3:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int month = reader.ReadInt32();
          value.Month = month;
          continue;
          case 4:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int classId = reader.ReadInt32();
          value.ClassId = classId;
          continue;
          case 5:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int objId = reader.ReadInt32();
          value.ObjId = objId;
          continue;
          case 6:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int propId = reader.ReadInt32();
          value.PropId = propId;
          continue;
          case 7:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          float valNum = reader.ReadSingle();
          value.ValNum = valNum;
          continue;
          case 8:
          if (value == null)
          {
            value = new DictSignInReward();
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
          case 9:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int vlId = reader.ReadInt32();
          value.VLId = vlId;
          continue;
          case 10:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int multipleNum = reader.ReadInt32();
          value.MultipleNum = multipleNum;
          continue;
          case 11:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int dayNum = reader.ReadInt32();
          value.DayNum = dayNum;
          continue;
          default:
          if (value == null)
          {
            value = new DictSignInReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new DictSignInReward();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstPlayerTask as fields 1 to 12: 1 PTId (long), 2 PId (long), 3 TTId (int), 4
    /// TaskId (int), 5 CurValNum (int), 6 TaskState (int), 7 ClassId (int), 8 ObjId (int), 9 PropId
    /// (int), 10 ValNum (int), 11 ValType (string), 12 Version (string). A value equal to its
    /// default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstPlayerTask value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstPlayerTask))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstPlayerTask), ((object) value).GetType());
      long ptId = value.PTId;
      if (ptId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(ptId, writer);
      }
      long pId = value.PId;
      if (pId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
      }
      int ttId = value.TTId;
      if (ttId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(ttId, writer);
      }
      int taskId = value.TaskId;
      if (taskId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(taskId, writer);
      }
      int curValNum = value.CurValNum;
      if (curValNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(curValNum, writer);
      }
      int taskState = value.TaskState;
      if (taskState != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(taskState, writer);
      }
      int classId = value.ClassId;
      if (classId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(classId, writer);
      }
      int objId = value.ObjId;
      if (objId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
      }
      int propId = value.PropId;
      if (propId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(propId, writer);
      }
      int valNum = value.ValNum;
      if (valNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(valNum, writer);
      }
      string valType = value.ValType;
      switch (valType)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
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
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(version, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstPlayerTask, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstPlayerTask Read (global::Com.Cyvenex.H1.Communication.InstPlayerTask value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long ptId = reader.ReadInt64();
          value.PTId = ptId;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pId = reader.ReadInt64();
          value.PId = pId;
          continue;
          case 3:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int ttId = reader.ReadInt32();
          value.TTId = ttId;
          continue;
          case 4:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int taskId = reader.ReadInt32();
          value.TaskId = taskId;
          continue;
          case 5:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int curValNum = reader.ReadInt32();
          value.CurValNum = curValNum;
          continue;
          case 6:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int taskState = reader.ReadInt32();
          value.TaskState = taskState;
          continue;
          case 7:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int classId = reader.ReadInt32();
          value.ClassId = classId;
          continue;
          case 8:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int objId = reader.ReadInt32();
          value.ObjId = objId;
          continue;
          case 9:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int propId = reader.ReadInt32();
          value.PropId = propId;
          continue;
          case 10:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int valNum = reader.ReadInt32();
          value.ValNum = valNum;
          continue;
          case 11:
          if (value == null)
          {
            value = new InstPlayerTask();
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
          case 12:
          if (value == null)
          {
            value = new InstPlayerTask();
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
          default:
          if (value == null)
          {
            value = new InstPlayerTask();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstPlayerTask();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstGameConfig as fields 1 to 2: 1 GameConfigDesc (string), 2 GameConfigValue
    /// (string). A value equal to its default (0, false, null, or the declared [DefaultValue]) is
    /// omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstGameConfig value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstGameConfig))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstGameConfig), ((object) value).GetType());
      string gameConfigDesc = value.GameConfigDesc;
      switch (gameConfigDesc)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(gameConfigDesc, writer);
        break;
      }
      string gameConfigValue = value.GameConfigValue;
      switch (gameConfigValue)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(gameConfigValue, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstGameConfig, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstGameConfig Read (global::Com.Cyvenex.H1.Communication.InstGameConfig value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstGameConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string gameConfigDesc = reader.ReadString();
          if (gameConfigDesc != null)
          {
            value.GameConfigDesc = gameConfigDesc;
            continue;
          }
          else
            continue;
          case 2:
          if (value == null)
          {
            value = new InstGameConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string gameConfigValue = reader.ReadString();
          if (gameConfigValue != null)
          {
            value.GameConfigValue = gameConfigValue;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new InstGameConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstGameConfig();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a ReChargeList, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.ReChargeList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.ReChargeList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.ReChargeList), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a ReChargeList, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.ReChargeList Read (global::Com.Cyvenex.H1.Communication.ReChargeList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new ReChargeList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new ReChargeList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an UnionInfo as fields 1 to 2: 1 unionId (int), 2 unionName (string). A value equal
    /// to its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.UnionInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.UnionInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.UnionInfo), ((object) value).GetType());
      int unionId = value.unionId;
      if (unionId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(unionId, writer);
      }
      string unionName = value.unionName;
      switch (unionName)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(unionName, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an UnionInfo, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.UnionInfo Read (global::Com.Cyvenex.H1.Communication.UnionInfo value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new UnionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int unionId = reader.ReadInt32();
          value.unionId = unionId;
          continue;
          case 2:
          if (value == null)
          {
            value = new UnionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string unionName = reader.ReadString();
          if (unionName != null)
          {
            value.unionName = unionName;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new UnionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new UnionInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }



    /// <summary>
    /// Writes an SCAskSignInInfo as fields 1 to 2: 1 State (string), 2 Times (int). A value equal
    /// to its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAskSignInInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAskSignInInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAskSignInInfo), ((object) value).GetType());
      string state = value.State;
      switch (state)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(state, writer);
        break;
      }
      int times = value.Times;
      if (times != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(times, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAskSignInInfo, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAskSignInInfo Read (global::Com.Cyvenex.H1.Communication.SCAskSignInInfo value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAskSignInInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string state = reader.ReadString();
          if (state != null)
          {
            value.State = state;
            continue;
          }
          else
            continue;
          case 2:
          if (value == null)
          {
            value = new SCAskSignInInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int times = reader.ReadInt32();
          value.Times = times;
          continue;
          default:
          if (value == null)
          {
            value = new SCAskSignInInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAskSignInInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstPlayerUserGuide as fields 1 to 11: 1 PUGId (long), 2 PId (long), 3 ActionId
    /// (int), 4 ActionFlag (int), 5 LevelId (int), 6 LevelFlag (int), 7 Version (string), 8 Step0
    /// (int), 9 Step1 (int), 10 Step2 (int), 11 Step3 (int). A value equal to its default (0,
    /// false, null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstPlayerUserGuide value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstPlayerUserGuide))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstPlayerUserGuide), ((object) value).GetType());
      long pugId = value.PUGId;
      if (pugId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pugId, writer);
      }
      long pId = value.PId;
      if (pId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
      }
      int actionId = value.ActionId;
      if (actionId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(actionId, writer);
      }
      int actionFlag = value.ActionFlag;
      if (actionFlag != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(actionFlag, writer);
      }
      int levelId = value.LevelId;
      if (levelId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(levelId, writer);
      }
      int levelFlag = value.LevelFlag;
      if (levelFlag != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(levelFlag, writer);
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
      int step0 = value.Step0;
      if (step0 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(step0, writer);
      }
      int step1 = value.Step1;
      if (step1 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(step1, writer);
      }
      int step2 = value.Step2;
      if (step2 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(step2, writer);
      }
      int step3 = value.Step3;
      if (step3 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(step3, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstPlayerUserGuide, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstPlayerUserGuide Read (global::Com.Cyvenex.H1.Communication.InstPlayerUserGuide value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pugId = reader.ReadInt64();
          value.PUGId = pugId;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pId = reader.ReadInt64();
          value.PId = pId;
          continue;
          case 3:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int actionId = reader.ReadInt32();
          value.ActionId = actionId;
          continue;
          case 4:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int actionFlag = reader.ReadInt32();
          value.ActionFlag = actionFlag;
          continue;
          case 5:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int levelId = reader.ReadInt32();
          value.LevelId = levelId;
          continue;
          case 6:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int levelFlag = reader.ReadInt32();
          value.LevelFlag = levelFlag;
          continue;
          case 7:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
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
          case 8:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int step0 = reader.ReadInt32();
          value.Step0 = step0;
          continue;
          case 9:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int step1 = reader.ReadInt32();
          value.Step1 = step1;
          continue;
          case 10:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int step2 = reader.ReadInt32();
          value.Step2 = step2;
          continue;
          case 11:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int step3 = reader.ReadInt32();
          value.Step3 = step3;
          continue;
          default:
          if (value == null)
          {
            value = new InstPlayerUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstPlayerUserGuide();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an AddExpToHeroItem as fields 1 to 2: 1 heroId (int), 2 goodsNum (int). A value equal
    /// to its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.AddExpToHeroItem value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.AddExpToHeroItem))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.AddExpToHeroItem), ((object) value).GetType());
      int heroId = value.heroId;
      if (heroId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(heroId, writer);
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
    /// Reads an AddExpToHeroItem, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.AddExpToHeroItem Read (global::Com.Cyvenex.H1.Communication.AddExpToHeroItem value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new AddExpToHeroItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int heroId = reader.ReadInt32();
          value.heroId = heroId;
          continue;
          case 2:
          if (value == null)
          {
            value = new AddExpToHeroItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int goodsNum = reader.ReadInt32();
          value.goodsNum = goodsNum;
          continue;
          default:
          if (value == null)
          {
            value = new AddExpToHeroItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new AddExpToHeroItem();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAddExpToHero as fields 1 to 2: 1 goodsId (int), 2 item (repeated
    /// AddExpToHeroItem). A value equal to its default (0, false, null, or the declared
    /// [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAddExpToHero value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAddExpToHero))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAddExpToHero), ((object) value).GetType());
      int goodsId = value.goodsId;
      if (goodsId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(goodsId, writer);
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.AddExpToHeroItem> item = value.item;
      if (item != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.AddExpToHeroItem itemItem in item)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) itemItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(itemItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(itemToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAddExpToHero, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAddExpToHero Read (global::Com.Cyvenex.H1.Communication.CSAddExpToHero value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSAddExpToHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int goodsId = reader.ReadInt32();
          value.goodsId = goodsId;
          continue;
          case 2:
          if (value == null)
          {
            value = new CSAddExpToHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.AddExpToHeroItem> item = value.item;
          if (item == null)
          {
            item = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.AddExpToHeroItem>();
          }
          int itemField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            item.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.AddExpToHeroItem) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
          }
          while (reader.TryReadFieldHeader(itemField));
          continue;
          default:
          if (value == null)
          {
            value = new CSAddExpToHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAddExpToHero();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAdvanceHero as fields 1: 1 heroId (int). A value equal to its default (0, false,
    /// null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields appended
    /// last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAdvanceHero value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAdvanceHero))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAdvanceHero), ((object) value).GetType());
      int heroId = value.heroId;
      if (heroId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(heroId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAdvanceHero, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAdvanceHero Read (global::Com.Cyvenex.H1.Communication.CSAdvanceHero value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSAdvanceHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int heroId = reader.ReadInt32();
          value.heroId = heroId;
          continue;
          default:
          if (value == null)
          {
            value = new CSAdvanceHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAdvanceHero();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSEvolvementHero as fields 1: 1 heroId (int). A value equal to its default (0,
    /// false, null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSEvolvementHero value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSEvolvementHero))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSEvolvementHero), ((object) value).GetType());
      int heroId = value.heroId;
      if (heroId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(heroId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSEvolvementHero, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSEvolvementHero Read (global::Com.Cyvenex.H1.Communication.CSEvolvementHero value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSEvolvementHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int heroId = reader.ReadInt32();
          value.heroId = heroId;
          continue;
          default:
          if (value == null)
          {
            value = new CSEvolvementHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSEvolvementHero();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAddExpToHero, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAddExpToHero value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAddExpToHero))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAddExpToHero), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAddExpToHero, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAddExpToHero Read (global::Com.Cyvenex.H1.Communication.SCAddExpToHero value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new SCAddExpToHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAddExpToHero();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAdvanceHero as fields 1: 1 heroSkills (repeated InstHeroSkill). Each list entry
    /// is its own field, in list order; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAdvanceHero value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAdvanceHero))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAdvanceHero), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> heroSkills = value.heroSkills;
      if (heroSkills != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstHeroSkill heroSkillsItem in heroSkills)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken heroSkillsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) heroSkillsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(heroSkillsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(heroSkillsToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAdvanceHero, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAdvanceHero Read (global::Com.Cyvenex.H1.Communication.SCAdvanceHero value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAdvanceHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> heroSkills = value.heroSkills;
          if (heroSkills == null)
          {
            heroSkills = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill>();
          }
          int heroSkillsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken heroSkillsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            heroSkills.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstHeroSkill) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(heroSkillsToken, reader);
          }
          while (reader.TryReadFieldHeader(heroSkillsField));
          continue;
          default:
          if (value == null)
          {
            value = new SCAdvanceHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAdvanceHero();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCEvolvementHero, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCEvolvementHero value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCEvolvementHero))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCEvolvementHero), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCEvolvementHero, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCEvolvementHero Read (global::Com.Cyvenex.H1.Communication.SCEvolvementHero value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new SCEvolvementHero();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCEvolvementHero();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAskBoxList, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAskBoxList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAskBoxList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAskBoxList), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAskBoxList, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAskBoxList Read (global::Com.Cyvenex.H1.Communication.CSAskBoxList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSAskBoxList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAskBoxList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAskLevGiftReward, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAskLevGiftReward value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAskLevGiftReward))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAskLevGiftReward), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAskLevGiftReward, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAskLevGiftReward Read (global::Com.Cyvenex.H1.Communication.CSAskLevGiftReward value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSAskLevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAskLevGiftReward();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSChanageHeadPoto as fields 1: 1 HPId (int). A value equal to its default (0,
    /// false, null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSChanageHeadPoto value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSChanageHeadPoto))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSChanageHeadPoto), ((object) value).GetType());
      int hpId = value.HPId;
      if (hpId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(hpId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSChanageHeadPoto, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSChanageHeadPoto Read (global::Com.Cyvenex.H1.Communication.CSChanageHeadPoto value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSChanageHeadPoto();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int hpId = reader.ReadInt32();
          value.HPId = hpId;
          continue;
          default:
          if (value == null)
          {
            value = new CSChanageHeadPoto();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSChanageHeadPoto();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSChangePlayerName as fields 1: 1 randomName (string). A value equal to its default
    /// (0, false, null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSChangePlayerName value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSChangePlayerName))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSChangePlayerName), ((object) value).GetType());
      string randomName = value.randomName;
      switch (randomName)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(randomName, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSChangePlayerName, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSChangePlayerName Read (global::Com.Cyvenex.H1.Communication.CSChangePlayerName value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSChangePlayerName();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string randomName = reader.ReadString();
          if (randomName != null)
          {
            value.randomName = randomName;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new CSChangePlayerName();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSChangePlayerName();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSGamble as fields 1 to 2: 1 times (int), 2 BTId (int). A value equal to its
    /// default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSGamble value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSGamble))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSGamble), ((object) value).GetType());
      int times = value.times;
      if (times != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(times, writer);
      }
      int btId = value.BTId;
      if (btId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(btId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSGamble, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSGamble Read (global::Com.Cyvenex.H1.Communication.CSGamble value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSGamble();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int times = reader.ReadInt32();
          value.times = times;
          continue;
          case 2:
          if (value == null)
          {
            value = new CSGamble();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int btId = reader.ReadInt32();
          value.BTId = btId;
          continue;
          default:
          if (value == null)
          {
            value = new CSGamble();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSGamble();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSGetLevReward as fields 1: 1 levId (int). A value equal to its default (0, false,
    /// null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields appended
    /// last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSGetLevReward value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSGetLevReward))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSGetLevReward), ((object) value).GetType());
      int levId = value.levId;
      if (levId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(levId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSGetLevReward, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSGetLevReward Read (global::Com.Cyvenex.H1.Communication.CSGetLevReward value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSGetLevReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int levId = reader.ReadInt32();
          value.levId = levId;
          continue;
          default:
          if (value == null)
          {
            value = new CSGetLevReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSGetLevReward();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSGetMailAccessory as fields 1: 1 PMId (long). A value equal to its default (0,
    /// false, null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSGetMailAccessory value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSGetMailAccessory))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSGetMailAccessory), ((object) value).GetType());
      long pmId = value.PMId;
      if (pmId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pmId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSGetMailAccessory, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSGetMailAccessory Read (global::Com.Cyvenex.H1.Communication.CSGetMailAccessory value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSGetMailAccessory();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pmId = reader.ReadInt64();
          value.PMId = pmId;
          continue;
          default:
          if (value == null)
          {
            value = new CSGetMailAccessory();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSGetMailAccessory();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSMailReadState as fields 1: 1 PMId (long). A value equal to its default (0, false,
    /// null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields appended
    /// last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSMailReadState value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSMailReadState))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSMailReadState), ((object) value).GetType());
      long pmId = value.PMId;
      if (pmId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pmId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSMailReadState, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSMailReadState Read (global::Com.Cyvenex.H1.Communication.CSMailReadState value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSMailReadState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pmId = reader.ReadInt64();
          value.PMId = pmId;
          continue;
          default:
          if (value == null)
          {
            value = new CSMailReadState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSMailReadState();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSSignIn, which has no fields of its own; exact type only, unknown fields appended
    /// last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSSignIn value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSSignIn))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSSignIn), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSSignIn, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSSignIn Read (global::Com.Cyvenex.H1.Communication.CSSignIn value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSSignIn();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSSignIn();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSUseActiveCode as fields 1: 1 codeNum (string). A value equal to its default (0,
    /// false, null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSUseActiveCode value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSUseActiveCode))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSUseActiveCode), ((object) value).GetType());
      string codeNum = value.codeNum;
      switch (codeNum)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(codeNum, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSUseActiveCode, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSUseActiveCode Read (global::Com.Cyvenex.H1.Communication.CSUseActiveCode value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSUseActiveCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string codeNum = reader.ReadString();
          if (codeNum != null)
          {
            value.codeNum = codeNum;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new CSUseActiveCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSUseActiveCode();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CodeResult as fields 1 to 6: 1 ClassId (int), 2 PropId (int), 3 ObjId (int), 4
    /// valNum (int), 5 hero (a nested InstPlayerHero), 6 heroSkills (repeated InstHeroSkill). A
    /// value equal to its default (0, false, null, or the declared [DefaultValue]) is omitted;
    /// exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CodeResult value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CodeResult))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CodeResult), ((object) value).GetType());
      int classId = value.ClassId;
      if (classId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(classId, writer);
      }
      int propId = value.PropId;
      if (propId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(propId, writer);
      }
      int objId = value.ObjId;
      if (objId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
      }
      int valNum = value.valNum;
      if (valNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(valNum, writer);
      }
      global::Com.Cyvenex.H1.Communication.InstPlayerHero hero = value.hero;
      if (hero != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken heroToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) hero, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(hero, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(heroToken, writer);
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> heroSkills = value.heroSkills;
      if (heroSkills != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstHeroSkill heroSkillsItem in heroSkills)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken heroSkillsToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) heroSkillsItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(heroSkillsItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(heroSkillsToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CodeResult, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CodeResult Read (global::Com.Cyvenex.H1.Communication.CodeResult value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CodeResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int classId = reader.ReadInt32();
          value.ClassId = classId;
          continue;
          case 2:
          if (value == null)
          {
            value = new CodeResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int propId = reader.ReadInt32();
          value.PropId = propId;
          continue;
          case 3:
          if (value == null)
          {
            value = new CodeResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int objId = reader.ReadInt32();
          value.ObjId = objId;
          continue;
          case 4:
          if (value == null)
          {
            value = new CodeResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int valNum = reader.ReadInt32();
          value.valNum = valNum;
          continue;
          case 5:
          if (value == null)
          {
            value = new CodeResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken heroToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstPlayerHero hero = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.hero, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(heroToken, reader);
          if (hero != null)
          {
            value.hero = hero;
            continue;
          }
          else
            continue;
          case 6:
          if (value == null)
          {
            value = new CodeResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> heroSkills = value.heroSkills;
          if (heroSkills == null)
          {
            heroSkills = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill>();
          }
          int heroSkillsField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken heroSkillsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            heroSkills.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstHeroSkill) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(heroSkillsToken, reader);
          }
          while (reader.TryReadFieldHeader(heroSkillsField));
          continue;
          default:
          if (value == null)
          {
            value = new CodeResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CodeResult();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a GambleResult as fields 1 to 3: 1 ClassId (int), 2 ObjId (int), 3 valNum (int). A
    /// value equal to its default (0, false, null, or the declared [DefaultValue]) is omitted;
    /// exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.GambleResult value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.GambleResult))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.GambleResult), ((object) value).GetType());
      int classId = value.ClassId;
      if (classId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(classId, writer);
      }
      int objId = value.ObjId;
      if (objId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
      }
      int valNum = value.valNum;
      if (valNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(valNum, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a GambleResult, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.GambleResult Read (global::Com.Cyvenex.H1.Communication.GambleResult value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new GambleResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int classId = reader.ReadInt32();
          value.ClassId = classId;
          continue;
          case 2:
          if (value == null)
          {
            value = new GambleResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int objId = reader.ReadInt32();
          value.ObjId = objId;
          continue;
          case 3:
          if (value == null)
          {
            value = new GambleResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int valNum = reader.ReadInt32();
          value.valNum = valNum;
          continue;
          default:
          if (value == null)
          {
            value = new GambleResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new GambleResult();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a LevGiftItem as fields 1 to 2: 1 levId (int), 2 reward (repeated LevGiftReward). A
    /// value equal to its default (0, false, null, or the declared [DefaultValue]) is omitted;
    /// exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.LevGiftItem value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.LevGiftItem))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.LevGiftItem), ((object) value).GetType());
      int levId = value.levId;
      if (levId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(levId, writer);
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.LevGiftReward> reward = value.reward;
      if (reward != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.LevGiftReward rewardItem in reward)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken rewardToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) rewardItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(rewardItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(rewardToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a LevGiftItem, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.LevGiftItem Read (global::Com.Cyvenex.H1.Communication.LevGiftItem value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new LevGiftItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int levId = reader.ReadInt32();
          value.levId = levId;
          continue;
          case 2:
          if (value == null)
          {
            value = new LevGiftItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.LevGiftReward> reward = value.reward;
          if (reward == null)
          {
            reward = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.LevGiftReward>();
          }
          int rewardField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken rewardToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            reward.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.LevGiftReward) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(rewardToken, reader);
          }
          while (reader.TryReadFieldHeader(rewardField));
          continue;
          default:
          if (value == null)
          {
            value = new LevGiftItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new LevGiftItem();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a LevGiftReward as fields 1 to 5: 1 classId (int), 2 propId (int), 3 objId (int), 4
    /// valNum (int), 5 descName (string). A value equal to its default (0, false, null, or the
    /// declared [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.LevGiftReward value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.LevGiftReward))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.LevGiftReward), ((object) value).GetType());
      int classId = value.classId;
      if (classId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(classId, writer);
      }
      int propId = value.propId;
      if (propId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(propId, writer);
      }
      int objId = value.objId;
      if (objId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
      }
      int valNum = value.valNum;
      if (valNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(valNum, writer);
      }
      string descName = value.descName;
      switch (descName)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(descName, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a LevGiftReward, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.LevGiftReward Read (global::Com.Cyvenex.H1.Communication.LevGiftReward value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new LevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int classId = reader.ReadInt32();
          value.classId = classId;
          continue;
          case 2:
          if (value == null)
          {
            value = new LevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int propId = reader.ReadInt32();
          value.propId = propId;
          continue;
          case 3:
          if (value == null)
          {
            value = new LevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int objId = reader.ReadInt32();
          value.objId = objId;
          continue;
          case 4:
          if (value == null)
          {
            value = new LevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int valNum = reader.ReadInt32();
          value.valNum = valNum;
          continue;
          case 5:
          if (value == null)
          {
            value = new LevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string descName = reader.ReadString();
          if (descName != null)
          {
            value.descName = descName;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new LevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new LevGiftReward();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a PlayerBox as fields 1 to 5: 1 FreeCD (long), 2 FreeCount (int), 3 WeekHotHero
    /// (int), 4 DayHotHeros (repeated int), 5 BTId (int). A value equal to its default (0, false,
    /// null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields appended
    /// last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.PlayerBox value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.PlayerBox))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.PlayerBox), ((object) value).GetType());
      long freeCD = value.FreeCD;
      if (freeCD != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(freeCD, writer);
      }
      int freeCount = value.FreeCount;
      if (freeCount != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(freeCount, writer);
      }
      int weekHotHero = value.WeekHotHero;
      if (weekHotHero != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(weekHotHero, writer);
      }
      global::System.Collections.Generic.List<int> dayHotHeros = value.DayHotHeros;
      if (dayHotHeros != null)
      {
        foreach (int dayHotHerosItem in dayHotHeros)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(dayHotHerosItem, writer);
        }
      }
      int btId = value.BTId;
      if (btId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(btId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a PlayerBox, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.PlayerBox Read (global::Com.Cyvenex.H1.Communication.PlayerBox value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new PlayerBox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long freeCD = reader.ReadInt64();
          value.FreeCD = freeCD;
          continue;
          case 2:
          if (value == null)
          {
            value = new PlayerBox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int freeCount = reader.ReadInt32();
          value.FreeCount = freeCount;
          continue;
          case 3:
          if (value == null)
          {
            value = new PlayerBox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int weekHotHero = reader.ReadInt32();
          value.WeekHotHero = weekHotHero;
          continue;
          case 4:
          if (value == null)
          {
            value = new PlayerBox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<int> dayHotHeros = value.DayHotHeros;
          if (dayHotHeros == null)
          {
            dayHotHeros = new global::System.Collections.Generic.List<int>();
          }
          if (reader.WireType == global::ProtoBuf.WireType.String)
          {
            global::ProtoBuf.SubItemToken dayHotHerosToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
              dayHotHeros.Add(reader.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(dayHotHerosToken, reader);
            continue;
          }
          int dayHotHerosField = reader.FieldNumber;
          do
          {
            dayHotHeros.Add(reader.ReadInt32());
          }
          while (reader.TryReadFieldHeader(dayHotHerosField));
          continue;
          case 5:
          if (value == null)
          {
            value = new PlayerBox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int btId = reader.ReadInt32();
          value.BTId = btId;
          continue;
          default:
          if (value == null)
          {
            value = new PlayerBox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new PlayerBox();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAskBoxList as fields 1: 1 boxes (repeated PlayerBox). Each list entry is its own
    /// field, in list order; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAskBoxList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAskBoxList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAskBoxList), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.PlayerBox> boxes = value.boxes;
      if (boxes != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.PlayerBox boxesItem in boxes)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken boxesToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) boxesItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(boxesItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(boxesToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAskBoxList, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAskBoxList Read (global::Com.Cyvenex.H1.Communication.SCAskBoxList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAskBoxList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.PlayerBox> boxes = value.boxes;
          if (boxes == null)
          {
            boxes = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.PlayerBox>();
          }
          int boxesField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken boxesToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            boxes.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.PlayerBox) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(boxesToken, reader);
          }
          while (reader.TryReadFieldHeader(boxesField));
          continue;
          default:
          if (value == null)
          {
            value = new SCAskBoxList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAskBoxList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAskLevGiftReward as fields 1 to 3: 1 extProp (a nested InstPlayerExtendsProp), 2
    /// LevGiftStr (string), 3 item (repeated LevGiftItem). A value equal to its default (0, false,
    /// null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields appended
    /// last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAskLevGiftReward value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAskLevGiftReward))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAskLevGiftReward), ((object) value).GetType());
      global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp extProp = value.extProp;
      if (extProp != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken extPropToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) extProp, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(extProp, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(extPropToken, writer);
      }
      string levGiftStr = value.LevGiftStr;
      switch (levGiftStr)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(levGiftStr, writer);
        break;
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.LevGiftItem> item = value.item;
      if (item != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.LevGiftItem itemItem in item)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) itemItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(itemItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(itemToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAskLevGiftReward, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, list entries are appended, unknown fields are kept, and the
    /// result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAskLevGiftReward Read (global::Com.Cyvenex.H1.Communication.SCAskLevGiftReward value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAskLevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken extPropToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp extProp = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.extProp, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(extPropToken, reader);
          if (extProp != null)
          {
            value.extProp = extProp;
            continue;
          }
          else
            continue;
          case 2:
          if (value == null)
          {
            value = new SCAskLevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string levGiftStr = reader.ReadString();
          if (levGiftStr != null)
          {
            value.LevGiftStr = levGiftStr;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new SCAskLevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.LevGiftItem> item = value.item;
          if (item == null)
          {
            item = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.LevGiftItem>();
          }
          int itemField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            item.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.LevGiftItem) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
          }
          while (reader.TryReadFieldHeader(itemField));
          continue;
          default:
          if (value == null)
          {
            value = new SCAskLevGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAskLevGiftReward();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCChanageHeadPoto, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCChanageHeadPoto value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCChanageHeadPoto))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCChanageHeadPoto), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCChanageHeadPoto, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCChanageHeadPoto Read (global::Com.Cyvenex.H1.Communication.SCChanageHeadPoto value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new SCChanageHeadPoto();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCChanageHeadPoto();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCChangePlayerName, which has no fields of its own; exact type only, unknown
    /// fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCChangePlayerName value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCChangePlayerName))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCChangePlayerName), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCChangePlayerName, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCChangePlayerName Read (global::Com.Cyvenex.H1.Communication.SCChangePlayerName value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new SCChangePlayerName();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCChangePlayerName();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCGamble as fields 1: 1 itemList (repeated GambleResult). Each list entry is its
    /// own field, in list order; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCGamble value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCGamble))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCGamble), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.GambleResult> itemList = value.itemList;
      if (itemList != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.GambleResult itemListItem in itemList)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken itemListToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) itemListItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(itemListItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(itemListToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCGamble, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCGamble Read (global::Com.Cyvenex.H1.Communication.SCGamble value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCGamble();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.GambleResult> itemList = value.itemList;
          if (itemList == null)
          {
            itemList = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.GambleResult>();
          }
          int itemListField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken itemListToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            itemList.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.GambleResult) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(itemListToken, reader);
          }
          while (reader.TryReadFieldHeader(itemListField));
          continue;
          default:
          if (value == null)
          {
            value = new SCGamble();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCGamble();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCMailReadState, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCMailReadState value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCMailReadState))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCMailReadState), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCMailReadState, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCMailReadState Read (global::Com.Cyvenex.H1.Communication.SCMailReadState value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new SCMailReadState();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCMailReadState();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCSignIn, which has no fields of its own; exact type only, unknown fields appended
    /// last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCSignIn value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCSignIn))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCSignIn), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCSignIn, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCSignIn Read (global::Com.Cyvenex.H1.Communication.SCSignIn value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new SCSignIn();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCSignIn();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCUseActiveCode as fields 1: 1 itemList (repeated CodeResult). Each list entry is
    /// its own field, in list order; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCUseActiveCode value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCUseActiveCode))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCUseActiveCode), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CodeResult> itemList = value.itemList;
      if (itemList != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.CodeResult itemListItem in itemList)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken itemListToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) itemListItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(itemListItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(itemListToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCUseActiveCode, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCUseActiveCode Read (global::Com.Cyvenex.H1.Communication.SCUseActiveCode value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCUseActiveCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CodeResult> itemList = value.itemList;
          if (itemList == null)
          {
            itemList = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CodeResult>();
          }
          int itemListField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken itemListToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            itemList.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.CodeResult) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(itemListToken, reader);
          }
          while (reader.TryReadFieldHeader(itemListField));
          continue;
          default:
          if (value == null)
          {
            value = new SCUseActiveCode();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCUseActiveCode();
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
    /// Writes an SCCheckOrder as fields 1 to 4: 1 successOrder (string), 2 player (a nested
    /// InstPlayer), 3 playerEconomy (a nested InstPlayerEconomy), 4 ykExtProp (a nested
    /// InstPlayerExtendsProp). A value equal to its default (0, false, null, or the declared
    /// [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCCheckOrder value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCCheckOrder))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCCheckOrder), ((object) value).GetType());
      string successOrder = value.successOrder;
      switch (successOrder)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(successOrder, writer);
        break;
      }
      global::Com.Cyvenex.H1.Communication.InstPlayer player = value.player;
      if (player != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken playerToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) player, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(player, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(playerToken, writer);
      }
      global::Com.Cyvenex.H1.Communication.InstPlayerEconomy playerEconomy = value.playerEconomy;
      if (playerEconomy != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken playerEconomyToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerEconomy, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerEconomy, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(playerEconomyToken, writer);
      }
      global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp ykExtProp = value.ykExtProp;
      if (ykExtProp != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken ykExtPropToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) ykExtProp, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(ykExtProp, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(ykExtPropToken, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCCheckOrder, mirroring Write: the object is created lazily, the last occurrence of
    /// a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCCheckOrder Read (global::Com.Cyvenex.H1.Communication.SCCheckOrder value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCCheckOrder();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string successOrder = reader.ReadString();
          if (successOrder != null)
          {
            value.successOrder = successOrder;
            continue;
          }
          else
            continue;
          case 2:
          if (value == null)
          {
            value = new SCCheckOrder();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken playerToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstPlayer player = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.player, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(playerToken, reader);
          if (player != null)
          {
            value.player = player;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new SCCheckOrder();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken playerEconomyToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstPlayerEconomy playerEconomy = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.playerEconomy, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(playerEconomyToken, reader);
          if (playerEconomy != null)
          {
            value.playerEconomy = playerEconomy;
            continue;
          }
          else
            continue;
          case 4:
          if (value == null)
          {
            value = new SCCheckOrder();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken ykExtPropToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp ykExtProp = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.ykExtProp, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(ykExtPropToken, reader);
          if (ykExtProp != null)
          {
            value.ykExtProp = ykExtProp;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new SCCheckOrder();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCCheckOrder();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSCheckOrder as fields 1: 1 orderStr (string). A value equal to its default (0,
    /// false, null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSCheckOrder value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSCheckOrder))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSCheckOrder), ((object) value).GetType());
      string orderStr = value.orderStr;
      switch (orderStr)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(orderStr, writer);
        break;
      }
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
          case 1:
          if (value == null)
          {
            value = new CSCheckOrder();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string orderStr = reader.ReadString();
          if (orderStr != null)
          {
            value.orderStr = orderStr;
            continue;
          }
          else
            continue;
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
    /// Writes a CSAskReChargeList, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAskReChargeList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAskReChargeList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAskReChargeList), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAskReChargeList, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAskReChargeList Read (global::Com.Cyvenex.H1.Communication.CSAskReChargeList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSAskReChargeList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAskReChargeList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAskReChargeList as fields 1: 1 chargeList (repeated ReChargeList). Each list
    /// entry is its own field, in list order; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAskReChargeList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAskReChargeList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAskReChargeList), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ReChargeList> chargeList = value.chargeList;
      if (chargeList != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.ReChargeList chargeListItem in chargeList)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken chargeListToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) chargeListItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(chargeListItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(chargeListToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAskReChargeList, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, list entries are appended, unknown fields are kept, and the
    /// result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAskReChargeList Read (global::Com.Cyvenex.H1.Communication.SCAskReChargeList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAskReChargeList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ReChargeList> chargeList = value.chargeList;
          if (chargeList == null)
          {
            chargeList = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ReChargeList>();
          }
          int chargeListField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken chargeListToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            chargeList.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.ReChargeList) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(chargeListToken, reader);
          }
          while (reader.TryReadFieldHeader(chargeListField));
          continue;
          default:
          if (value == null)
          {
            value = new SCAskReChargeList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAskReChargeList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstPlayerMailbox as fields 1 to 6: 1 PMId (long), 2 Title (string), 3 Content
    /// (string), 4 ReadState (int), 5 SendTime (long), 6 MailType (int). A value equal to its
    /// default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstPlayerMailbox value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstPlayerMailbox))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstPlayerMailbox), ((object) value).GetType());
      long pmId = value.PMId;
      if (pmId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pmId, writer);
      }
      string title = value.Title;
      switch (title)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(title, writer);
        break;
      }
      string content = value.Content;
      switch (content)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(content, writer);
        break;
      }
      int readState = value.ReadState;
      if (readState != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(readState, writer);
      }
      long sendTime = value.SendTime;
      if (sendTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(sendTime, writer);
      }
      int mailType = value.MailType;
      if (mailType != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(mailType, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstPlayerMailbox, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstPlayerMailbox Read (global::Com.Cyvenex.H1.Communication.InstPlayerMailbox value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstPlayerMailbox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pmId = reader.ReadInt64();
          value.PMId = pmId;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstPlayerMailbox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string title = reader.ReadString();
          if (title != null)
          {
            value.Title = title;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new InstPlayerMailbox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string content = reader.ReadString();
          if (content != null)
          {
            value.Content = content;
            continue;
          }
          else
            continue;
          case 4:
          if (value == null)
          {
            value = new InstPlayerMailbox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int readState = reader.ReadInt32();
          value.ReadState = readState;
          continue;
          case 5:
          if (value == null)
          {
            value = new InstPlayerMailbox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long sendTime = reader.ReadInt64();
          value.SendTime = sendTime;
          continue;
          case 6:
          if (value == null)
          {
            value = new InstPlayerMailbox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int mailType = reader.ReadInt32();
          value.MailType = mailType;
          continue;
          default:
          if (value == null)
          {
            value = new InstPlayerMailbox();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstPlayerMailbox();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSChangeUserGuide as fields 1: 1 userGuide (a nested InstPlayerUserGuide). A value
    /// equal to its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type
    /// only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSChangeUserGuide value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSChangeUserGuide))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSChangeUserGuide), ((object) value).GetType());
      global::Com.Cyvenex.H1.Communication.InstPlayerUserGuide userGuide = value.userGuide;
      if (userGuide != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken userGuideToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) userGuide, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(userGuide, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(userGuideToken, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSChangeUserGuide, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSChangeUserGuide Read (global::Com.Cyvenex.H1.Communication.CSChangeUserGuide value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSChangeUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken userGuideToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstPlayerUserGuide userGuide = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.userGuide, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(userGuideToken, reader);
          if (userGuide != null)
          {
            value.userGuide = userGuide;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new CSChangeUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSChangeUserGuide();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCChangeUserGuide, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCChangeUserGuide value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCChangeUserGuide))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCChangeUserGuide), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCChangeUserGuide, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCChangeUserGuide Read (global::Com.Cyvenex.H1.Communication.SCChangeUserGuide value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new SCChangeUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCChangeUserGuide();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSBeginGame as fields 1 to 4: 1 accountId (long), 2 accountKey (string), 3 zoneId
    /// (int), 4 deviceKey (string). A value equal to its default (0, false, null, or the declared
    /// [DefaultValue]) is omitted; exact type only, unknown fields appended last.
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
      string deviceKey = value.deviceKey;
      switch (deviceKey)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(deviceKey, writer);
        break;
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
          case 4:
          if (value == null)
          {
            value = new CSBeginGame();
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
    /// Writes an InstUnionPlayer as fields 1 to 8: 1 UPId (long), 2 PId (long), 3 UId (long), 4
    /// URId (int), 5 JoinTime (long), 6 LeaveTime (long), 7 Version (string), 8 iam (long). A value
    /// equal to its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type
    /// only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstUnionPlayer value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstUnionPlayer))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstUnionPlayer), ((object) value).GetType());
      long upId = value.UPId;
      if (upId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(upId, writer);
      }
      long pId = value.PId;
      if (pId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
      }
      long uId = value.UId;
      if (uId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(uId, writer);
      }
      int urId = value.URId;
      if (urId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(urId, writer);
      }
      long joinTime = value.JoinTime;
      if (joinTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(joinTime, writer);
      }
      long leaveTime = value.LeaveTime;
      if (leaveTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(leaveTime, writer);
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
      long iam = value.iam;
      if (iam != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(iam, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstUnionPlayer, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstUnionPlayer Read (global::Com.Cyvenex.H1.Communication.InstUnionPlayer value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstUnionPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long upId = reader.ReadInt64();
          value.UPId = upId;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstUnionPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pId = reader.ReadInt64();
          value.PId = pId;
          continue;
          case 3:
          if (value == null)
          {
            value = new InstUnionPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long uId = reader.ReadInt64();
          value.UId = uId;
          continue;
          case 4:
          if (value == null)
          {
            value = new InstUnionPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int urId = reader.ReadInt32();
          value.URId = urId;
          continue;
          case 5:
          if (value == null)
          {
            value = new InstUnionPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long joinTime = reader.ReadInt64();
          value.JoinTime = joinTime;
          continue;
          case 6:
          if (value == null)
          {
            value = new InstUnionPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long leaveTime = reader.ReadInt64();
          value.LeaveTime = leaveTime;
          continue;
          case 7:
          if (value == null)
          {
            value = new InstUnionPlayer();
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
          case 8:
          if (value == null)
          {
            value = new InstUnionPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long iam = reader.ReadInt64();
          value.iam = iam;
          continue;
          default:
          if (value == null)
          {
            value = new InstUnionPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstUnionPlayer();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an UnionShow, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.UnionShow value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.UnionShow))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.UnionShow), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an UnionShow, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.UnionShow Read (global::Com.Cyvenex.H1.Communication.UnionShow value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new UnionShow();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new UnionShow();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a NoUnionShow, which has no fields of its own; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.NoUnionShow value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.NoUnionShow))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.NoUnionShow), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a NoUnionShow, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.NoUnionShow Read (global::Com.Cyvenex.H1.Communication.NoUnionShow value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new NoUnionShow();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new NoUnionShow();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAskExpeditionInfo, which has no fields of its own; exact type only, unknown
    /// fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAskExpeditionInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAskExpeditionInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAskExpeditionInfo), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAskExpeditionInfo, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAskExpeditionInfo Read (global::Com.Cyvenex.H1.Communication.CSAskExpeditionInfo value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSAskExpeditionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAskExpeditionInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAskUnionInfo as fields 1 to 5: 1 myUnionPlayer (a nested InstUnionPlayer), 2
    /// isHaveUion (int), 3 unionShow (a nested UnionShow), 4 noUnionShow (a nested NoUnionShow), 5
    /// worshipStr (string). A value equal to its default (0, false, null, or the declared
    /// [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAskUnionInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAskUnionInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAskUnionInfo), ((object) value).GetType());
      global::Com.Cyvenex.H1.Communication.InstUnionPlayer myUnionPlayer = value.myUnionPlayer;
      if (myUnionPlayer != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken myUnionPlayerToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) myUnionPlayer, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(myUnionPlayer, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(myUnionPlayerToken, writer);
      }
      int isHaveUion = value.isHaveUion;
      if (isHaveUion != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(isHaveUion, writer);
      }
      global::Com.Cyvenex.H1.Communication.UnionShow unionShow = value.unionShow;
      if (unionShow != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken unionShowToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) unionShow, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(unionShow, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(unionShowToken, writer);
      }
      global::Com.Cyvenex.H1.Communication.NoUnionShow noUnionShow = value.noUnionShow;
      if (noUnionShow != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken noUnionShowToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) noUnionShow, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(noUnionShow, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(noUnionShowToken, writer);
      }
      string worshipStr = value.worshipStr;
      switch (worshipStr)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(worshipStr, writer);
        break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAskUnionInfo, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAskUnionInfo Read (global::Com.Cyvenex.H1.Communication.SCAskUnionInfo value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAskUnionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken myUnionPlayerToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstUnionPlayer myUnionPlayer = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.myUnionPlayer, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(myUnionPlayerToken, reader);
          if (myUnionPlayer != null)
          {
            value.myUnionPlayer = myUnionPlayer;
            continue;
          }
          else
            continue;
          case 2:
          if (value == null)
          {
            value = new SCAskUnionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int isHaveUion = reader.ReadInt32();
          value.isHaveUion = isHaveUion;
          continue;
          case 3:
          if (value == null)
          {
            value = new SCAskUnionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken unionShowToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.UnionShow unionShow = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.unionShow, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(unionShowToken, reader);
          if (unionShow != null)
          {
            value.unionShow = unionShow;
            continue;
          }
          else
            continue;
          case 4:
          if (value == null)
          {
            value = new SCAskUnionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken noUnionShowToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.NoUnionShow noUnionShow = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.noUnionShow, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(noUnionShowToken, reader);
          if (noUnionShow != null)
          {
            value.noUnionShow = noUnionShow;
            continue;
          }
          else
            continue;
          case 5:
          if (value == null)
          {
            value = new SCAskUnionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string worshipStr = reader.ReadString();
          if (worshipStr != null)
          {
            value.worshipStr = worshipStr;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new SCAskUnionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAskUnionInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an ExpeditionPlayerCopy as fields 1 to 7: 1 copyNum (int), 2 playerName (string), 3
    /// headPhotoId (int), 4 strength (int), 5 isLock (bool), 6 winCount (int), 7 heroInfos
    /// (repeated HeroInfo). A value equal to its default (0, false, null, or the declared
    /// [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy), ((object) value).GetType());
      int copyNum = value.copyNum;
      if (copyNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(copyNum, writer);
      }
      string playerName = value.playerName;
      switch (playerName)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(playerName, writer);
        break;
      }
      int headPhotoId = value.headPhotoId;
      if (headPhotoId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(headPhotoId, writer);
      }
      int strength = value.strength;
      if (strength != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(strength, writer);
      }
      bool isLock = value.isLock;
      if (isLock)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isLock, writer);
      }
      int winCount = value.winCount;
      if (winCount != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(winCount, writer);
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.HeroInfo> heroInfos = value.heroInfos;
      if (heroInfos != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.HeroInfo heroInfosItem in heroInfos)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken heroInfosToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) heroInfosItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(heroInfosItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(heroInfosToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an ExpeditionPlayerCopy, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, list entries are appended, unknown fields are kept, and the
    /// result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy Read (global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new ExpeditionPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int copyNum = reader.ReadInt32();
          value.copyNum = copyNum;
          continue;
          case 2:
          if (value == null)
          {
            value = new ExpeditionPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string playerName = reader.ReadString();
          if (playerName != null)
          {
            value.playerName = playerName;
            continue;
          }
          else
            continue;
          case 3:
          if (value == null)
          {
            value = new ExpeditionPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int headPhotoId = reader.ReadInt32();
          value.headPhotoId = headPhotoId;
          continue;
          case 4:
          if (value == null)
          {
            value = new ExpeditionPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int strength = reader.ReadInt32();
          value.strength = strength;
          continue;
          case 5:
          if (value == null)
          {
            value = new ExpeditionPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          bool isLock = reader.ReadBoolean();
          value.isLock = isLock;
          continue;
          case 6:
          if (value == null)
          {
            value = new ExpeditionPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int winCount = reader.ReadInt32();
          value.winCount = winCount;
          continue;
          case 7:
          if (value == null)
          {
            value = new ExpeditionPlayerCopy();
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
            value = new ExpeditionPlayerCopy();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new ExpeditionPlayerCopy();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAskExpeditionInfo as fields 1: 1 copys (repeated ExpeditionPlayerCopy). Each
    /// list entry is its own field, in list order; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAskExpeditionInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAskExpeditionInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAskExpeditionInfo), ((object) value).GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy> copys = value.copys;
      if (copys != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy copysItem in copys)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken copysToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) copysItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(copysItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(copysToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAskExpeditionInfo, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, list entries are appended, unknown fields are kept, and the
    /// result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAskExpeditionInfo Read (global::Com.Cyvenex.H1.Communication.SCAskExpeditionInfo value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAskExpeditionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy> copys = value.copys;
          if (copys == null)
          {
            copys = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy>();
          }
          int copysField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken copysToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            copys.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(copysToken, reader);
          }
          while (reader.TryReadFieldHeader(copysField));
          continue;
          default:
          if (value == null)
          {
            value = new SCAskExpeditionInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAskExpeditionInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSAskPlayerMineralList, which has no fields of its own; exact type only, unknown
    /// fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSAskPlayerMineralList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSAskPlayerMineralList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSAskPlayerMineralList), ((object) value).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSAskPlayerMineralList, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSAskPlayerMineralList Read (global::Com.Cyvenex.H1.Communication.CSAskPlayerMineralList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          default:
          if (value == null)
          {
            value = new CSAskPlayerMineralList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSAskPlayerMineralList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCAskPlayerMineralList as fields 1 to 3: 1 hasDefendPower (int), 2 mineralInfos
    /// (repeated MineralInfo), 3 playerDeadInfo (repeated InstAttackDeadHeroRecord). A value equal
    /// to its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCAskPlayerMineralList value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCAskPlayerMineralList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCAskPlayerMineralList), ((object) value).GetType());
      int hasDefendPower = value.hasDefendPower;
      if (hasDefendPower != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(hasDefendPower, writer);
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralInfo> mineralInfos = value.mineralInfos;
      if (mineralInfos != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.MineralInfo mineralInfosItem in mineralInfos)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken mineralInfosToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) mineralInfosItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(mineralInfosItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(mineralInfosToken, writer);
        }
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord> playerDeadInfo = value.playerDeadInfo;
      if (playerDeadInfo != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord playerDeadInfoItem in playerDeadInfo)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken playerDeadInfoToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerDeadInfoItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerDeadInfoItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(playerDeadInfoToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCAskPlayerMineralList, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, list entries are appended, unknown fields are kept, and the
    /// result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCAskPlayerMineralList Read (global::Com.Cyvenex.H1.Communication.SCAskPlayerMineralList value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCAskPlayerMineralList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int hasDefendPower = reader.ReadInt32();
          value.hasDefendPower = hasDefendPower;
          continue;
          case 2:
          if (value == null)
          {
            value = new SCAskPlayerMineralList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralInfo> mineralInfos = value.mineralInfos;
          if (mineralInfos == null)
          {
            mineralInfos = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralInfo>();
          }
          int mineralInfosField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken mineralInfosToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            mineralInfos.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.MineralInfo) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(mineralInfosToken, reader);
          }
          while (reader.TryReadFieldHeader(mineralInfosField));
          continue;
          case 3:
          if (value == null)
          {
            value = new SCAskPlayerMineralList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord> playerDeadInfo = value.playerDeadInfo;
          if (playerDeadInfo == null)
          {
            playerDeadInfo = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord>();
          }
          int playerDeadInfoField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken playerDeadInfoToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            playerDeadInfo.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(playerDeadInfoToken, reader);
          }
          while (reader.TryReadFieldHeader(playerDeadInfoField));
          continue;
          default:
          if (value == null)
          {
            value = new SCAskPlayerMineralList();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCAskPlayerMineralList();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSBeginAttackMineral as fields 1 to 3: 1 PMId (long), 2 MNum (int), 3 heroIds
    /// (repeated int). A value equal to its default (0, false, null, or the declared
    /// [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSBeginAttackMineral value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSBeginAttackMineral))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSBeginAttackMineral), ((object) value).GetType());
      long pmId = value.PMId;
      if (pmId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pmId, writer);
      }
      int mNum = value.MNum;
      if (mNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(mNum, writer);
      }
      global::System.Collections.Generic.List<int> heroIds = value.heroIds;
      if (heroIds != null)
      {
        foreach (int heroIdsItem in heroIds)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(heroIdsItem, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSBeginAttackMineral, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, list entries are appended, unknown fields are kept, and the
    /// result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSBeginAttackMineral Read (global::Com.Cyvenex.H1.Communication.CSBeginAttackMineral value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSBeginAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pmId = reader.ReadInt64();
          value.PMId = pmId;
          continue;
          case 2:
          if (value == null)
          {
            value = new CSBeginAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int mNum = reader.ReadInt32();
          value.MNum = mNum;
          continue;
          case 3:
          if (value == null)
          {
            value = new CSBeginAttackMineral();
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
          default:
          if (value == null)
          {
            value = new CSBeginAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSBeginAttackMineral();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCBeginAttackMineral as fields 1 to 2: 1 seed (int), 2 randomSeed (int). A value
    /// equal to its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type
    /// only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCBeginAttackMineral value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCBeginAttackMineral))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCBeginAttackMineral), ((object) value).GetType());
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
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCBeginAttackMineral, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCBeginAttackMineral Read (global::Com.Cyvenex.H1.Communication.SCBeginAttackMineral value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCBeginAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int seed = reader.ReadInt32();
          value.seed = seed;
          continue;
          case 2:
          if (value == null)
          {
            value = new SCBeginAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int randomSeed = reader.ReadInt32();
          value.randomSeed = randomSeed;
          continue;
          default:
          if (value == null)
          {
            value = new SCBeginAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCBeginAttackMineral();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a CSEndAttackMineral as fields 1 to 3: 1 PMId (long), 2 MNum (int), 3 isWin (bool). A
    /// value equal to its default (0, false, null, or the declared [DefaultValue]) is omitted;
    /// exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.CSEndAttackMineral value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.CSEndAttackMineral))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSEndAttackMineral), ((object) value).GetType());
      long pmId = value.PMId;
      if (pmId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pmId, writer);
      }
      int mNum = value.MNum;
      if (mNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(mNum, writer);
      }
      bool isWin = value.isWin;
      if (isWin)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isWin, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a CSEndAttackMineral, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSEndAttackMineral Read (global::Com.Cyvenex.H1.Communication.CSEndAttackMineral value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new CSEndAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pmId = reader.ReadInt64();
          value.PMId = pmId;
          continue;
          case 2:
          if (value == null)
          {
            value = new CSEndAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int mNum = reader.ReadInt32();
          value.MNum = mNum;
          continue;
          case 3:
          if (value == null)
          {
            value = new CSEndAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          bool isWin = reader.ReadBoolean();
          value.isWin = isWin;
          continue;
          default:
          if (value == null)
          {
            value = new CSEndAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new CSEndAttackMineral();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an SCEndAttackMineral as fields 1: 1 PMId (long). A value equal to its default (0,
    /// false, null, or the declared [DefaultValue]) is omitted; exact type only, unknown fields
    /// appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.SCEndAttackMineral value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCEndAttackMineral))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCEndAttackMineral), ((object) value).GetType());
      long pmId = value.PMId;
      if (pmId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pmId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an SCEndAttackMineral, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCEndAttackMineral Read (global::Com.Cyvenex.H1.Communication.SCEndAttackMineral value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new SCEndAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pmId = reader.ReadInt64();
          value.PMId = pmId;
          continue;
          default:
          if (value == null)
          {
            value = new SCEndAttackMineral();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new SCEndAttackMineral();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a MineralInfo as fields 1 to 6: 1 PMId (long), 2 MId (int), 3 Type (int), 4
    /// alreadyProduct (int), 5 cd (int), 6 defenders (repeated MineralDefender). A value equal to
    /// its default (0, false, null, or the declared [DefaultValue]) is omitted; exact type only,
    /// unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.MineralInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.MineralInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.MineralInfo), ((object) value).GetType());
      long pmId = value.PMId;
      if (pmId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pmId, writer);
      }
      int mId = value.MId;
      if (mId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(mId, writer);
      }
      int type = value.Type;
      if (type != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
      }
      int alreadyProduct = value.alreadyProduct;
      if (alreadyProduct != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(alreadyProduct, writer);
      }
      int cd = value.cd;
      if (cd != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(cd, writer);
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralDefender> defenders = value.defenders;
      if (defenders != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.MineralDefender defendersItem in defenders)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken defendersToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) defendersItem, writer);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(defendersItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(defendersToken, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a MineralInfo, mirroring Write: the object is created lazily, the last occurrence of a
    /// field wins, list entries are appended, unknown fields are kept, and the result is never
    /// null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.MineralInfo Read (global::Com.Cyvenex.H1.Communication.MineralInfo value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new MineralInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pmId = reader.ReadInt64();
          value.PMId = pmId;
          continue;
          case 2:
          if (value == null)
          {
            value = new MineralInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int mId = reader.ReadInt32();
          value.MId = mId;
          continue;
          case 3:
          if (value == null)
          {
            value = new MineralInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int type = reader.ReadInt32();
          value.Type = type;
          continue;
          case 4:
          if (value == null)
          {
            value = new MineralInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int alreadyProduct = reader.ReadInt32();
          value.alreadyProduct = alreadyProduct;
          continue;
          case 5:
          if (value == null)
          {
            value = new MineralInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int cd = reader.ReadInt32();
          value.cd = cd;
          continue;
          case 6:
          if (value == null)
          {
            value = new MineralInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralDefender> defenders = value.defenders;
          if (defenders == null)
          {
            defenders = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralDefender>();
          }
          int defendersField = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken defendersToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            defenders.Add(global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.MineralDefender) null, reader));
            global::ProtoBuf.ProtoReader.EndSubItem(defendersToken, reader);
          }
          while (reader.TryReadFieldHeader(defendersField));
          continue;
          default:
          if (value == null)
          {
            value = new MineralInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new MineralInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstAttackDeadHeroRecord as fields 1 to 3: 1 HeroId (int), 2 CurrentHp (float), 3
    /// CurrentMp (float). A value equal to its default (0, false, null, or the declared
    /// [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord), ((object) value).GetType());
      int heroId = value.HeroId;
      if (heroId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(heroId, writer);
      }
      float currentHp = value.CurrentHp;
      if ((double) currentHp != 0.0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(currentHp, writer);
      }
      float currentMp = value.CurrentMp;
      if ((double) currentMp != 0.0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(currentMp, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstAttackDeadHeroRecord, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord Read (global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstAttackDeadHeroRecord();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int heroId = reader.ReadInt32();
          value.HeroId = heroId;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstAttackDeadHeroRecord();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          float currentHp = reader.ReadSingle();
          value.CurrentHp = currentHp;
          continue;
          case 3:
          if (value == null)
          {
            value = new InstAttackDeadHeroRecord();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          float currentMp = reader.ReadSingle();
          value.CurrentMp = currentMp;
          continue;
          default:
          if (value == null)
          {
            value = new InstAttackDeadHeroRecord();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstAttackDeadHeroRecord();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a MineralDefender as fields 1 to 8: 1 heroIcon (int), 2 playerLev (int), 3 playerName
    /// (string), 4 fromGuild (string), 5 alreadyProductNum (float), 6 myProductSpeed (float), 7
    /// defenderFightObj (a nested PlayerFightingObj), 8 defenders (a nested
    /// InstMineralDefenderPlayer). A value equal to its default (0, false, null, or the declared
    /// [DefaultValue]) is omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.MineralDefender value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.MineralDefender))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.MineralDefender), ((object) value).GetType());
      int heroIcon = value.heroIcon;
      if (heroIcon != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(heroIcon, writer);
      }
      int playerLev = value.playerLev;
      if (playerLev != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(playerLev, writer);
      }
      string playerName = value.playerName;
      switch (playerName)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(playerName, writer);
        break;
      }
      string fromGuild = value.fromGuild;
      switch (fromGuild)
      {
        case null:
        case "":
        break;
        default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(fromGuild, writer);
        break;
      }
      float alreadyProductNum = value.alreadyProductNum;
      if ((double) alreadyProductNum != 0.0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(alreadyProductNum, writer);
      }
      float myProductSpeed = value.myProductSpeed;
      if ((double) myProductSpeed != 0.0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(myProductSpeed, writer);
      }
      global::Com.Cyvenex.H1.Communication.PlayerFightingObj defenderFightObj = value.defenderFightObj;
      if (defenderFightObj != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken defenderFightObjToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) defenderFightObj, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(defenderFightObj, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(defenderFightObjToken, writer);
      }
      global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer defenders = value.defenders;
      if (defenders != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken defendersToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) defenders, writer);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(defenders, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(defendersToken, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads a MineralDefender, mirroring Write: the object is created lazily, the last occurrence
    /// of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.MineralDefender Read (global::Com.Cyvenex.H1.Communication.MineralDefender value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new MineralDefender();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int heroIcon = reader.ReadInt32();
          value.heroIcon = heroIcon;
          continue;
          case 2:
          if (value == null)
          {
            value = new MineralDefender();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int playerLev = reader.ReadInt32();
          value.playerLev = playerLev;
          continue;
          case 3:
          if (value == null)
          {
            value = new MineralDefender();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string playerName = reader.ReadString();
          if (playerName != null)
          {
            value.playerName = playerName;
            continue;
          }
          else
            continue;
          case 4:
          if (value == null)
          {
            value = new MineralDefender();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          string fromGuild = reader.ReadString();
          if (fromGuild != null)
          {
            value.fromGuild = fromGuild;
            continue;
          }
          else
            continue;
          case 5:
          if (value == null)
          {
            value = new MineralDefender();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          float alreadyProductNum = reader.ReadSingle();
          value.alreadyProductNum = alreadyProductNum;
          continue;
          case 6:
          if (value == null)
          {
            value = new MineralDefender();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          float myProductSpeed = reader.ReadSingle();
          value.myProductSpeed = myProductSpeed;
          continue;
          case 7:
          if (value == null)
          {
            value = new MineralDefender();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken defenderFightObjToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.PlayerFightingObj defenderFightObj = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.defenderFightObj, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(defenderFightObjToken, reader);
          if (defenderFightObj != null)
          {
            value.defenderFightObj = defenderFightObj;
            continue;
          }
          else
            continue;
          case 8:
          if (value == null)
          {
            value = new MineralDefender();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          global::ProtoBuf.SubItemToken defendersToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer defenders = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(value.defenders, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(defendersToken, reader);
          if (defenders != null)
          {
            value.defenders = defenders;
            continue;
          }
          else
            continue;
          default:
          if (value == null)
          {
            value = new MineralDefender();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new MineralDefender();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes an InstMineralDefenderPlayer as fields 1 to 8: 1 MDPId (long), 2 PMId (long), 3 MNum
    /// (int), 4 PId (long), 5 AlreadyProduct (int), 6 DefendTime (long), 7 Version (string), 8 CId
    /// (int). A value equal to its default (0, false, null, or the declared [DefaultValue]) is
    /// omitted; exact type only, unknown fields appended last.
    /// </summary>
    private static void Write (global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer value, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer), ((object) value).GetType());
      long mdpId = value.MDPId;
      if (mdpId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(mdpId, writer);
      }
      long pmId = value.PMId;
      if (pmId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pmId, writer);
      }
      int mNum = value.MNum;
      if (mNum != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(mNum, writer);
      }
      long pId = value.PId;
      if (pId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
      }
      int alreadyProduct = value.AlreadyProduct;
      if (alreadyProduct != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(alreadyProduct, writer);
      }
      long defendTime = value.DefendTime;
      if (defendTime != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(defendTime, writer);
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
      int cId = value.CId;
      if (cId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(cId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, writer);
    }

    /// <summary>
    /// Reads an InstMineralDefenderPlayer, mirroring Write: the object is created lazily, the last
    /// occurrence of a field wins, unknown fields are kept, and the result is never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer Read (global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer value, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          if (value == null)
          {
            value = new InstMineralDefenderPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long mdpId = reader.ReadInt64();
          value.MDPId = mdpId;
          continue;
          case 2:
          if (value == null)
          {
            value = new InstMineralDefenderPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pmId = reader.ReadInt64();
          value.PMId = pmId;
          continue;
          case 3:
          if (value == null)
          {
            value = new InstMineralDefenderPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int mNum = reader.ReadInt32();
          value.MNum = mNum;
          continue;
          case 4:
          if (value == null)
          {
            value = new InstMineralDefenderPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long pId = reader.ReadInt64();
          value.PId = pId;
          continue;
          case 5:
          if (value == null)
          {
            value = new InstMineralDefenderPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int alreadyProduct = reader.ReadInt32();
          value.AlreadyProduct = alreadyProduct;
          continue;
          case 6:
          if (value == null)
          {
            value = new InstMineralDefenderPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          long defendTime = reader.ReadInt64();
          value.DefendTime = defendTime;
          continue;
          case 7:
          if (value == null)
          {
            value = new InstMineralDefenderPlayer();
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
          case 8:
          if (value == null)
          {
            value = new InstMineralDefenderPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          int cId = reader.ReadInt32();
          value.CId = cId;
          continue;
          default:
          if (value == null)
          {
            value = new InstMineralDefenderPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) value);
          continue;
        }
      }
      if (value == null)
      {
        value = new InstMineralDefenderPlayer();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, reader);
      }
      return value;
    }
  }
}
