/*
 * Produces random number sets for four game types, keyed "SAYI-1" onward. getNumber empties a
 * shared dictionary, then calls NumberGenerators once per key. NumberGenerators rerolls until its
 * value is not already in that dictionary, so the draws in one call are distinct, except
 * SAYI-PLUS, which skips the check. The same dictionary instance is returned every call, so its
 * contents change on the next call.
 */
using System.Collections.Generic;
using System.Windows;

namespace Numerator
{
    public class NumeratoGetNumbers
    {
        private System.Random myRandomNumber = new System.Random();

        /// <summary>
        /// NumberGenerators reads this dictionary to reject repeats, so entries added earlier in a
        /// call constrain later draws.
        /// </summary>
        Dictionary<string, int> Numaralarim = new Dictionary<string, int>();
        private int number;

        public Dictionary<string, int> getNumber(int tip)
        {
            // Without clearing, Add would throw on the repeated keys, and old values would block
            // rerolls.
            Numaralarim.Clear();

            if (tip == (int)NumberTypes.Games.SayisalLoto)
            {
                Numaralarim.Add("SAYI-1", NumberGenerators(49, 0));
                Numaralarim.Add("SAYI-2", NumberGenerators(49, 0));
                Numaralarim.Add("SAYI-3", NumberGenerators(49, 0));
                Numaralarim.Add("SAYI-4", NumberGenerators(49, 0));
                Numaralarim.Add("SAYI-5", NumberGenerators(49, 0));
                Numaralarim.Add("SAYI-6", NumberGenerators(49, 0));
            }
            if (tip == (int)NumberTypes.Games.SuperLoto)
            {
                Numaralarim.Add("SAYI-1", NumberGenerators(54, 0));
                Numaralarim.Add("SAYI-2", NumberGenerators(54, 0));
                Numaralarim.Add("SAYI-3", NumberGenerators(54, 0));
                Numaralarim.Add("SAYI-4", NumberGenerators(54, 0));
                Numaralarim.Add("SAYI-5", NumberGenerators(54, 0));
                Numaralarim.Add("SAYI-6", NumberGenerators(54, 0));
            }
            if (tip == (int)NumberTypes.Games.OnNumara)
            {
                Numaralarim.Add("SAYI-1", NumberGenerators(80, 0));
                Numaralarim.Add("SAYI-2", NumberGenerators(80, 0));
                Numaralarim.Add("SAYI-3", NumberGenerators(80, 0));
                Numaralarim.Add("SAYI-4", NumberGenerators(80, 0));
                Numaralarim.Add("SAYI-5", NumberGenerators(80, 0));
                Numaralarim.Add("SAYI-6", NumberGenerators(80, 0));
                Numaralarim.Add("SAYI-7", NumberGenerators(80, 0));
                Numaralarim.Add("SAYI-8", NumberGenerators(80, 0));
                Numaralarim.Add("SAYI-9", NumberGenerators(80, 0));
                Numaralarim.Add("SAYI-10", NumberGenerators(80, 0));
            }
            if (tip == (int)NumberTypes.Games.SansTopu)
            {
                Numaralarim.Add("SAYI-1", NumberGenerators(34, 0));
                Numaralarim.Add("SAYI-2", NumberGenerators(34, 0));
                Numaralarim.Add("SAYI-3", NumberGenerators(34, 0));
                Numaralarim.Add("SAYI-4", NumberGenerators(34, 0));
                Numaralarim.Add("SAYI-5", NumberGenerators(34, 0));
                // An ek of 1 lets this value equal one of the five above, for example 7 twice.
                Numaralarim.Add("SAYI-PLUS", NumberGenerators(14, 1));
            }

            // A tip that matches no game returns an empty dictionary.
            return Numaralarim;
        }

        private int NumberGenerators(int max, int ek)
        {
            // Next excludes its upper bound, so max 49 yields 1 through 49.
            number = myRandomNumber.Next(1, max + 1);

            // Max 14 alone also skips the uniqueness check.
            if (max == 14 || ek == 1)
            {
                return number;
            }

            // The loop ends only while fewer than max values are taken; ten draws from 80 always
            // leave room.
            while (Numaralarim.ContainsValue(number))
            {
                number = myRandomNumber.Next(1, max + 1);
            }

            return number;
        }
    }
}
