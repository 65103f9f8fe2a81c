/*
 * Checks the config store through its files: a saved config reads back unchanged with today's
 * date, a failed write does not escape Save, a file from an earlier day gives the same id and name
 * with an empty friend list and today's date, and a missing or unparsable file gives a blank
 * config for the requested id.
 */
using System;
using System.IO;
using QQ.Common;
using Xunit;

namespace QQ.Tests
{
    /// <summary>
    /// Config.Read and Save use the current folder, so each test runs in a temporary one.
    /// </summary>
    public class ConfigTests : IDisposable
    {
        private readonly string oldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own random folder under
        /// the temp path.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ConfigTests()
        {
            // The file name is built with backslashes, so off Windows it lands beside the current folder.
            Directory.CreateDirectory(Path.Combine(root, "work"));
            Environment.CurrentDirectory = Path.Combine(root, "work");
        }

        public void Dispose()
        {
            // The working folder is restored before deleting, since Windows will not delete a
            // process's current folder.
            Environment.CurrentDirectory = oldDirectory;
            // Deleting root rather than work also removes files that landed beside work.
            Directory.Delete(root, true);
        }

        private static string ConfigFile(int userQQ)
        {
            // For user 10001 this ends in cache\config10001.txt under the working folder, the path
            // these tests plant or block.
            return Environment.CurrentDirectory + "\\cache\\config" + userQQ + ".txt";
        }

        [Fact]
        public void SaveThenRead_GivesWhatWasSavedToday()
        {
            QQ.Model.Config config = new QQ.Model.Config();
            config.UserId = 10001;
            config.UserName = "农场主";
            config.NotSteelFriendList = "10002,10003";
            config.DtToday = new DateTime(2020, 1, 1);
            // Save is expected to stamp the passed object with today's date, replacing the date
            // set above, and Read must return that stamp.
            QQ.Bussiness.Config.Save(config);
            Assert.Equal(DateTime.Today, config.DtToday.Date);

            QQ.Model.Config read = QQ.Bussiness.Config.Read(10001);
            Assert.Equal(10001, read.UserId);
            Assert.Equal("农场主", read.UserName);
            Assert.Equal("10002,10003", read.NotSteelFriendList);
            Assert.Equal(config.DtToday, read.DtToday);
        }

        [Fact]
        public void Save_SwallowsWriteErrors()
        {
            // A folder at the file's path makes the write fail; the test passes only if Save lets
            // no exception out.
            Directory.CreateDirectory(ConfigFile(10001));
            QQ.Model.Config config = new QQ.Model.Config();
            config.UserId = 10001;
            QQ.Bussiness.Config.Save(config);
        }

        [Fact]
        public void Read_FileFromEarlierDay_GivesFreshConfigKeepingNameAndFriendList()
        {
            // WriteToFile creates the cache folder first; the 2020 date makes this file stale.
            FileHelper.WriteToFile(ConfigFile(10001), "{\"UserId\":10001,\"UserName\":\"农场主\",\"NotSteelFriendList\":null,\"DtToday\":\"2020-01-01T00:00:00\"}");
            QQ.Model.Config read = QQ.Bussiness.Config.Read(10001);
            Assert.Equal(10001, read.UserId);
            Assert.Equal("农场主", read.UserName);
            Assert.Equal("", read.NotSteelFriendList);
            Assert.Equal(DateTime.Today, read.DtToday.Date);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("not a config")]
        [InlineData("null")]
        public void Read_NoFileOrNotAConfig_GivesFreshConfig(string text)
        {
            // Null means no file at all; "null" is valid JSON giving a null object, and the other
            // text is not JSON.
            if (text != null)
            {
                FileHelper.WriteToFile(ConfigFile(10001), text);
            }
            QQ.Model.Config read = QQ.Bussiness.Config.Read(10001);
            Assert.Equal(10001, read.UserId);
            Assert.Null(read.UserName);
            // A fresh config has no name but an empty, not null, friend list.
            Assert.Equal("", read.NotSteelFriendList);
        }
    }
}
