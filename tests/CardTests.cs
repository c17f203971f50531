/*
 * Checks that an index maps to name and value: 27 / 13 = 2 is Hearts, 27 % 13 = 1 is Two.
 */
using Xunit;

namespace PlayingCards.Tests {
    public class CardTests {
        [Theory]
        [InlineData(0, "Ace of Clubs", 11)]
        [InlineData(27, "Two of Hearts", 2)]
        [InlineData(50, "Queen of Spades", 10)]
        public void CardByIndexHasNameAndValue(int index, string name, int value) {
            Card card = new Card(index);
            Assert.Equal(name, card.ToString());
            Assert.Equal(value, card.Value);
        }
    }
}
