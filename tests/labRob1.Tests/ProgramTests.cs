/*
 * Tests a console program's classes by capturing what they print and matching it against fixed
 * text or patterns. Vyvod swaps the console streams around each call, and Spisok reads private
 * name arrays by reflection. The tests check the name, sex and age the entry point prints, the
 * viewer counts and header of a Zal, and both formats of Film.ToString.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace labRob1.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Feeding a single newline as input lets any read of a line or key return at once; the
        /// finally block restores both streams even when the action throws.
        /// </summary>
        static string Vyvod(Action action)//перехватываем вывод в консоль
        {
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetOut(output);
                Console.SetIn(new StringReader(Environment.NewLine));
                action();
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            return output.ToString();
        }

        /// <summary>
        /// Reads a non-public instance string array field from a new Glyadach, so the field name
        /// must match exactly.
        /// </summary>
        static string[] Spisok(string pole)
        {
            return (string[])typeof(Glyadach).GetField(pole, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new Glyadach());
        }

        [Fact]
        public void MainPrintsViewerWhoseNameMatchesSex()
        {
            MethodInfo main = typeof(Glyadach).Assembly.EntryPoint;
            // Runs the entry point 20 times so that several outputs are checked rather than one.
            for (int i = 0; i < 20; i++)
            {
                string text = Vyvod(() => main.Invoke(null, new object[] { new string[0] }));
                Match m = Regex.Match(text, @"^Ф\.И\.О\.: (.+)\r?\nПол: (мужской|женский)\r?\nВозраст: (\d+)\r?\n");
                Assert.True(m.Success, text);
                // The printed sex picks the list to check: мужской uses manName, and anything else
                // uses womanName.
                string[] names = Spisok(m.Groups[2].Value == "мужской" ? "manName" : "womanName");
                Assert.Contains(m.Groups[1].Value, names);
                Assert.InRange(int.Parse(m.Groups[3].Value), 15, 59);
            }
        }

        [Fact]
        public void ZalCountsViewersAndPrintsNumberAndFilm()
        {
            Zal zal = new Zal(3);
            Assert.Equal(3, zal.Number);
            Assert.Equal(zal.returnViews(), zal.Man() + zal.Woman());
            // ToString is passed as an Action, so the check looks at what it prints, with \n line
            // breaks, not at a returned string.
            string text = Vyvod(zal.ToString);
            Assert.StartsWith("Номер зала: 3\nНазвание фильма: " + zal.returnName() + "\nЖанр фильма: " + zal.returnZhanr(), text);
        }

        [Fact]
        public void FilmToStringShowsItsValues()
        {
            Film film = new Film("Орел", "Комедия", 2000, 7, 60f);
            Assert.Equal("Название: Орел\nЖанр: Комедия\nГод: 2000\nКоличество просмотров: 7\nЦена: 60\n\n", film.ToString());

            // Film(12) must give year 2014, 12 views, a name and genre from fixed sets and a price
            // from 50 to 79.
            Match m = Regex.Match(new Film(12).ToString(), @"^Название: (.+)\nЖанр: (.+)\nГод: 2014\nКоличество просмотров: 12\nЦена: (\d+)\n\n$");
            Assert.True(m.Success);
            Assert.Contains(m.Groups[1].Value, new[] { "Дорога", "Орел", "Солдат", "Море", "Большой капец" });
            Assert.Contains(m.Groups[2].Value, new[] { "Боевик", "Ужасы", "Комедия" });
            Assert.InRange(int.Parse(m.Groups[3].Value), 50, 79);
        }
    }
}
