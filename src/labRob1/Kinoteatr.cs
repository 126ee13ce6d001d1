/*
 * Holds a cinema's name, address and unfilled slots for five films and six halls.
 */
namespace labRob1
{
    class Kinoteatr
    {
        string name = "Ogo-cinema";//название
        string address = "Город, ул. Примерная-1";//адрес
        Film[] films = new Film[5];
        Zal[] zals = new Zal[6];
        public Kinoteatr()
        {
        }
    }
}
