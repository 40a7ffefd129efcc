using System;
using System.Configuration;
using 驾校管理系统.BLL;

namespace 驾校管理系统
{
    /// <summary>
    /// Calls the business layer as the program does: saves a connection string encrypted into its own config,
    /// reads it back and decrypts it, then reads the machine's identifiers.
    /// Usage: Example.exe CONNECTION-STRING KEY
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            jiami jm = new jiami();
            jm.SetValue("school", jm.EncryptDES(args[0], args[1]));
            ConfigurationManager.RefreshSection("connectionStrings");
            string saved = ConfigurationManager.ConnectionStrings["school"].ConnectionString;
            Console.WriteLine("saved: " + saved);
            Console.WriteLine("decrypted: " + jm.DecryptDES(saved, args[1]));
            Console.WriteLine("processor id: " + jm.getCpu());
            Console.WriteLine("volume serial: " + jm.GetDiskVolumeSerialNumber());
        }
    }
}
