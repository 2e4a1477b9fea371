/*
 * Converts server reply messages and their nested records to and from the protocol buffer wire
 * format by hand, with one static Write and one static Read overload per message type inside a
 * partial TypeModel. Every Write first rejects subclasses. It then emits each known field with its
 * header only when the value is not the default, wraps nested messages in StartSubItem and
 * EndSubItem, and appends any stored extension data last. Every Read loops over field headers
 * until its sub-item ends, creates the target on the first field, dispatches on the field number,
 * and keeps unknown fields as extension data. Nested and repeated messages call the overload for
 * the other type, so the field numbers in each Write must match those in the paired Read.
 */
namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Reads an SCGameVersion from the current message or sub-message. The instance is created
		/// only when the first field arrives, or at the end, so a caller-supplied obj is filled in
		/// place rather than replaced.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGameVersion Read(Com.Cyvenex.H1.Communication.SCGameVersion obj, ProtoBuf.ProtoReader reader) {
			// num holds only the field number from the last header. The wire type stays on the
			// reader and is checked by the typed read call in each case, so a field that arrives
			// with an unexpected wire type fails inside that call, not in this loop.
			int num;
			// ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends
			// the loop. Field numbers here must match those used by the writer and the server.
			while ((num = reader.ReadFieldHeader()) > 0) {
				// Fields 1 to 7 are the known members. Any other number falls to the default
				// branch, including one that a newer sender adds. Cases are matched one at a time,
				// so the reader accepts known fields in any order, even though the matching writer
				// always emits them in ascending order.
				switch (num) {
					case 1: {
						// Creating the instance lazily and registering it with NoteObject before
						// filling it lets the reader track this object before any nested read
						// runs.
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGameVersion created = new Com.Cyvenex.H1.Communication.SCGameVersion();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// A null string leaves the current value in place, so a merge into an
						// existing obj keeps its old value.
						string text = reader.ReadString();
						if (text != null) {
							obj.currentVer = text;
						}
						break;
					}
					// Fields 2, 3, 4, 6 and 7 follow the field-1 pattern for the other string
					// members. Each is read as a length-prefixed string, so a zero-length payload
					// on the wire sets the member to an empty string instead of leaving the old
					// value in place.
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGameVersion created = new Com.Cyvenex.H1.Communication.SCGameVersion();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.downloadData = text;
						}
						break;
					}
					case 3: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGameVersion created = new Com.Cyvenex.H1.Communication.SCGameVersion();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.sqliteUrl = text;
						}
						break;
					}
					case 4: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGameVersion created = new Com.Cyvenex.H1.Communication.SCGameVersion();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.unzipPwd = text;
						}
						break;
					}
					case 5: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGameVersion created = new Com.Cyvenex.H1.Communication.SCGameVersion();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Repeated message field. Entries are added to the list already on obj, so
						// a merge appends to it rather than replacing it.
						System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate> items = obj.resDownloadUrl;
						if (items == null) {
							items = new System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate>();
						}
						// The field number is captured so that TryReadFieldHeader below consumes
						// only back-to-back entries with this same number. An entry that arrives
						// after another field falls back into the switch and lands here again.
						int field = reader.FieldNumber;
						// The body runs at least once because the outer while already consumed the
						// header of the first entry. TryReadFieldHeader is only asked about the
						// entries that follow it.
						do {
							// list is a plain alias of items, and each pass adds exactly one
							// entry. Three back-to-back field-5 records therefore add three
							// entries, in wire order, before control returns to the switch.
							System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate> list = items;
							// Each entry is length-prefixed. The token from StartSubItem must be
							// passed to the matching EndSubItem, or the reader's position and
							// limits get out of step.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// A null target makes every list entry a fresh instance instead of a
							// merge into an earlier one.
							Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate configGameResourceUpdate = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate)null, reader);
							// EndSubItem restores the parent message's limit after the nested Read
							// returns. This lets the following TryReadFieldHeader see the next
							// header of the SCGameVersion, not the end of the entry.
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(configGameResourceUpdate);
						} while (reader.TryReadFieldHeader(field));
						break;
					}
					// The matching writer places field 6 after every field-5 record. Because each
					// case stands alone, field 6 would also be accepted before or between them.
					case 6: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGameVersion created = new Com.Cyvenex.H1.Communication.SCGameVersion();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.appUrl = text;
						}
						break;
					}
					case 7: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGameVersion created = new Com.Cyvenex.H1.Communication.SCGameVersion();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.resXmlUrl = text;
						}
						break;
					}
					// Unknown field numbers are kept on obj as extension data instead of being
					// dropped, so a newer server's fields survive a read and write round trip.
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGameVersion created = new Com.Cyvenex.H1.Communication.SCGameVersion();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// AppendExtensionData copies the whole current field, header and payload,
						// into obj's extension store. The cast to IExtensible throws if the type
						// does not implement it, so every type with such a default branch must
						// implement it.
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			// An empty message has no fields, so the loop never creates obj. This still returns a
			// non-null default instance.
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGameVersion created = new Com.Cyvenex.H1.Communication.SCGameVersion();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			// The returned reference is the caller's obj when one was passed in, or the instance
			// created above. A caller that opened a sub-item for this message must still call
			// EndSubItem after this returns.
			return obj;
		}
		/// <summary>
		/// Writes an SCGetArenaReport. Each list entry becomes its own field-1 length-delimited
		/// record, in list order. A null list and an empty list both write nothing.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGetArenaReport obj, ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted. A subclass throws here, because its extra members
			// would have no field numbers on the wire.
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGetArenaReport)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGetArenaReport), ((object)obj).GetType());
			}
			System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem> list = obj.arenaReportItems;
			if (list != null) {
				// The list is walked with its struct enumerator, and the enumerator is disposed in
				// finally even if a nested Write throws.
				System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem>.Enumerator enumerator = list.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						Com.Cyvenex.H1.Communication.ArenaReportItem item = enumerator.Current;
						// A field-1 header with wire type String is the single tag byte 0x0A. It
						// is followed by the varint length and then the nested bytes of the report
						// item.
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						// StartSubItem reserves the length prefix, and EndSubItem fills it in once
						// the nested bytes are known. The two calls must always be paired.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
						// The call resolves to the ArenaReportItem overload by static type. That
						// overload writes only the item's extension data, so an item without any
						// gives a zero-length record of two bytes: 0x0A 0x00.
						Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally {
					enumerator.Dispose();
				}
			}
			// Extension data is written last, after the known fields, so unknown fields read
			// earlier are sent back out.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an SCGetArenaReport. It follows the same lazy-creation, repeated-field and
		/// extension rules as the SCGameVersion reader.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGetArenaReport Read(Com.Cyvenex.H1.Communication.SCGetArenaReport obj, ProtoBuf.ProtoReader reader) {
			// num is the field number of each header in turn. It is 0 at the end of the sub-item,
			// which is how this reader stops inside a parent message.
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetArenaReport created = new Com.Cyvenex.H1.Communication.SCGetArenaReport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// When obj already holds a list, the decoded entries are appended after
						// its current items. With two items already there and three field-1
						// records on the wire, the list ends with five items, old ones first.
						System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem> items = obj.arenaReportItems;
						if (items == null) {
							items = new System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem>();
						}
						// field is 1 here, so only consecutive field-1 records stay in the inner
						// loop. Any other header ends the run and goes back through the switch.
						int field = reader.FieldNumber;
						do {
							System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem> list = items;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Each record gets its own new ArenaReportItem. That type's reader
							// keeps every field as extension data, so the item's content is
							// carried but not parsed.
							Com.Cyvenex.H1.Communication.ArenaReportItem arenaReportItem = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((Com.Cyvenex.H1.Communication.ArenaReportItem)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(arenaReportItem);
						} while (reader.TryReadFieldHeader(field));
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetArenaReport created = new Com.Cyvenex.H1.Communication.SCGetArenaReport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGetArenaReport created = new Com.Cyvenex.H1.Communication.SCGetArenaReport();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Writes an SCGetDefendPower. Its only field is a 32-bit varint.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGetDefendPower obj, ProtoBuf.ProtoWriter writer) {
			// This is the same exact-type check as in the other writers. The message is encoded
			// only when obj's runtime type is SCGetDefendPower itself.
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGetDefendPower)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGetDefendPower), ((object)obj).GetType());
			}
			int num = obj.addNum;
			// Zero is the default and is not written. The reader then leaves addNum at its
			// constructed value, so 0 still round-trips as 0.
			if (num != 0) {
				// Field 1 as a varint gives the tag byte 0x08. With addNum 300 the payload is 0xAC
				// 0x02, so the whole message is three bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				// A negative value is sign-extended to 64 bits as a varint, so -1 takes 10 bytes
				// on the wire while 1 takes one.
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			// Extension data is appended even when addNum was 0 and skipped. An instance with a
			// zero addNum and stored unknown fields still writes those fields.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an SCGetDefendPower under the same lazy-creation and extension rules as the
		/// readers above. Field 1 is decoded as a signed 32-bit varint.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGetDefendPower Read(Com.Cyvenex.H1.Communication.SCGetDefendPower obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetDefendPower created = new Com.Cyvenex.H1.Communication.SCGetDefendPower();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// The value is applied as read, with no null check, since an int cannot be
						// null. A repeated field 1 in the stream leaves the last value.
						int num2 = reader.ReadInt32();
						obj.addNum = num2;
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetDefendPower created = new Com.Cyvenex.H1.Communication.SCGetDefendPower();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			// This branch is taken for an empty sub-message, as the writer produces for a zero
			// addNum with no extensions. The caller still receives an instance.
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGetDefendPower created = new Com.Cyvenex.H1.Communication.SCGetDefendPower();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Writes an SCGetLevReward: an optional nested extProp as field 1 and the LevGiftStr
		/// string as field 2.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGetLevReward obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGetLevReward)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGetLevReward), ((object)obj).GetType());
			}
			// extProp goes on field 1 with wire type String, tag 0x0A. Its nested bytes come from
			// the InstPlayerExtendsProp writer further down, which omits its own zero and empty
			// fields.
			Com.Cyvenex.H1.Communication.InstPlayerExtendsProp instPlayerExtendsProp = obj.extProp;
			// A null extProp writes no field at all, so the reader keeps whatever extProp the
			// target already had.
			if (instPlayerExtendsProp != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)instPlayerExtendsProp, writer);
				Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instPlayerExtendsProp, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// LevGiftStr is field 2 as a length-prefixed string, tag 0x12. For example, the value
			// "ab" is encoded as 0x12 0x02 0x61 0x62.
			string text = obj.LevGiftStr;
			if (text != null) {
				// Both null and an empty string are omitted, so either one reads back as the
				// constructed default for LevGiftStr.
				if (!(text == "")) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(text, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an SCGetLevReward. Field 1 merges into or creates extProp, field 2 sets
		/// LevGiftStr, and any other field is kept as extension data.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGetLevReward Read(Com.Cyvenex.H1.Communication.SCGetLevReward obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetLevReward created = new Com.Cyvenex.H1.Communication.SCGetLevReward();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// The existing extProp is passed in, so a second field 1, or a merge into
						// a populated obj, updates that instance instead of replacing it.
						Com.Cyvenex.H1.Communication.InstPlayerExtendsProp srcValue = obj.extProp;
						// StartSubItem reads the length prefix and narrows the reader to the
						// nested message. The nested Read therefore meets its own end as a field
						// header of 0, not the rest of this message.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						Com.Cyvenex.H1.Communication.InstPlayerExtendsProp instPlayerExtendsProp = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(srcValue, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						Com.Cyvenex.H1.Communication.InstPlayerExtendsProp val = instPlayerExtendsProp;
						// Assignment happens only for a non-null result, which keeps the existing
						// reference when the nested read returns it.
						if ((object)val != null) {
							obj.extProp = val;
						}
						break;
					}
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetLevReward created = new Com.Cyvenex.H1.Communication.SCGetLevReward();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// This writer never sends an empty LevGiftStr, but an incoming zero-length
						// field 2 still sets LevGiftStr to an empty string, because ReadString
						// returns one.
						string text = reader.ReadString();
						if (text != null) {
							obj.LevGiftStr = text;
						}
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetLevReward created = new Com.Cyvenex.H1.Communication.SCGetLevReward();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGetLevReward created = new Com.Cyvenex.H1.Communication.SCGetLevReward();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Writes an SCGetMail as two repeated message fields: mailboxes as field 1, then
		/// attachments as field 2. Each list is written as a whole, in order.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGetMail obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGetMail)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGetMail), ((object)obj).GetType());
			}
			// Each mailBoxs entry becomes a field-1 record, tag 0x0A. All mailbox records are
			// written before any accessory record, so the writer itself never interleaves the two
			// lists.
			System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox> list = obj.mailBoxs;
			if (list != null) {
				System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox>.Enumerator enumerator = list.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						Com.Cyvenex.H1.Communication.InstPlayerMailbox item = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
						Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally {
					enumerator.Dispose();
				}
			}
			// accessorys entries use field 2, tag 0x12. Each is encoded by the
			// InstPlayerMailAccessory writer below, which omits its zero and empty members one by
			// one.
			System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> list2 = obj.accessorys;
			if (list2 != null) {
				System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory>.Enumerator enumerator = list2.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						Com.Cyvenex.H1.Communication.InstPlayerMailAccessory item = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
						Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally {
					enumerator.Dispose();
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an SCGetMail. Field 1 and field 2 entries may interleave on the wire, and each
		/// goes to its own list.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGetMail Read(Com.Cyvenex.H1.Communication.SCGetMail obj, ProtoBuf.ProtoReader reader) {
			// num drives the switch below. Each arm handles a whole run of same-numbered records
			// before the loop reads the next header.
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetMail created = new Com.Cyvenex.H1.Communication.SCGetMail();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox> items = obj.mailBoxs;
						if (items == null) {
							items = new System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox>();
						}
						// Back-to-back field-1 records are drained here. A field-2 record breaks
						// the run, and the outer switch then routes it to case 2.
						int field = reader.FieldNumber;
						do {
							System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox> list = items;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							Com.Cyvenex.H1.Communication.InstPlayerMailbox instPlayerMailbox = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((Com.Cyvenex.H1.Communication.InstPlayerMailbox)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(instPlayerMailbox);
						} while (reader.TryReadFieldHeader(field));
						break;
					}
					// For the wire order 1, 2, 1, the first mailbox goes through case 1, the
					// accessory through case 2, and the second mailbox re-enters case 1. Order
					// within each list therefore follows wire order.
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetMail created = new Com.Cyvenex.H1.Communication.SCGetMail();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> items = obj.accessorys;
						if (items == null) {
							items = new System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory>();
						}
						int field = reader.FieldNumber;
						do {
							System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> list = items;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Each accessory is read into a new instance. No decoded accessory
							// shares an object with one already in the list, even when the two
							// carry the same ids.
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory instPlayerMailAccessory = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((Com.Cyvenex.H1.Communication.InstPlayerMailAccessory)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(instPlayerMailAccessory);
						} while (reader.TryReadFieldHeader(field));
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetMail created = new Com.Cyvenex.H1.Communication.SCGetMail();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGetMail created = new Com.Cyvenex.H1.Communication.SCGetMail();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Writes an SCGetMailAccessory: the 64-bit PMId as field 1, heroes as field 2 and hero
		/// skills as field 3.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGetMailAccessory obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGetMailAccessory)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGetMailAccessory), ((object)obj).GetType());
			}
			// PMId is field 1 as a signed 64-bit varint, tag 0x08. A PMId of 1 encodes as 0x08
			// 0x01, while any negative value takes eleven bytes including its header.
			long num = obj.PMId;
			// A PMId of 0 is treated as absent and is not written.
			if (num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num, writer);
			}
			// hero records use field 2 and heroSkills records use field 3. Each list is written in
			// its own order by the InstPlayerHero and InstHeroSkill writers, after PMId.
			System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> list = obj.hero;
			if (list != null) {
				System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero>.Enumerator enumerator = list.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						Com.Cyvenex.H1.Communication.InstPlayerHero item = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
						Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally {
					enumerator.Dispose();
				}
			}
			System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> list2 = obj.heroSkills;
			if (list2 != null) {
				System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill>.Enumerator enumerator = list2.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						Com.Cyvenex.H1.Communication.InstHeroSkill item = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
						Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally {
					enumerator.Dispose();
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an SCGetMailAccessory. Fields 2 and 3 run the repeated-message loop and may arrive
		/// interleaved, as in the mail reader above, with each run ending at the first different
		/// header.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGetMailAccessory Read(Com.Cyvenex.H1.Communication.SCGetMailAccessory obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetMailAccessory created = new Com.Cyvenex.H1.Communication.SCGetMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// The 64-bit varint is read as a signed value, matching WriteInt64 on the
						// write side.
						long num2 = reader.ReadInt64();
						obj.PMId = num2;
						break;
					}
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetMailAccessory created = new Com.Cyvenex.H1.Communication.SCGetMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> items = obj.hero;
						if (items == null) {
							items = new System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero>();
						}
						int field = reader.FieldNumber;
						do {
							System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> list = items;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Each hero record becomes a new InstPlayerHero. Its reader assigns
							// the six known fields and keeps any others as extension data.
							Com.Cyvenex.H1.Communication.InstPlayerHero instPlayerHero = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((Com.Cyvenex.H1.Communication.InstPlayerHero)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(instPlayerHero);
						} while (reader.TryReadFieldHeader(field));
						break;
					}
					case 3: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetMailAccessory created = new Com.Cyvenex.H1.Communication.SCGetMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> items = obj.heroSkills;
						if (items == null) {
							items = new System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill>();
						}
						int field = reader.FieldNumber;
						do {
							System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> list = items;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							Com.Cyvenex.H1.Communication.InstHeroSkill instHeroSkill = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((Com.Cyvenex.H1.Communication.InstHeroSkill)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(instHeroSkill);
						} while (reader.TryReadFieldHeader(field));
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetMailAccessory created = new Com.Cyvenex.H1.Communication.SCGetMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGetMailAccessory created = new Com.Cyvenex.H1.Communication.SCGetMailAccessory();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Writes an SCGetPlayerInfo: an optional nested playerInfo as field 1 and a repeated hero
		/// list as field 2.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGetPlayerInfo obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGetPlayerInfo)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGetPlayerInfo), ((object)obj).GetType());
			}
			// playerInfo is written as one field-1 sub-message only when it is set. The
			// PlayerInfoItem writer emits only extension data, so a plain instance gives the two
			// bytes 0x0A 0x00.
			Com.Cyvenex.H1.Communication.PlayerInfoItem playerInfoItem = obj.playerInfo;
			if (playerInfoItem != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)playerInfoItem, writer);
				Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerInfoItem, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// The instPlayerHeros records follow as field 2, tag 0x12, one record per hero in list
			// order, after the optional playerInfo.
			System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> list = obj.instPlayerHeros;
			if (list != null) {
				System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero>.Enumerator enumerator = list.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						Com.Cyvenex.H1.Communication.InstPlayerHero item = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
						Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally {
					enumerator.Dispose();
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an SCGetPlayerInfo. Field 1 merges into playerInfo, runs of field 2 feed the hero
		/// list, and unknown fields are kept as extension data.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGetPlayerInfo Read(Com.Cyvenex.H1.Communication.SCGetPlayerInfo obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetPlayerInfo created = new Com.Cyvenex.H1.Communication.SCGetPlayerInfo();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// The nested read merges into the existing playerInfo when one is already
						// set.
						Com.Cyvenex.H1.Communication.PlayerInfoItem srcValue = obj.playerInfo;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						Com.Cyvenex.H1.Communication.PlayerInfoItem playerInfoItem = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(srcValue, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						Com.Cyvenex.H1.Communication.PlayerInfoItem val = playerInfoItem;
						// The PlayerInfoItem reader ends by creating an instance when none exists,
						// so val is never null here. When srcValue was set, val is that same
						// object and the assignment changes nothing.
						if ((object)val != null) {
							obj.playerInfo = val;
						}
						break;
					}
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetPlayerInfo created = new Com.Cyvenex.H1.Communication.SCGetPlayerInfo();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> items = obj.instPlayerHeros;
						if (items == null) {
							items = new System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero>();
						}
						int field = reader.FieldNumber;
						do {
							System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> list = items;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							Com.Cyvenex.H1.Communication.InstPlayerHero instPlayerHero = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((Com.Cyvenex.H1.Communication.InstPlayerHero)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(instPlayerHero);
						} while (reader.TryReadFieldHeader(field));
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetPlayerInfo created = new Com.Cyvenex.H1.Communication.SCGetPlayerInfo();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGetPlayerInfo created = new Com.Cyvenex.H1.Communication.SCGetPlayerInfo();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Writes an SCGetRankInfo. Each PlayerInfoItem is written as a separate field-1 record in
		/// list order, so the rank order is kept by position.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGetRankInfo obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGetRankInfo)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGetRankInfo), ((object)obj).GetType());
			}
			// A list of three players writes three field-1 records. The reader's repeated-field
			// loop rebuilds them in the same sequence, so the entry at index 0 stays first after a
			// round trip.
			System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> list = obj.playerInfos;
			if (list != null) {
				System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem>.Enumerator enumerator = list.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						Com.Cyvenex.H1.Communication.PlayerInfoItem item = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
						Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally {
					enumerator.Dispose();
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an SCGetRankInfo. Consecutive field-1 records are added through the repeated-field
		/// loop, and each becomes a new PlayerInfoItem that holds only extension data.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGetRankInfo Read(Com.Cyvenex.H1.Communication.SCGetRankInfo obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetRankInfo created = new Com.Cyvenex.H1.Communication.SCGetRankInfo();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> items = obj.playerInfos;
						if (items == null) {
							items = new System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem>();
						}
						int field = reader.FieldNumber;
						do {
							System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> list = items;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							Com.Cyvenex.H1.Communication.PlayerInfoItem playerInfoItem = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((Com.Cyvenex.H1.Communication.PlayerInfoItem)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(playerInfoItem);
						} while (reader.TryReadFieldHeader(field));
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetRankInfo created = new Com.Cyvenex.H1.Communication.SCGetRankInfo();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGetRankInfo created = new Com.Cyvenex.H1.Communication.SCGetRankInfo();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Writes an SCGetServerTime. A serverTime of 0 is omitted and reads back as 0.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGetServerTime obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGetServerTime)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGetServerTime), ((object)obj).GetType());
			}
			// serverTime is a signed 64-bit varint on field 1. For example, 1000 encodes as 0x08
			// 0xE8 0x07: one header byte and two payload bytes.
			long num = obj.serverTime;
			if (num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an SCGetServerTime. Field 1 overwrites serverTime each time it appears, so if a
		/// stream carries it twice, the last value wins.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGetServerTime Read(Com.Cyvenex.H1.Communication.SCGetServerTime obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetServerTime created = new Com.Cyvenex.H1.Communication.SCGetServerTime();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						long num2 = reader.ReadInt64();
						obj.serverTime = num2;
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetServerTime created = new Com.Cyvenex.H1.Communication.SCGetServerTime();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGetServerTime created = new Com.Cyvenex.H1.Communication.SCGetServerTime();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Writes an SCGetWorshipInfo. A remainTimes of 0 is skipped, and each reward is written as
		/// a field-2 sub-message.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGetWorshipInfo obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGetWorshipInfo)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGetWorshipInfo), ((object)obj).GetType());
			}
			// remainTimes is field 1, tag 0x08, and is always written before the rewards. It is
			// skipped when 0, so a message with only rewards starts straight with 0x12.
			int num = obj.remainTimes;
			if (num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			// Each UnionReward is a field-2 sub-message, tag 0x12. Its writer emits only extension
			// data, so a plain reward is encoded as 0x12 0x00.
			System.Collections.Generic.List<Com.Cyvenex.H1.Communication.UnionReward> list = obj.rewards;
			if (list != null) {
				System.Collections.Generic.List<Com.Cyvenex.H1.Communication.UnionReward>.Enumerator enumerator = list.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						Com.Cyvenex.H1.Communication.UnionReward item = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
						Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally {
					enumerator.Dispose();
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an SCGetWorshipInfo. Field 1 sets remainTimes, and each run of field-2 records
		/// feeds the rewards loop with new UnionReward instances.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGetWorshipInfo Read(Com.Cyvenex.H1.Communication.SCGetWorshipInfo obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetWorshipInfo created = new Com.Cyvenex.H1.Communication.SCGetWorshipInfo();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int num2 = reader.ReadInt32();
						obj.remainTimes = num2;
						break;
					}
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetWorshipInfo created = new Com.Cyvenex.H1.Communication.SCGetWorshipInfo();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						System.Collections.Generic.List<Com.Cyvenex.H1.Communication.UnionReward> items = obj.rewards;
						if (items == null) {
							items = new System.Collections.Generic.List<Com.Cyvenex.H1.Communication.UnionReward>();
						}
						int field = reader.FieldNumber;
						do {
							System.Collections.Generic.List<Com.Cyvenex.H1.Communication.UnionReward> list = items;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							Com.Cyvenex.H1.Communication.UnionReward unionReward = Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((Com.Cyvenex.H1.Communication.UnionReward)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(unionReward);
						} while (reader.TryReadFieldHeader(field));
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGetWorshipInfo created = new Com.Cyvenex.H1.Communication.SCGetWorshipInfo();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGetWorshipInfo created = new Com.Cyvenex.H1.Communication.SCGetWorshipInfo();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Writes an SCGoodsCompound. Its single int flag follows the same zero-omission rule, so a
		/// flag of 0 sends an empty message.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGoodsCompound obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGoodsCompound)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGoodsCompound), ((object)obj).GetType());
			}
			// A flag of 1 is written as the two bytes 0x08 0x01. A flag of 0 leaves the message
			// empty unless extension data is stored.
			int num = obj.flag;
			if (num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an SCGoodsCompound. An empty payload leaves flag at whatever value the constructor
		/// set, which matches the writer skipping 0.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCGoodsCompound Read(Com.Cyvenex.H1.Communication.SCGoodsCompound obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGoodsCompound created = new Com.Cyvenex.H1.Communication.SCGoodsCompound();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int num2 = reader.ReadInt32();
						obj.flag = num2;
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCGoodsCompound created = new Com.Cyvenex.H1.Communication.SCGoodsCompound();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCGoodsCompound created = new Com.Cyvenex.H1.Communication.SCGoodsCompound();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// SCInitArena has no known fields, so only its extension data is written. An instance
		/// without extensions encodes to zero bytes.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCInitArena obj, ProtoBuf.ProtoWriter writer) {
			// This is the same exact-type check as the other writers. With no known fields, the
			// check and the extension append are the whole encoding.
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCInitArena)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCInitArena), ((object)obj).GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Writes an InstPlayerMailAccessory in field order 1 to 9. Each member is skipped when it
		/// is 0, null or empty, so an accessory with every member at its default and no extensions
		/// encodes to zero bytes.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.InstPlayerMailAccessory obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.InstPlayerMailAccessory)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.InstPlayerMailAccessory), ((object)obj).GetType());
			}
			// Fields 1 and 2 use WriteInt64, so values past the 32-bit range, such as 5000000000,
			// pass through intact. The paired reader must use ReadInt64 for both.
			long v0 = obj.PMAId;
			if (v0 != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(v0, writer);
			}
			long v1 = obj.PMId;
			if (v1 != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(v1, writer);
			}
			int v2 = obj.ClassId;
			if (v2 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v2, writer);
			}
			int v3 = obj.ObjId;
			if (v3 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v3, writer);
			}
			int v4 = obj.PropId;
			if (v4 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v4, writer);
			}
			int v5 = obj.ValNum;
			if (v5 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v5, writer);
			}
			// ValType on field 7 follows the null-or-empty omission rule, with tag byte 0x3A. Both
			// null and "" produce no bytes at all.
			string v6 = obj.ValType;
			if (v6 != null && !(v6 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v6, writer);
			}
			int v7 = obj.IsShow;
			if (v7 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v7, writer);
			}
			// Version is field 9 with tag byte 0x4A. Any field number up to 15 fits in a one-byte
			// header, so every header in this writer is a single byte.
			string v8 = obj.Version;
			if (v8 != null && !(v8 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v8, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Writes an InstPlayerHero as fields 1 to 6: five 32-bit varints, then LastUpStarTime as a
		/// 64-bit varint. Each is omitted when 0.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.InstPlayerHero obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.InstPlayerHero)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.InstPlayerHero), ((object)obj).GetType());
			}
			int v0 = obj.HeroId;
			if (v0 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v0, writer);
			}
			int v1 = obj.LevelExp;
			if (v1 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v1, writer);
			}
			int v2 = obj.QuailtyId;
			if (v2 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v2, writer);
			}
			int v3 = obj.StarId;
			if (v3 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v3, writer);
			}
			int v4 = obj.SoulStone;
			if (v4 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v4, writer);
			}
			// LastUpStarTime is the only 64-bit member of the hero. It is written with WriteInt64,
			// so the matching reader must decode it with ReadInt64 to keep values past the int
			// range.
			long v5 = obj.LastUpStarTime;
			if (v5 != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(v5, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Writes an InstHeroSkill as four optional 32-bit varints on fields 1 to 4. A skill with
		/// all four at 0 and no extensions encodes to zero bytes.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.InstHeroSkill obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.InstHeroSkill)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.InstHeroSkill), ((object)obj).GetType());
			}
			int v0 = obj.HeroId;
			if (v0 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v0, writer);
			}
			int v1 = obj.SkillId;
			if (v1 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v1, writer);
			}
			int v2 = obj.SkillLevel;
			if (v2 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v2, writer);
			}
			int v3 = obj.SkillState;
			if (v3 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v3, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// PlayerInfoItem has no known fields in this serializer. Everything it carries lives in
		/// its extension data, which is written back unchanged.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.PlayerInfoItem obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.PlayerInfoItem)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.PlayerInfoItem), ((object)obj).GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// As with PlayerInfoItem, only extension data is written. A UnionReward passes through a
		/// read and a write with its fields kept as raw bytes, never parsed.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.UnionReward obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.UnionReward)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.UnionReward), ((object)obj).GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// This writer likewise emits only extension data. It re-sends every field the reader
		/// stored for the report item, in the order they were read.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.ArenaReportItem obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.ArenaReportItem)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.ArenaReportItem), ((object)obj).GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Writes an InstPlayerExtendsProp: PropType and PropNumber as int varints on fields 1 and
		/// 2, PropValue as a string on field 3, and BcId on field 4, each omitted at its default.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.InstPlayerExtendsProp obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.InstPlayerExtendsProp)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.InstPlayerExtendsProp), ((object)obj).GetType());
			}
			int v0 = obj.PropType;
			if (v0 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v0, writer);
			}
			int v1 = obj.PropNumber;
			if (v1 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v1, writer);
			}
			string v2 = obj.PropValue;
			if (v2 != null && !(v2 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v2, writer);
			}
			int v3 = obj.BcId;
			if (v3 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v3, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Writes one ConfigGameResourceUpdate entry: four int fields, then three strings on fields
		/// 5 to 7. The SCGameVersion writer calls it once for each resDownloadUrl entry.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate), ((object)obj).GetType());
			}
			int v0 = obj.DRUId;
			if (v0 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v0, writer);
			}
			int v1 = obj.ChannelId;
			if (v1 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v1, writer);
			}
			int v2 = obj.PlatformId;
			if (v2 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v2, writer);
			}
			int v3 = obj.GVId;
			if (v3 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(v3, writer);
			}
			string v4 = obj.UpdateUrl;
			if (v4 != null && !(v4 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v4, writer);
			}
			string v5 = obj.TargetUrl;
			if (v5 != null && !(v5 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v5, writer);
			}
			string v6 = obj.Version;
			if (v6 != null && !(v6 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v6, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Writes an SCGameVersion with fields in number order 1 to 7. The resDownloadUrl records
		/// sit between unzipPwd and appUrl, and extension data comes last.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.SCGameVersion obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(Com.Cyvenex.H1.Communication.SCGameVersion)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.SCGameVersion), ((object)obj).GetType());
			}
			string v0 = obj.currentVer;
			if (v0 != null && !(v0 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v0, writer);
			}
			string v1 = obj.downloadData;
			if (v1 != null && !(v1 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v1, writer);
			}
			string v2 = obj.sqliteUrl;
			if (v2 != null && !(v2 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v2, writer);
			}
			string v3 = obj.unzipPwd;
			if (v3 != null && !(v3 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v3, writer);
			}
			System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate> v4 = obj.resDownloadUrl;
			if (v4 != null) {
				// This foreach uses the same struct enumerator and dispose-in-finally as the
				// explicit loops above. The list must not be changed during the walk, or MoveNext
				// throws.
				foreach (Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate item in v4) {
					// Field 5 as a length-delimited message gives the tag byte 0x2A, followed by
					// the length and the entry's own fields.
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
					Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			string v5 = obj.appUrl;
			if (v5 != null && !(v5 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v5, writer);
			}
			string v6 = obj.resXmlUrl;
			if (v6 != null && !(v6 == "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(v6, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads an InstPlayerMailAccessory field by field. Int members are overwritten directly
		/// and strings only when non-null, so a field repeated on the wire keeps its last value.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.InstPlayerMailAccessory Read(Com.Cyvenex.H1.Communication.InstPlayerMailAccessory obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Fields 1 and 2 are read with ReadInt64 to match the writer. A 32-bit
						// read could not hold values past the int range.
						obj.PMAId = reader.ReadInt64();
						break;
					}
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.PMId = reader.ReadInt64();
						break;
					}
					case 3: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.ClassId = reader.ReadInt32();
						break;
					}
					case 4: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.ObjId = reader.ReadInt32();
						break;
					}
					case 5: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.PropId = reader.ReadInt32();
						break;
					}
					case 6: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.ValNum = reader.ReadInt32();
						break;
					}
					case 7: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.ValType = text;
						}
						break;
					}
					case 8: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.IsShow = reader.ReadInt32();
						break;
					}
					case 9: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.Version = text;
						}
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			// An empty accessory record, which the writer produces when every member is 0 or
			// empty, still yields an instance here.
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.InstPlayerMailAccessory created = new Com.Cyvenex.H1.Communication.InstPlayerMailAccessory();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Reads an InstPlayerHero. Field 6 is read at 64 bits and the other five at 32 bits,
		/// matching the writer, and unknown fields go to the extension store.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.InstPlayerHero Read(Com.Cyvenex.H1.Communication.InstPlayerHero obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerHero created = new Com.Cyvenex.H1.Communication.InstPlayerHero();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.HeroId = reader.ReadInt32();
						break;
					}
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerHero created = new Com.Cyvenex.H1.Communication.InstPlayerHero();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.LevelExp = reader.ReadInt32();
						break;
					}
					case 3: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerHero created = new Com.Cyvenex.H1.Communication.InstPlayerHero();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.QuailtyId = reader.ReadInt32();
						break;
					}
					case 4: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerHero created = new Com.Cyvenex.H1.Communication.InstPlayerHero();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.StarId = reader.ReadInt32();
						break;
					}
					case 5: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerHero created = new Com.Cyvenex.H1.Communication.InstPlayerHero();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.SoulStone = reader.ReadInt32();
						break;
					}
					case 6: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerHero created = new Com.Cyvenex.H1.Communication.InstPlayerHero();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.LastUpStarTime = reader.ReadInt64();
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerHero created = new Com.Cyvenex.H1.Communication.InstPlayerHero();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.InstPlayerHero created = new Com.Cyvenex.H1.Communication.InstPlayerHero();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Reads an InstHeroSkill's four int fields. A record from an SCGetMailAccessory list
		/// arrives here with a null obj and is created on its first field.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.InstHeroSkill Read(Com.Cyvenex.H1.Communication.InstHeroSkill obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstHeroSkill created = new Com.Cyvenex.H1.Communication.InstHeroSkill();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.HeroId = reader.ReadInt32();
						break;
					}
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstHeroSkill created = new Com.Cyvenex.H1.Communication.InstHeroSkill();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.SkillId = reader.ReadInt32();
						break;
					}
					case 3: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstHeroSkill created = new Com.Cyvenex.H1.Communication.InstHeroSkill();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.SkillLevel = reader.ReadInt32();
						break;
					}
					case 4: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstHeroSkill created = new Com.Cyvenex.H1.Communication.InstHeroSkill();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.SkillState = reader.ReadInt32();
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstHeroSkill created = new Com.Cyvenex.H1.Communication.InstHeroSkill();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.InstHeroSkill created = new Com.Cyvenex.H1.Communication.InstHeroSkill();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// The switch has only a default branch, so every field of a PlayerInfoItem is stored as
		/// extension data for the writer to re-send as it was read.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.PlayerInfoItem Read(Com.Cyvenex.H1.Communication.PlayerInfoItem obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlayerInfoItem created = new Com.Cyvenex.H1.Communication.PlayerInfoItem();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.PlayerInfoItem created = new Com.Cyvenex.H1.Communication.PlayerInfoItem();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Uses the same extension-only reading as PlayerInfoItem. An empty record still yields a
		/// new UnionReward instance, not null.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.UnionReward Read(Com.Cyvenex.H1.Communication.UnionReward obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.UnionReward created = new Com.Cyvenex.H1.Communication.UnionReward();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.UnionReward created = new Com.Cyvenex.H1.Communication.UnionReward();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// This is an extension-only reader. A report item with three fields on the wire keeps all
		/// three, appended in order, in its extension store.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.ArenaReportItem Read(Com.Cyvenex.H1.Communication.ArenaReportItem obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.ArenaReportItem created = new Com.Cyvenex.H1.Communication.ArenaReportItem();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.ArenaReportItem created = new Com.Cyvenex.H1.Communication.ArenaReportItem();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Reads an InstPlayerExtendsProp. When the SCGetLevReward reader passes in an existing
		/// instance, fields missing from the wire keep their old values and fields present
		/// overwrite them.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.InstPlayerExtendsProp Read(Com.Cyvenex.H1.Communication.InstPlayerExtendsProp obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerExtendsProp created = new Com.Cyvenex.H1.Communication.InstPlayerExtendsProp();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.PropType = reader.ReadInt32();
						break;
					}
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerExtendsProp created = new Com.Cyvenex.H1.Communication.InstPlayerExtendsProp();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.PropNumber = reader.ReadInt32();
						break;
					}
					case 3: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerExtendsProp created = new Com.Cyvenex.H1.Communication.InstPlayerExtendsProp();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.PropValue = text;
						}
						break;
					}
					case 4: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerExtendsProp created = new Com.Cyvenex.H1.Communication.InstPlayerExtendsProp();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.BcId = reader.ReadInt32();
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.InstPlayerExtendsProp created = new Com.Cyvenex.H1.Communication.InstPlayerExtendsProp();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.InstPlayerExtendsProp created = new Com.Cyvenex.H1.Communication.InstPlayerExtendsProp();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Reads one resource entry. The SCGameVersion reader calls it with a null obj for each
		/// field-5 record, so every entry starts as a new instance.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate Read(Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate created = new Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.DRUId = reader.ReadInt32();
						break;
					}
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate created = new Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.ChannelId = reader.ReadInt32();
						break;
					}
					case 3: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate created = new Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.PlatformId = reader.ReadInt32();
						break;
					}
					case 4: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate created = new Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.GVId = reader.ReadInt32();
						break;
					}
					case 5: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate created = new Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.UpdateUrl = text;
						}
						break;
					}
					case 6: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate created = new Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.TargetUrl = text;
						}
						break;
					}
					case 7: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate created = new Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.Version = text;
						}
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate created = new Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate created = new Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// Reads a PlatformRechargeLog of fifteen fields: 64-bit ids and times, 32-bit counters,
		/// several strings, and one float on field 7. Unknown fields are kept as extension data.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.PlatformRechargeLog Read(Com.Cyvenex.H1.Communication.PlatformRechargeLog obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.LPRId = reader.ReadInt64();
						break;
					}
					case 2: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.ZoneId = reader.ReadInt32();
						break;
					}
					case 3: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.PlatformId = reader.ReadInt32();
						break;
					}
					case 4: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.OrderId = text;
						}
						break;
					}
					case 5: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// PId on field 5 is 64-bit, while ZoneId and PlatformId before it are
						// 32-bit. Each case must keep its own read width to match the sender.
						obj.PId = reader.ReadInt64();
						break;
					}
					case 6: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.RTId = reader.ReadInt32();
						break;
					}
					case 7: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// CostMoney is read with ReadSingle as a 32-bit float, not as a varint. A
						// sender must use a fixed-width wire type for field 7, or the read fails.
						obj.CostMoney = reader.ReadSingle();
						break;
					}
					case 8: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.GetRubyNum = reader.ReadInt32();
						break;
					}
					case 9: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.GiveRubyNum = reader.ReadInt32();
						break;
					}
					case 10: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.RechargeState = text;
						}
						break;
					}
					case 11: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Fields 11 and 12 are both 64-bit varints. If neither appears on the
						// wire, both keep the values the constructor set.
						obj.RechargeTime = reader.ReadInt64();
						break;
					}
					case 12: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.RechargeEndTime = reader.ReadInt64();
						break;
					}
					case 13: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.PlatformOrderId = text;
						}
						break;
					}
					case 14: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.PayWay = text;
						}
						break;
					}
					case 15: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						string text = reader.ReadString();
						if (text != null) {
							obj.Version = text;
						}
						break;
					}
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.PlatformRechargeLog created = new Com.Cyvenex.H1.Communication.PlatformRechargeLog();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
		/// <summary>
		/// This is an extension-only reader. Because the writer emits nothing but extension data, a
		/// bare SCInitArena round-trips as an empty message that reads back as a new instance.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.SCInitArena Read(Com.Cyvenex.H1.Communication.SCInitArena obj, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					default: {
						if ((object)obj == null) {
							Com.Cyvenex.H1.Communication.SCInitArena created = new Com.Cyvenex.H1.Communication.SCInitArena();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			// This is the path taken for an SCInitArena without extensions: no field header is
			// read, so the loop never creates obj.
			if ((object)obj == null) {
				Com.Cyvenex.H1.Communication.SCInitArena created = new Com.Cyvenex.H1.Communication.SCInitArena();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
	}
}
