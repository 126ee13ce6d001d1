/*
 * Holds one film's title, genre, year, view count and price, either given directly or, with the
 * one-argument constructor, drawn at random. The property setters ignore the assigned value and
 * pick from the helper arrays or a number range using the shared generator. So a film is
 * randomized by assigning each property to itself, and ToString prints the fields as labelled
 * lines.
 */
using System;

namespace labRob1
{
    class Film
    {
        private string name; //Название фильма
        private string zhanr;
        private int year;
        private int views;
        private float prise;
        private string[] arr1={"Боевик","Ужасы","Комедия"};//вспомогательный массив
        private string[] arr2={"Дорога","Орел","Солдат","Море","Большой капец"};//вспомогательный массив.
        private static Random rnd = new Random();//один генератор на все фильмы
        public Film(int views1) //Конструктор, чтобы можно было при объявлении задать пяток просмотров фильма
        {
            // Each assignment only triggers a setter; the field value on the right is discarded
            // and replaced with a random one.
            Name = name;
            Zhanr = zhanr;
            Year = year;
            Prise = prise;
            views = views1;
        }
        /// <summary>
        /// Stores all five values as given, bypassing the random setters.
        /// </summary>
        public Film(string name1, string zhanr1, int year1, int views1, float prise1) 
        {
            name = name1;
            zhanr = zhanr1;
            year = year1;
            views = views1;
            prise = prise1;
        }//Конструктор
        public string Name // Название фильма
        {
            get
            {
                return name;
            }
            set
            {
                name = arr2[rnd.Next(0, arr2.Length)];
            }
        }
        public string Zhanr // жанр строка
        {
            get
            {
                return zhanr;
            }
            set
            {
                zhanr = arr1[rnd.Next(0, arr1.Length)];
            }
        }
        public int Year // год создания
        {
            get
            {
                return year;
            }
            set
            {
                // The upper bound is exclusive, so this always yields 2014.
                year = rnd.Next(2014, 2015);
            }
        }
        public float Prise //цена
        {
            get
            {
                return prise;
            }
            set
            {
                // A whole number from 50 to 79, stored as a float.
                prise = rnd.Next(50, 80);
            }
        }
        public override string ToString()
        //Выводим абсолютно всю фигню о фильме
        {
            return $"Название: {name}\nЖанр: {zhanr}\nГод: {year}\nКоличество просмотров: {views}\nЦена: {prise}\n\n";
                
        }
    }
}
