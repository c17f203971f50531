/*
 * Runs a console walkthrough of the PlayingCards types: it builds each of 52 cards by index, then
 * creates, shuffles, sorts, reverses and enumerates a Deck, and finally enumerates a shuffled
 * Shoe. Each stage prints a heading, waits for a keypress through ClickToProceed, then prints the
 * result. One Deck variable carries state across the shuffle, sort and reverse stages, so each
 * step works on the previous step's order until a fresh deck replaces it.
 */
using System;
using System.Collections;

namespace PlayingCardsConsoleTest {
    class Program {
        static void Main(string[] args) {

            // ClickToProceed is an instance method, so static Main needs this instance to call it.
            Program myProgram = new Program();

            Console.WriteLine("Program beginning...");

            // Instantiate 52 card objects
            Console.WriteLine("Create 52 cards...");

            PlayingCards.Card mCard;
            // Indexes 0 through 51 inclusive give 52 constructor calls.
            for (int i = 0; i <= 51; i++) {
                mCard = new PlayingCards.Card(i);
                Console.WriteLine("{0}: {1} has a value of {2}.", mCard.GetType(), mCard, mCard.Value);
            }

            // Instantiate and test Deck class
            Console.WriteLine("\nCreate new deck...");
            myProgram.ClickToProceed();
            PlayingCards.Deck mDeck = new PlayingCards.Deck();
            Console.WriteLine(mDeck.ToString());

            // Shuffle
            Console.WriteLine("\nShuffle existing deck...");
            mDeck.Shuffle();
            myProgram.ClickToProceed();
            Console.WriteLine(mDeck.ToString());

            // Sort - using Sort(int index, int count, IComparer<Card> comparer) where comparer = CardComparer.SortSuitFaceAscending()
            Console.WriteLine("\nSort existing deck using SortSuitFaceAscending() method starting at the 5th card.");
            // Index 5 is zero-based, so positions 0 to 4 keep their shuffled order and only the
            // rest is sorted; with 52 cards the count is 47, ending at the last card.
            mDeck.Sort(5, (mDeck.Count - 5), PlayingCards.CardComparer.SortSuitFaceAscending());
            myProgram.ClickToProceed();
            Console.WriteLine(mDeck.ToString());

            // Sort - using Sort(IComparer<Card> comparer) where comparer = CardComparer.SortFaceAscending()
            Console.WriteLine("\nSort existing deck using SortFaceAscending method.");
            mDeck.Sort(PlayingCards.CardComparer.SortFaceAscending());
            myProgram.ClickToProceed();
            Console.WriteLine(mDeck.ToString());

            // Sort - using IComparer<Card> SortSuitDescending() method
            Console.WriteLine("\nSort existing deck using SortSuitDescending method.");
            mDeck.Sort(PlayingCards.CardComparer.SortSuitDescending());
            myProgram.ClickToProceed();
            Console.WriteLine(mDeck.ToString());

            // Sort - using IComparer<Card> SortFaceSuitAscending() method
            Console.WriteLine("\nSort existing deck using SortFaceSuitAscending method.");
            mDeck.Sort(PlayingCards.CardComparer.SortFaceSuitAscending());
            myProgram.ClickToProceed();
            Console.WriteLine(mDeck.ToString());

            // Reverse
            Console.WriteLine("\nReverse order of deck.");
            mDeck.Reverse();
            myProgram.ClickToProceed();
            Console.WriteLine(mDeck.ToString());

            // Instantiate and test Deck class
            Console.WriteLine("\nCreate new deck...");
            // The new deck replaces the sorted and reversed one, so the iteration below shows a
            // freshly built deck.
            mDeck = new PlayingCards.Deck();
            myProgram.ClickToProceed();
            Console.WriteLine(mDeck.ToString());

            // IEnumerable
            Console.WriteLine("\nIterate through deck...");
            myProgram.ClickToProceed();
            foreach (PlayingCards.Card card in mDeck)
                Console.WriteLine(string.Format("Iterating deck...{0}", card));

            // Instantiate and test Shoe class
            Console.WriteLine("\nCreate and shuffle 8 deck shoe...");
            myProgram.ClickToProceed();
            PlayingCards.Shoe mShoe = new PlayingCards.Shoe(8);
            mShoe.Shuffle();
            Console.WriteLine(mShoe);

            // IEnumerable - using GetEnumerator(bool cutCard) where cutCard = true
            Console.WriteLine("\nIterate through 75% of existing 8 deck shoe...");
            myProgram.ClickToProceed();
            // The cut-card overload returns a non-generic IEnumerator, so Current is an object and
            // string.Format prints it through its ToString.
            IEnumerator myShoeEnumerator = mShoe.GetEnumerator(true);
            int iteration = 0;
            // The loop runs until MoveNext returns false, so the final iteration count equals the
            // number of cards this enumerator yields.
            while (myShoeEnumerator.MoveNext()) {
                Console.WriteLine(string.Format("Iterating Shoe: {0}", myShoeEnumerator.Current));
                iteration = iteration + 1;
                Console.WriteLine(string.Format("Iteration: {0}", iteration));
            }

            Console.WriteLine("\nComplete!");
            myProgram.ClickToProceed();

        }

        public void ClickToProceed() {
            Console.WriteLine("Press any key to see results . . .");
            // Passing true intercepts the key so it is not echoed, and the call blocks until a key
            // is pressed.
            Console.ReadKey(true);
        }
    }
}
