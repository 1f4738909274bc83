/*
 * Checks that each enum shadow's static members equal the library's own enum values, and that a
 * shadow attached to one value exposes its underlying integer as a readable, writable value__
 * field.
 */
using LinqToTwitter;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Job: read the library's enum values through their shadows.</summary>
    public class EnumShadowTests
    {
        [Fact]
        public void ShadowsReadTheLibraryEnumValues()
        {
            Assert.Equal(AccountType.Totals, AccountType_Accessor.Totals);
            Assert.Equal(StatusType.RetweetsOfMe, StatusType_Accessor.RetweetsOfMe);
            Assert.Equal(ListType.IsSubscribed, ListType_Accessor.IsSubscribed);
            Assert.Equal(StreamingType.Sample, StreamingType_Accessor.Sample);
            Assert.Equal(LitJson.JsonType.Boolean, LitJson.JsonType_Accessor.Boolean);
            Assert.Equal(2, (int)TwitterErrorStatus_Accessor.RequestProcessingException);

            // Writing value__ on the shadow and reading it back returns the new integer.
            var shadow = StreamingType_Accessor.AttachShadow(StreamingType.Links);
            Assert.Equal((int)StreamingType.Links, shadow.value__);
            shadow.value__ = (int)StreamingType.Retweet;
            Assert.Equal((int)StreamingType.Retweet, shadow.value__);
        }
    }
}
