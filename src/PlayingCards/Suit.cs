/*
 * Suit position gives index / 13 and the comparers' suit order.
 */
namespace PlayingCards {
    public enum Suit {
        Clubs, Diamonds, Hearts, Spades
    }
}
