using System;

namespace labRob1
{
    class Glyadach
    {
        //поля содержащие инф. о обьекте Glyadach.
        private string name;
        private bool sex;//true=male
        private int age;
        private string sex1;//Вспомогательное поле, с помощью которого мы будем выводить пол, в виде переменной Male.
        private string[] manName = { "Орлов Виктор Павлович", "Соколов Григорий Юрьевич", "Зайцев Олег Борисович", "Волков Тимур Романович", "Лебедев Павел Викторович", "Голубев Роман Олегович", "Карпов Денис Тимурович", "Фомин Егор Денисович", "Жуков Артем Егорович", "Белов Никита Артемович", "Титов Вадим Никитич", "Гусев Леонид Вадимович", "Комаров Юрий Глебович", "Щукин Глеб Юрьевич" };//Вспомогательный массив
        private string[] womanName = { "Орлова Елена Павловна", "Соколова Ольга Викторовна", "Зайцева Вера Борисовна", "Волкова Дарья Романовна", "Лебедева Ксения Олеговна", "Голубева Полина Денисовна", "Карпова Алина Егоровна", "Фомина Софья Артемовна", "Жукова Лидия Никитична", "Белова Зоя Вадимовна", "Титова Нина Глебовна", "Гусева Лариса Юрьевна", "Комарова Тамара Леонидовна", "Щукина Раиса Тимуровна" };//Вспомогательный массив
        private static Random rnd = new Random();//один генератор на всех зрителей, чтобы они не получали одинаковые значения
        /// <summary>
        /// Sex must be drawn before Name, since Name picks the list by sex; sex1 is then set from
        /// the result.
        /// </summary>
        public Glyadach()//конструктор
        {
            Sex = sex;
            Name = name;
            Age = age;
            if (sex==true)
                sex1 = "мужской";
            else
                sex1 = "женский" ;
        }
        public string Name //свойство, которое содержит имя
        {
            get
            {
                return name;
            }
            set
            {
                if (sex == true)
                    name = manName[rnd.Next(0, manName.Length)];
                else name = womanName[rnd.Next(0, womanName.Length)];
            }
        }
        public bool Sex //свойство, которое содержит пол
        {
            get
            {
                return sex;
            }
            // The assigned value is ignored; male and female have equal odds.
            set
            {
                int h = rnd.Next(0, 2);
                if (h == 1)
                    sex = true;
                else sex = false;

            }
        }
        public int Age //свойство, которое содержит возраст
        {
            get
            {
                return age;
            }
            set
            {
                // Random age from 15 to 59; the upper bound is exclusive.
                age = rnd.Next(15, 60);
            }
        }
        /// <summary>
        /// Prints instead of returning and hides object.ToString, so calls through an object
        /// reference still get the default text.
        /// </summary>
        public void ToString()//метод, выводящий информацию о зрителе
        {
            Console.WriteLine("Ф.И.О.: {0}{3}Пол: {1}{3}Возраст: {2}{3}{3}", name, sex1, age, Environment.NewLine);
        }
    }
}
