using System.Collections.Generic;

namespace PlayingCards {
    public class Shoe : Deck {
        public Shoe(int decks) : base(decks) {
        }

        // With cutCard the cards end at the cut card, after three quarters of the shoe.
        public IEnumerator<Card> GetEnumerator(bool cutCard) {
            int end = cutCard ? Count * 3 / 4 : Count;
            for (int i = 0; i < end; i++)
                yield return this[i];
        }
    }
}
