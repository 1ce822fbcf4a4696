/*
 * Runs a console demo that calls DotNetFrameworkExtendClass helpers one after another (string
 * hashing and encryption, a ping, random strings, scheduled-task creation) plus a TimeSpan print,
 * writing each result to the console.
 */
using System;
using System.Linq;

namespace DemoConsole
{
    class Program
    {
        static void Main(string[] args)
        {

            #region StringX
            // The embedded newline makes the input span two lines, so the helpers below get
            // multi-line input.
            string s = "创建" + System.Environment.NewLine + "一个加密的字符串";

            // Append runs first, and ToMD5 then hashes the combined string.
            Console.WriteLine(DotNetFrameworkExtendClass.StringX.ToMD5(DotNetFrameworkExtendClass.StringX.Append(s, "4562")));


            Console.WriteLine(DotNetFrameworkExtendClass.StringX.Encrypt(s, "public key", true, false));

            // Uses the same key and flag values as the Encrypt call above.
            Console.WriteLine(DotNetFrameworkExtendClass.StringX.Decrypt("FB05A64E75C2603CF1236FC6EF8DD42C46A36B788F2B00119DEC2EA2C35B54F09BE03CA77968DC0C", "public key", true, false));

            #endregion

            #region PingX
            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();

            Console.WriteLine(DotNetFrameworkExtendClass.PingX.Reply(p, "baidu.com", 300).Status);

            #endregion

            #region RandomX
            Console.WriteLine(DotNetFrameworkExtendClass.RandomX.NextString(new Random(), 16, true));
            Console.WriteLine(DotNetFrameworkExtendClass.RandomX.NextString(new Random(), 16, true));
            Console.WriteLine(DotNetFrameworkExtendClass.RandomX.NextString(new Random(), 16, true));
            Console.WriteLine(DotNetFrameworkExtendClass.RandomX.NextString(new Random(), 100, true));
            #endregion

            #region TimeSpanX

            // Prints 00:00:05 for zero hours, zero minutes and five seconds.
            Console.WriteLine(new TimeSpan(0, 0, 5));

            #endregion

            #region SchedulerTaskX
            DotNetFrameworkExtendClass.SystemEx.WindowsEx.ScheduledTasks.CreateTask("测 试 的", 10, @"C:\Prog Files\A .exe");
            #endregion
            // Keeps the window open until a key is pressed.
            Console.ReadKey();
        }
    }
}
