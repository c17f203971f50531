using System;
using System.Collections.Generic;

namespace PlayingCards {
    public class Deck : List<Card> {
        private static readonly Random random = new Random();

        public Deck() {
            for (int i = 0; i < 52; i++)
                Add(new Card(i));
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
