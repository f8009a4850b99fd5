/*
 * Checks the example's XML content files by turning them into their data types with the content
 * pipeline's IntermediateSerializer and comparing the resulting field values. Each test calls Load
 * to parse a file into an XDocument, may edit that document in memory, then passes it to Read. The
 * success tests assert values read from the unchanged files. The failure tests remove an element
 * or swap in a bad value first and expect an InvalidContentException whose message names the
 * problem. Edits stay in the in-memory document, so the files on disk are the same for every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AwardmentDataTypes;
using DLCDataTypes;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using Microsoft.Xna.Framework.Graphics;
using ParticleDataTypes;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Reads the example's content files as the pipeline's XmlImporter does.
    /// </summary>
    public class ContentTests
    {
        /// <summary>
        /// The path is built from the test output directory, so the Content folder must be copied
        /// next to the test assembly for any test to find its file.
        /// </summary>
        static XDocument Load(string name)
        {
            return XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Content", name + ".xml"));
        }

        /// <summary>
        /// Reading from the XDocument, not the file path, lets tests change the XML before it is
        /// read.
        /// </summary>
        static T Read<T>(XDocument document)
        {
            // The second argument is the reference relocation path; passing null gives none.
            return IntermediateSerializer.Deserialize<T>(document.CreateReader(), null);
        }

        [Fact]
        public void AwardmentReadsItsStateByName()
        {
            AwardmentData awardment = Read<AwardmentData>(Load("Awardment"));
            Assert.Equal("FirstSteps", awardment.Name);
            Assert.Equal("Awardments/FirstSteps", awardment.TextureName);
            Assert.Equal(AwardmentState.Locked, awardment.InitialState);
        }

        [Fact]
        public void DLCPackLeavesIsBossDLCFalse()
        {
            DLCPackData pack = Read<DLCPackData>(Load("DLCPack"));
            Assert.Equal(240, pack.Cost);
            Assert.Equal("BuyFrozenPeaks", pack.PurchaseEvent);
            Assert.False(pack.IsBossDLC);
        }

        [Fact]
        public void CampaignReadsAllThreeFields()
        {
            CampaignMetaData campaign = Read<CampaignMetaData>(Load("Campaign"));
            Assert.Equal("FrozenPeaksCampaign", campaign.Name);
            Assert.Equal("Climb to the summit.", campaign.Description);
            Assert.Equal("Campaigns/FrozenPeaks", campaign.IconName);
        }

        [Fact]
        public void NPCReadsAnimationsAndConversations()
        {
            NPCData npc = Read<NPCData>(Load("NPC"));
            // Single() fails the test unless the list holds exactly one entry.
            Assert.Equal(new[] { "talk0", "talk1" }, npc.ConversationAnimationDataList.Single().FrameNames);
            Assert.Equal(0.25f, npc.AnimationDataList.Single().FrameTime);
            // Fixed indexes make the test depend on the file listing the intro conversation before
            // the farewell one.
            ConversationData intro = npc.ConversationList[0], farewell = npc.ConversationList[1];
            Assert.Equal("Care to see my wares?", intro.DialogList[1].Text);
            Assert.False(intro.CanBeCancelled);
            Assert.Equal(ConversationActionEnum.OpenStore, intro.OnAccept);
            Assert.Equal("Player", farewell.DialogList[1].Speaker);
            Assert.True(farewell.CanBeCancelled);
            Assert.Equal(ConversationActionEnum.None, farewell.OnAccept);
            Assert.Equal(ConversationActionEnum.None, farewell.OnComplete);
        }

        [Fact]
        public void NISScriptKeepsLinesInOrder()
        {
            NISScriptData nis = Read<NISScriptData>(Load("NISScript"));
            Assert.Equal(new[] { "FadeIn 1.0", "Say Shopkeep Intro", "FadeOut 1.0" }, nis.Script);
            Assert.True(nis.OverrideAudioPack);
            Assert.False(nis.ShowCoinDisplay);
        }

        [Fact]
        public void ParticleSettingsReadTextAndKeepDefaults()
        {
            ParticleSystemSettings settings = Read<ParticleSystemSettings>(Load("Particles"));
            Assert.Equal(new Vector2(0, 9.8f), settings.Gravity);
            Assert.Equal(Blend.SourceAlpha, settings.SourceBlend);
            Assert.Equal(AccelerationMode.EndVelocity, settings.AccelerationMode);
            Assert.Equal(360, settings.MaxDirectionAngle);
            Assert.Equal(1, settings.EndVelocity);
            Assert.Equal(1, settings.MinSize);
            Assert.Equal(1, settings.MaxSize);
            Assert.Equal(Blend.InverseSourceAlpha, settings.DestinationBlend);
            Assert.True(settings.FadeInFadeOut);
        }

        /// <summary>
        /// Each row holds a file name, the element to remove and a delegate that reads the file as
        /// its own type. The delegate lets one test method cover types that a single generic call
        /// could not.
        /// </summary>
        public static TheoryData<string, string, Action<XDocument>> FilesMissingARequiredElement = new()
        {
            { "Campaign", "IconName", document => Read<CampaignMetaData>(document) },
            { "NISScript", "OverrideAudioPack", document => Read<NISScriptData>(document) },
            { "NPC", "AnimationDataList", document => Read<NPCData>(document) },
        };

        [Theory]
        [MemberData(nameof(FilesMissingARequiredElement))]
        public void MissingRequiredElementIsRefused(string name, string element, Action<XDocument> read)
        {
            XDocument document = Load(name);
            // Single() requires the element to appear exactly once in the file, so the row cannot
            // name a repeated element.
            document.Descendants(element).Single().Remove();
            InvalidContentException error = Assert.Throws<InvalidContentException>(() => read(document));
            // The element name is matched with backticks around it, so the message must quote it
            // that way.
            Assert.Contains($"`{element}`", error.Message);
        }

        [Fact]
        public void UnknownActionNameIsRefused()
        {
            XDocument document = Load("NPC");
            // The replacement must not be a member of ConversationActionEnum, so reading fails on
            // the enum value rather than on the document's structure.
            document.Descendants("OnAccept").Single().Value = "OpenShop";
            InvalidContentException error = Assert.Throws<InvalidContentException>(() => Read<NPCData>(document));
            Assert.Contains("OpenShop", error.Message);
        }
    }
}
