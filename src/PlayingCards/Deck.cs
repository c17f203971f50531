using System;
using System.Collections.Generic;

namespace PlayingCards {
    public class Deck : List<Card> {
        private static readonly Random random = new Random();

        public Deck() : this(1) {
        }

        // A shoe holds several decks of cards in index order, one after another.
        protected Deck(int decks) {
            for (int i = 0; i < decks * 52; i++)
                Add(new Card(i % 52));
        }

        // Fisher-Yates: each place from the end swaps with a random place at or before it.
        public void Shuffle() {
            for (int i = Count - 1; i > 0; i--) {
                int j = random.Next(i + 1);
                (this[i], this[j]) = (this[j], this[i]);
            }
        }

        public override string ToString() {
            return string.Join(Environment.NewLine, this);
        }
    }
}
