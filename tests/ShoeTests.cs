/*
 * Checks an eight-deck shoe: after a shuffle it holds 52 names eight times each, and the cut-card
 * enumerator stops at three quarters.
 */
using System;
using System.Collections;
using System.Linq;
using Xunit;

namespace PlayingCards.Tests {
    public class ShoeTests {
        [Fact]
        public void ShuffledShoeHoldsEachCardEightTimes() {
            Shoe shoe = new Shoe(8);
            shoe.Shuffle();
            string[] lines = shoe.ToString().Split(Environment.NewLine);
            // Eight decks of 52 cards make 416.
            Assert.Equal(416, lines.Length);
            Assert.Equal(52, lines.Distinct().Count());
            Assert.All(lines.GroupBy(l => l), g => Assert.Equal(8, g.Count()));
        }

        [Theory]
        [InlineData(true, 312)]
        [InlineData(false, 416)]
        public void EnumeratorStopsAtTheCutCard(bool cutCard, int count) {
            Shoe shoe = new Shoe(8);
            shoe.Shuffle();
            // With the cut card, 416 * 3 / 4 = 312 cards are yielded.
            IEnumerator enumerator = shoe.GetEnumerator(cutCard);
            int iteration = 0;
            while (enumerator.MoveNext()) {
                // Same checks identity, so each yielded card is the shoe's own object at that
                // place.
                Assert.Same(shoe[iteration], enumerator.Current);
                iteration = iteration + 1;
            }
            Assert.Equal(count, iteration);
        }
    }
}
