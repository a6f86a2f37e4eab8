/*
 * Creates a controller, sets its speed control value to 60, then waits for a keypress before
 * exiting.
 */
using System;
using System.IO.Ports;
using Dynamometer;

namespace allexe
{
    class Program
    {
        static void Main(string[] args)
        {
            igbtControl igbtControllerObj = new igbtControl("v8.1",0,false);

            try
            {
                // Any exception from this call is discarded, so the keypress wait below still
                // runs.
                igbtControllerObj.igbt.setSpeedControlValue(60);
            }
            catch { };
            Console.ReadKey();
        }
    }
}
