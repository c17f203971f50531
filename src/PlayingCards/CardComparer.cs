/*
 * Builds orderings for List.Sort from the enum positions of Suit and Face, so Clubs and Ace come
 * lowest. The two-key comparers fall back to the second key when the first ties.
 */
using System.Collections.Generic;

namespace PlayingCards {
    public static class CardComparer {
        public static IComparer<Card> SortSuitFaceAscending() {
            // Suit then face gives back new-deck index order.
            return Comparer<Card>.Create((x, y) => x.Suit != y.Suit ? x.Suit.CompareTo(y.Suit) : x.Face.CompareTo(y.Face));
        }

        public static IComparer<Card> SortFaceAscending() {
            return Comparer<Card>.Create((x, y) => x.Face.CompareTo(y.Face));
        }

        public static IComparer<Card> SortSuitDescending() {
            return Comparer<Card>.Create((x, y) => y.Suit.CompareTo(x.Suit));
        }

        public static IComparer<Card> SortFaceSuitAscending() {
            return Comparer<Card>.Create((x, y) => x.Face != y.Face ? x.Face.CompareTo(y.Face) : x.Suit.CompareTo(y.Suit));
        }
    }
}
