/*
 * Loads the EFTPOS control through OcxHost and prints whether it loaded, or prints the exception
 * message if construction throws.
 */
using System;
using WelraRix.Eftpos.Skyzer;

static class Example
{
    [STAThread]
    static void Main()
    {
        try
        {
            using (OcxHost host = new OcxHost())
                Console.WriteLine("EFTPOS control loaded: " + host.LoadSuccessful);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }
}
