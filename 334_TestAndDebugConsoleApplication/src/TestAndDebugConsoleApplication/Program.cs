/*
 * Console entry point that runs Kernel.DoIt, prints its result, stops the service, prints the
 * message of any exception and waits for Enter before exiting.
 */
using System;

namespace TestAndDebugConsoleApplication
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Kernel k = new Kernel();
                string deger=k.DoIt();
                System.Console.WriteLine("\r\n");
                System.Console.WriteLine("sonuc " + deger);
                // Reached only when DoIt succeeds; after an exception the service process and its
                // waiting thread keep running.
                k.StopRCWebService();
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("hata \n" + e.Message);

               
            }
            System.Console.ReadLine();
        }
    }
}
