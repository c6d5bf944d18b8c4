/*
 * Holds the integer-squaring instance method that Program binds into delegates.
 */
namespace MetodyIWyrazeniaLambda
{
    class Klasa
    {
        public int Kwadrat(int arg)
        {
            return arg * arg;
        }
    }
}
