/*
 * Checks that Language's text properties and lists are read from the table passed to Boot, and
 * that calling Language.initialize with new JSON changes what is returned.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    public class LanguageTests : TestGame
    {
        [Fact]
        public void TextsAndListsComeFromTheTableAndFollowANewTable()
        {
            Boot(new Dictionary<string, string> { { "id12914", "Bookmarks" }, { "id1939", "Bronze" }, { "id1942", "Gold" } });

            Assert.Equal("Bookmarks", Language.Bookmarks_Dialog.Bookmarks);
            var vipTypes = Language.VIP_Purchase_Dialog.VIP_Type;
            // VIP_Type always has four entries, even though only two of its keys are supplied
            // here.
            Assert.Equal(4, vipTypes.Count);
            Assert.Equal("Bronze", (string)vipTypes[0]);
            Assert.Equal("Gold", vipTypes[3].Value);

            var bookmarks = Language.Bookmarks_Dialog;
            // A section object fetched before the reload returns the new text, and a key missing
            // from the new table gives null.
            Language.initialize("{\"id12914\": \"Lesezeichen\"}");
            Assert.Equal("Lesezeichen", bookmarks.Bookmarks);
            Assert.Null(Language.Common.Yes);
        }
    }
}
