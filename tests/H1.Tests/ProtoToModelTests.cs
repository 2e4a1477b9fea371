/*
 * Checks that ProtoToModel turns lists of wire messages into lists of models, keeping their order
 * and copying their fields. The first test converts messages built in memory. The second
 * serializes an SCGetMail holding nested mailbox and accessory lists through
 * CommunicationSerializer, reads it back, and then converts both lists.
 */
using System.Collections.Generic;
using System.IO;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Xunit;

namespace H1.Tests
{
    public class ProtoToModelTests
    {
        [Fact]
        public void AListOfMessagesBecomesModelsInOrder()
        {
            var heros = new List<InstPlayerHero>
            {
                new InstPlayerHero { HeroId = 3, StarId = 1, LastUpStarTime = 1000L },
                new InstPlayerHero { HeroId = 9, SoulStone = 12 },
            };
            var models = ProtoToModel.toInstPlayerHeros(heros);
            // ConvertAll projects HeroId, so the assertion checks count and order together: 3 then
            // 9, as the input held them.
            Assert.Equal(new[] { 3, 9 }, models.ConvertAll(h => h.HeroId));
            Assert.Equal(1000L, models[0].LastUpStarTime);
            Assert.Equal(12, models[1].SoulStone);
        }

        [Fact]
        public void NestedMessagesSurviveTheSerializerAndConvert()
        {
            var mail = new SCGetMail();
            mail.mailBoxs.Add(new InstPlayerMailbox { PMId = 41 });
            mail.mailBoxs.Add(new InstPlayerMailbox { PMId = 42 });
            mail.accessorys.Add(new InstPlayerMailAccessory { PMAId = 5, PMId = 42, ValNum = 100, ValType = "gold" });
            var model = new CommunicationSerializer();
            var stream = new MemoryStream();
            model.Serialize(stream, mail);
            // Serialize leaves the stream position at its end, so without rewinding, Deserialize
            // would find no bytes to read.
            stream.Position = 0;
            var back = (SCGetMail)model.Deserialize(stream, null, typeof(SCGetMail));

            var boxes = ProtoToModel.toInstPlayerMailboxs(back.mailBoxs);
            Assert.Equal(new[] { 41L, 42L }, boxes.ConvertAll(b => b.PMId));
            var annex = ProtoToModel.toInstPlayerMailAccessorys(back.accessorys)[0];
            // The accessory model's PMId is nullable, hence .Value; 42 ties the accessory to the
            // second mailbox.
            Assert.Equal(42L, annex.PMId.Value);
            Assert.Equal(100, annex.ValNum);
            Assert.Equal("gold", annex.ValType);
        }
    }
}
