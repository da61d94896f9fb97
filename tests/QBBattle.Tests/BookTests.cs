/*
 * Writes small maneuver tables to temporary files and loads each into a Book. It checks the page
 * changes, the damage entries and that malformed input fails to load.
 */
using System;
using System.IO;
using Libreria;
using Xunit;

namespace QBBattle.Tests
{
    public class BookTests
    {
        /// <summary>
        /// A GUID in the file name gives each call its own file, so tests do not share one.
        /// </summary>
        static Book Carga(string m)
        {
            string file = Path.Combine(Path.GetTempPath(), "book-" + Guid.NewGuid().ToString("N") + "-m.txt");
            File.WriteAllText(file, m);
            Book book = new Book();
            book.CargaDatos(file);
            return book;
        }

        [Fact]
        public void TurnsToThePageTheTableGivesForBothManeuvers()
        {
            // Rival maneuver page 4 (index 1) against own page 6 (index 2): page 23.
            Book book = Carga("Start=1\nTurn 0=3,5,7\nTurn 1=9,0,23\n");
            // The two asserts after this one still expect 23 because this call set the page.
            Assert.Equal(23, book.CambiaPagina(1, 2));
            // An undefined pair and an index of -1 leave the page.
            Assert.Equal(23, book.CambiaPagina(1, 1));
            Assert.Equal(23, book.CambiaPagina(-1, 0));
        }

        [Fact]
        public void DamageReceivedOnScoringAndNonScoringPages()
        {
            Book book = Carga("Start=1\nDamage 9=3|0|\nDamage 11=2|5|S\n");
            Assert.Equal("3|0|", book.DamageReceived(9));
            Assert.Equal("2|5|S", book.DamageReceived(11));
            // A page with no Damage line gives the text None.
            Assert.Equal("None", book.DamageReceived(13));
        }

        [Fact]
        public void MalformedFileThrows()
        {
            Assert.ThrowsAny<Exception>(() => Carga("Start=1\nTurn 0=3,x\n"));
            Assert.ThrowsAny<Exception>(() => Carga("Start 1\n"));
        }
    }
}
