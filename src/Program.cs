using auto_out_print.common;
using System;
using System.IO;
using System.Net;

namespace auto_out_print
{
    /// <summary>
    /// Checks for administrator rights, prints the installed and the latest version, then keeps
    /// the printer given as the first argument online until Enter is pressed.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            if (!Common.IsAdministrator())
            {
                Console.WriteLine("Please run auto_out_print as administrator.");
                return;
            }
            Console.WriteLine("Installed version: " + Common.getVerson(null, Const.updateXml));
            using (WebClient client = new WebClient())
            using (Stream stream = client.OpenRead(Const.updateUrl))
            {
                Console.WriteLine("Latest version: " + Common.getVerson(stream, null));
            }
            Const.PRINT_ID = args[0];
            Common.start();
            Console.WriteLine("Printer " + Const.PRINT_ID + " is online; press Enter to close it.");
            Console.ReadLine();
            Common.close();
        }
    }
}
