/*
 * Checks print order, shuffling, a partial sort and each comparer. The tests compare card names
 * because Card defines no equality of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PlayingCards.Tests {
    public class DeckTests {
        private static string[] Names(IEnumerable<Card> cards) {
            return cards.Select(c => c.ToString()).ToArray();
        }

        [Fact]
        public void NewDeckPrintsInIndexOrder() {
            string[] expected = Enumerable.Range(0, 52).Select(i => new Card(i).ToString()).ToArray();
            Assert.Equal(expected, new Deck().ToString().Split(Environment.NewLine));
        }

        [Fact]
        public void ShuffleKeepsTheCardsInAnotherOrder() {
            Deck deck = new Deck();
            deck.Shuffle();
            Assert.NotEqual(Names(new Deck()), Names(deck));
            // Sorting both lists of names shows the shuffle kept the same 52 cards.
            Assert.Equal(Names(new Deck()).OrderBy(n => n), Names(deck).OrderBy(n => n));
        }

        [Fact]
        public void RangeSortKeepsTheFirstFiveCards() {
            Deck deck = new Deck();
            deck.Shuffle();
            // Only the cards after the first five are sorted, by suit then face.
            string[] expected = Names(deck.Take(5).Concat(deck.Skip(5).OrderBy(c => c.Suit).ThenBy(c => c.Face)));
            deck.Sort(5, deck.Count - 5, CardComparer.SortSuitFaceAscending());
            Assert.Equal(expected, Names(deck));
        }

        [Fact]
        public void ComparersOrderTheDeck() {
            Deck deck = new Deck();
            deck.Shuffle();
            deck.Sort(CardComparer.SortFaceAscending());
            // There are four cards per face, so place i holds face i / 4, and places 0 to 3 are
            // aces.
            Assert.Equal(Enumerable.Range(0, 52).Select(i => (Face)(i / 4)), deck.Select(c => c.Face));
            deck.Sort(CardComparer.SortSuitDescending());
            // Descending suit order puts the 13 Spades first, so place i holds suit 3 - i / 13.
            Assert.Equal(Enumerable.Range(0, 52).Select(i => (Suit)(3 - i / 13)), deck.Select(c => c.Suit));
            deck.Sort(CardComparer.SortFaceSuitAscending());
            // Place i holds suit i % 4 with face i / 4; place 5 is index 1 * 13 + 1, the Two of
            // Diamonds.
            Assert.Equal(Enumerable.Range(0, 52).Select(i => new Card(i % 4 * 13 + i / 4).ToString()), Names(deck));
            deck.Reverse();
            // Reversing brings the highest face and suit to the front.
            Assert.Equal("King of Spades", deck[0].ToString());
            deck.Sort(CardComparer.SortSuitFaceAscending());
            Assert.Equal(Names(new Deck()), Names(deck));
        }
    }
}
