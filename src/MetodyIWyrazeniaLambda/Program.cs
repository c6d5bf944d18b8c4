/*
 * Squares 2 through 6 five ways (a direct call, a custom delegate, a Func bound to the same
 * method, an anonymous method and a lambda) and prints 4, 9, 16, 25, 36. It then keeps the array
 * values under 4 and squares them, once with query syntax and once with method syntax, and each
 * prints 1 4 4.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MetodyIWyrazeniaLambda
{
    class Program
    {
        delegate int TypKwadrat(int arg);

        static void Main(string[] args)
        {
            Klasa a = new Klasa();

            int b = a.Kwadrat(2);
            Console.WriteLine(b);

            // TypKwadrat's int-to-int signature matches Kwadrat, so the delegate holds a as its
            // target.
            TypKwadrat d = new TypKwadrat(a.Kwadrat);
            b = d(3);
            Console.WriteLine(b);

            Func<int, int> c = new Func<int, int>(a.Kwadrat);
            b = c(4);
            Console.WriteLine(b);

            Func<int, int> e = delegate (int arg)
            {
                return arg * arg;
            };
            b = e(5);
            Console.WriteLine(b);

            Func<int, int> f = (arg) => { return arg * arg; };
            b = f(6);
            Console.WriteLine(b);



            var zrodlo = new[] { 1, 4, 2, 2, 6 };
            //1.query
            IEnumerable<int> wynik = from i in zrodlo
                         where i < 4
                         select i * i;
            string kon = "";
            // The query is deferred and runs only here: 1, 2 and 2 pass the filter and square to 1
            // 4 4, each followed by a space.
            foreach (int item in wynik)
            {
                kon = kon + item.ToString() + " ";
            }
            Console.WriteLine(kon);
            //2.fluent syntax
            wynik =
                zrodlo.Where(j => j < 4)
                .Select(j => j * j);
            kon = "";
            foreach (int item in wynik)
            {
                kon = kon + item.ToString() + " ";
            }
            Console.WriteLine(kon);
        }
    }
}
