using System.Linq;
using System.Xml.Linq;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs of area S: status timelines, their entities and mentions, retweets, annotations, related results.</summary>
    public class StatusTests
    {
        [Fact]
        public void MentionsWithoutIndicesAreDroppedOnlyWhereAStartIsRequired()
        {
            var entities = XElement.Parse(
                "<entities><hashtags>" +
                "<item><text>linq</text><indices><item>4</item><item>9</item></indices></item>" +
                "<item><text>loose</text></item>" +
                "</hashtags></entities>");

            var positioned = MentionBase_Accessor.ProcessMentions(entities, "hashtags", "item", true, HashTagMention.FromXElement).ToList();
            var all = MentionBase_Accessor.ProcessMentions(entities, "hashtags", "item", false, HashTagMention.FromXElement).ToList();

            Assert.Equal(new[] { "linq" }, positioned.Select(m => m.Tag));
            Assert.Equal(new[] { 4, 9 }, new[] { positioned[0].Start, positioned[0].End });
            Assert.Equal(new[] { "linq", "loose" }, all.Select(m => m.Tag));
            Assert.Equal(0, all[1].Start);
            Assert.Empty(MentionBase_Accessor.ProcessMentions(entities, "urls", "item", true, UrlMention.FromXElement));
        }
    }
}
