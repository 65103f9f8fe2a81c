/*
 * Runs the library from the command line: saves the given user name into the stored config for a
 * QQ number and reads it back, round-trips that name through an RC2_ built with no arguments, and
 * prints level figures and a product for a farm parsed from a fixed reply.
 */
using System;
using QQ.Model;

namespace QQ.Example
{
    /// <summary>
    /// 示例：读写用户配置，加密用户名，读取农场信息
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            int userQQ;
            // Exits with code 1 and usage text unless there are two arguments and the first parses
            // as an int.
            if (args.Length < 2 || !int.TryParse(args[0], out userQQ))
            {
                Console.WriteLine("Usage: dotnet run --project example -- <QQ number> <user name>");
                return 1;
            }

            QQ.Model.Config config = QQ.Bussiness.Config.Read(userQQ);
            config.UserName = args[1];
            QQ.Bussiness.Config.Save(config);
            // Reading again shows what Save stored, not just the object in memory.
            config = QQ.Bussiness.Config.Read(userQQ);
            Console.WriteLine("UserId: " + config.UserId);
            Console.WriteLine("UserName: " + config.UserName);
            Console.WriteLine("DtToday: " + config.DtToday);

            QQ.Bussiness.RC2_ rc2 = new QQ.Bussiness.RC2_();
            string encrypted = rc2.Encrypt(config.UserName);
            Console.WriteLine("RC2: " + encrypted);
            Console.WriteLine("Decrypted: " + rc2.Decrypt(encrypted));

            // By the FarmBase tests, 5000 experience is level 6, with a 1400 span for the level
            // and 600 still needed.
            FarmBase farm = Newtonsoft.Json.JsonConvert.DeserializeObject<FarmBase>("{\"exp\":5000,\"farmlandStatus\":[{},{}]}");
            Console.WriteLine("Plots: " + farm.ListFarmlandStatus.Count);
            Console.WriteLine("Level: " + farm.Level);
            Console.WriteLine("LevelExperince: " + farm.LevelExperince);
            Console.WriteLine("needExperice: " + farm.needExperice);
            Console.WriteLine("Product: " + Product.GetProductByLevelId(farm.Level).ProductNameAndLevel);
            return 0;
        }
    }
}
