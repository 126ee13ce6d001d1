using System;
using System.Linq;

namespace labRob1
{
    /// <summary>
    /// The base constructor runs first, so each hall also draws its own random sex, name and age.
    /// </summary>
    class Zal: Glyadach
    {
        private int a;//вспомогательное поле обозначающее количество зрителей
        private int number;//поле, которое содержит номер зала.
        Glyadach[] arr;//массив обьектов Glyadach
        Film film; //Обьект для генерации названия фильма, и колличество просмотров.
        Random rd = new Random();
        public Zal() //конструктор
        {
        }
        /// <summary>
        /// Only this constructor creates arr and film; Man, Woman and ToString depend on them.
        /// </summary>
        public Zal(int count) //конструктор с параметрами
        {
            // 0 to 59 viewers; zero gives an empty array, and both counts are 0.
            a = rd.Next(0, 60);//Обьявляем количество зрителей.
            arr = new Glyadach[a];//Создаем динамический массив обьектов.
            for (int i = 0; i < arr.Length; i++)
                arr[i] = new Glyadach();
            // The film's view count equals this hall's viewer count.
            film = new Film(a);
            number = count;
        }

        public int Number
        {
            get { return number; }
        }
        public int Man()//метод, высчитывает кол-во мужчин в зале
        {
           return arr.Count(item=>item.Sex==true);//Возвращает $ мужиков в зале.
        }
        public int Woman()
        {
            return arr.Count(item => item.Sex == false);//$ женщин в зале

        }
        public string returnName()//методы, возвращающие название, год, цену фильма., а также просмотры.
        {
            return film.Name;
        }
        public string returnZhanr()
        {
            return film.Zhanr;
        }
        public int returnYear()
        {
            return film.Year;
        }
        public float returnPrise()
        {
            return film.Prise;
        }
        public int returnViews()
        {
            return a;
        }
        public void ToString()
        {
            Console.WriteLine("Номер зала: {0}\nНазвание фильма: {1}\nЖанр фильма: {2}\nКоличество зрителей:{3}\n\n",number, film.Name, film.Zhanr,a);
        }
    }
}
