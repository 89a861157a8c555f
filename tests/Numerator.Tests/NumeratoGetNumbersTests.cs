/*
 * Draws 1000 times per game code from NumeratoGetNumbers.getNumber, checking each draw's key order
 * and that its numbers don't repeat, then pooling the values for AraliktaVeTamami's range and
 * endpoint checks. Code 3 is tested apart because its SAYI-PLUS entry has its own 1..14 range. A
 * last test checks that a second call returns only the new game's entries.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Numerator
{
    public class NumeratoGetNumbersTests
    {
        /// <summary>
        /// The endpoint checks rest on chance: for code 1 one draw misses number 1 with probability
        /// 43/49, so all 1000 draws miss it only about e^-130 of the time.
        /// </summary>
        private const int Cekilis = 1000;

        // Over many draws every number stays in 1..max, and both ends of the range are drawn.
        private static void AraliktaVeTamami(List<int> gorulen, int max)
        {
            Assert.All(gorulen, n => Assert.InRange(n, 1, max));
            Assert.Contains(1, gorulen);
            Assert.Contains(max, gorulen);
        }

        [Theory]
        [InlineData(1, 6, 49)]  // Sayısal Loto
        [InlineData(2, 6, 54)]  // Süper Loto
        [InlineData(4, 10, 80)] // On Numara
        public void Draw_GivesCountDistinctNumbersInRange(int tip, int adet, int max)
        {
            var sayilarim = new NumeratoGetNumbers();
            var gorulen = new List<int>();

            for (int i = 0; i < Cekilis; i++)
            {
                var numaralar = sayilarim.getNumber(tip);

                // Sequence equality is order-sensitive, so the keys must run SAYI-1 through
                // SAYI-adet in that order.
                Assert.Equal(Enumerable.Range(1, adet).Select(k => "SAYI-" + k), numaralar.Keys);
                Assert.Equal(adet, numaralar.Values.Distinct().Count());
                gorulen.AddRange(numaralar.Values);
            }

            AraliktaVeTamami(gorulen, max);
        }

        [Fact]
        public void SansTopu_GivesFiveDistinctOf34AndPlusOf14()
        {
            var sayilarim = new NumeratoGetNumbers();
            var gorulen = new List<int>();
            var plus = new List<int>();

            for (int i = 0; i < Cekilis; i++)
            {
                var numaralar = sayilarim.getNumber(3);

                Assert.Equal(new[] { "SAYI-1", "SAYI-2", "SAYI-3", "SAYI-4", "SAYI-5", "SAYI-PLUS" }, numaralar.Keys);
                var bes = numaralar.Where(s => s.Key != "SAYI-PLUS").Select(s => s.Value).ToList();
                Assert.Equal(5, bes.Distinct().Count());
                gorulen.AddRange(bes);
                plus.Add(numaralar["SAYI-PLUS"]);
            }

            AraliktaVeTamami(gorulen, 34);
            AraliktaVeTamami(plus, 14);
        }

        [Fact]
        public void SecondCall_OnSameInstance_GivesWholeNewSet()
        {
            var sayilarim = new NumeratoGetNumbers();

            sayilarim.getNumber(4);
            var numaralar = sayilarim.getNumber(1);

            // Six entries, not the ten from the code-4 call, so no entries carry over between
            // calls.
            Assert.Equal(6, numaralar.Count);
        }
    }
}
