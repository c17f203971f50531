/*
 * Face position gives index % 13 and the value, position plus one.
 */
namespace PlayingCards {
    public enum Face {
        Ace, Two, Three, Four, Five, Six, Seven, Eight, Nine, Ten, Jack, Queen, King
    }
}
