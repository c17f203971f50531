using System;

namespace PlayingCards {
    public class Card {
        // Thirteen faces of each suit in turn: index / 13 is the suit, index % 13 the face.
        public Card(int index) {
            Suit = (Suit)(index / 13);
            Face = (Face)(index % 13);
        }

        public Suit Suit { get; }

        public Face Face { get; }

        // An ace counts 11 and a picture card 10; the others count their number.
        public int Value {
            get { return Face == Face.Ace ? 11 : Math.Min((int)Face + 1, 10); }
        }

        public override string ToString() {
            return string.Format("{0} of {1}", Face, Suit);
        }
    }
}
