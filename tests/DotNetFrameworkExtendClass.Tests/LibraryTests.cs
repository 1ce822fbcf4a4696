/*
 * Exercises hashing, a two-way string cipher, ping reachability, random strings and scheduled-task
 * creation through static helpers. Only the task test touches shared state, by setting
 * process-wide environment variables.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using DotNetFrameworkExtendClass;
using DotNetFrameworkExtendClass.SystemEx.WindowsEx;
using Xunit;

namespace DotNetFrameworkExtendClass.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void ToMD5_GivesTheHexHashOfTheText()
        {
            // The hash of the joined text must equal this exact uppercase hex string.
            Assert.Equal("E10ADC3949BA59ABBE56E057F20F883E", StringX.ToMD5(StringX.Append("123", "456")));
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void Decrypt_GivesBackWhatEncryptMade(bool useUtf8, bool randomIV)
        {
            string text = "创建" + Environment.NewLine + "一个加密的字符串";
            string hex = StringX.Encrypt(text, "public key", useUtf8, randomIV);

            Assert.Equal(text, StringX.Decrypt(hex, "public key", useUtf8, randomIV));
            // A random IV makes repeat encryptions differ, while a fixed IV must make them
            // identical.
            Assert.Equal(randomIV, hex != StringX.Encrypt(text, "public key", useUtf8, randomIV));
            // A wrong key, like the non-hex input below, must yield a "Decrypt failed" message
            // instead of an exception.
            Assert.StartsWith("Decrypt failed", StringX.Decrypt(hex, "private key", useUtf8, randomIV));
            Assert.StartsWith("Decrypt failed", StringX.Decrypt("not hex!", "public key", useUtf8, randomIV));
        }

        [Fact]
        public void IsWork_IsTrueForLoopbackAndFalseForANameThatDoesNotResolve()
        {
            Ping ping = new Ping();
            Assert.True(PingX.IsWork(ping, "127.0.0.1", 1000));
            // Names under .invalid never resolve, so IsWork must return false, not throw.
            Assert.False(PingX.IsWork(ping, "no-such-host.invalid", 1000));
        }

        [Fact]
        public void NextString_GivesDifferentStringsOfTheLengthAndCharacters()
        {
            // All three generators use seed 1, yet three distinct strings are expected.
            string[] strings = { RandomX.NextString(new Random(1), 16, true), RandomX.NextString(new Random(1), 16, true), RandomX.NextString(new Random(1), 16, true) };
            Assert.Equal(3, new System.Collections.Generic.HashSet<string>(strings).Count);
            Assert.Matches("^[A-Za-z0-9]{100}$", RandomX.NextString(new Random(), 100, true));
            Assert.Matches("^[A-Za-z]{100}$", RandomX.NextString(new Random(), 100, false));
        }

        [Fact]
        public void CreateTask_StoresTheTaskWithNameAndPathWhole()
        {
            string file = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("SCHTASKS_FILE", file);
            // Stubs.Folder goes first on PATH so programs started by name are found there first.
            Environment.SetEnvironmentVariable("PATH", Stubs.Folder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            ScheduledTasks.CreateTask("测 试 的", 10, @"C:\Prog Files\A .exe");

            // Expected stored line: name, MINUTE, interval and quoted path, tab-separated, with
            // the spaces kept.
            Assert.Equal("测 试 的\tMINUTE\t10\t\"C:\\Prog Files\\A .exe\"", File.ReadAllText(file).TrimEnd('\n'));
        }
    }
}
