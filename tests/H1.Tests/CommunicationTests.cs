/*
 * Checks the message serializer by writing objects into a memory stream and reading them back with
 * one shared serializer. The tests cover scalar fields, repeated and nested messages surviving a
 * round trip, and refusal of a type the serializer has no entry for. They also check that
 * default-valued fields produce no bytes, and that a field the message does not know is kept when
 * raw bytes are read and written out again.
 */
using System;
using System.IO;
using Com.Cyvenex.H1.Communication;
using Xunit;

namespace H1.Tests
{
    public class CommunicationTests
    {
        /// <summary>
        /// One serializer instance serves every test in the class.
        /// </summary>
        static readonly CommunicationSerializer Model = new CommunicationSerializer();

        /// <summary>
        /// Writes into a fresh stream, rewinds it and reads it back as T. Without resetting
        /// Position, the read would start after the written bytes instead of at their start.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            var stream = new MemoryStream();
            Model.Serialize(stream, value);
            stream.Position = 0;
            return (T)Model.Deserialize(stream, null, typeof(T));
        }

        [Fact]
        public void MessagesRoundTripThroughTheSerializer()
        {
            // RegisterTime is larger than the int range, so this also checks that a 64-bit field
            // keeps its full value.
            var account = RoundTrip(new PlatformAccount { AccountId = 7, UserName = "ann", Password = "pw", CSId = 3, RegisterTime = 1234567890123L });
            Assert.Equal(7, account.AccountId);
            Assert.Equal("ann", account.UserName);
            Assert.Equal("pw", account.Password);
            Assert.Equal(3, account.CSId);
            Assert.Equal(1234567890123L, account.RegisterTime);

            // Two mailboxes and one accessory check that repeated fields keep their element
            // counts, even when the elements are freshly constructed.
            var mail = new SCGetMail();
            mail.mailBoxs.Add(new InstPlayerMailbox());
            mail.mailBoxs.Add(new InstPlayerMailbox());
            mail.accessorys.Add(new InstPlayerMailAccessory());
            var mailBack = RoundTrip(mail);
            Assert.Equal(2, mailBack.mailBoxs.Count);
            Assert.Single(mailBack.accessorys);

            var reward = RoundTrip(new SCGetLevReward { extProp = new InstPlayerExtendsProp(), LevGiftStr = "1,2" });
            Assert.NotNull(reward.extProp);
            Assert.Equal("1,2", reward.LevGiftStr);

            // A message with nothing set must still decode to an object rather than null.
            Assert.NotNull(RoundTrip(new SCInitArena()));

            var version = new SCGameVersion { currentVer = "1.0.2", sqliteUrl = "http://localhost/db.zip" };
            version.resDownloadUrl.Add(new ConfigGameResourceUpdate { DRUId = 4, UpdateUrl = "u" });
            var versionBack = RoundTrip(version);
            Assert.Equal("1.0.2", versionBack.currentVer);
            Assert.Equal(4, versionBack.resDownloadUrl[0].DRUId);
            Assert.Equal("u", versionBack.resDownloadUrl[0].UpdateUrl);
        }

        [Fact]
        public void ATypeOutsideTheTableIsRefused()
        {
            // Version is a framework type with no entry in the serializer's table. ThrowsAny
            // accepts InvalidOperationException or any subclass of it.
            Assert.ThrowsAny<InvalidOperationException>(() => Model.Serialize(new MemoryStream(), new Version(1, 0)));
        }

        [Fact]
        public void DefaultFieldsAreNotWritten()
        {
            var stream = new MemoryStream();
            // Zero and empty-string values count as defaults and are left out entirely, so the
            // stream stays at length 0.
            Model.Serialize(stream, new PlatformAccount { AccountId = 0, UserName = "", CSId = 0 });
            Assert.Equal(0, stream.Length);
            stream = new MemoryStream();
            Model.Serialize(stream, new PlatformRechargeLog { CostMoney = 6.5f });
            // Only the one non-default field is written, and the whole output is compared byte for
            // byte.
            Assert.Equal(new byte[] { 0x3D, 0, 0, 0xD0, 0x40 }, stream.ToArray());
        }

        [Fact]
        public void UnknownFieldsSurviveARoundTrip()
        {
            // field 1 (serverTime) and an unknown field 9 holding 150
            var wire = new byte[] { 0x08, 0x05, 0x48, 0x96, 0x01 };
            var time = (SCGetServerTime)Model.Deserialize(new MemoryStream(wire), null, typeof(SCGetServerTime));
            Assert.Equal(5L, time.serverTime);
            var again = new MemoryStream();
            Model.Serialize(again, time);
            // The bytes come out identical, so the unknown field was stored on the decoded object
            // and written back after field 1.
            Assert.Equal(wire, again.ToArray());
        }
    }
}
