using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Welritra;
using Xunit;

namespace GameServer.Tests
{
    // Runs alone: the GameConfigMgr test switches the process working directory for a moment.
    [CollectionDefinition("ConfigTables", DisableParallelization = true)] public class ConfigTablesCollection { }

    /// <summary>Config tables: TabBinFile/TabTextFile read through a real loader, and GameConfigMgr's start.</summary>
    [Collection("ConfigTables")]
    public class ConfigTableTests
    {
        public ConfigTableTests() { new AppTime().UpdateTime(); } // the clock the loaders' log lines read

        static readonly object[][] Rows = { new object[] { 1, "English", "en" }, new object[] { 2, "Deutsch", "de" }, new object[] { 1, "dup", "xx" } };

        // The layout TabBinFile reads: titles, types, row length and count, rows, then the string block.
        static byte[] Bin(string[] titles, string[] types, object[][] rows)
        {
            var body = new List<byte>(); var strs = new List<byte>();
            foreach (var row in rows)
                foreach (var v in row)
                {
                    if (v is int i) { body.AddRange(BitConverter.GetBytes(i)); continue; }
                    var b = Encoding.UTF8.GetBytes((string)v);
                    body.AddRange(BitConverter.GetBytes(b.Length)); body.AddRange(BitConverter.GetBytes(strs.Count)); strs.AddRange(b);
                }
            var t = Encoding.UTF8.GetBytes(string.Join("*$*", titles)); var y = Encoding.UTF8.GetBytes(string.Join("*$*", types));
            return BitConverter.GetBytes(t.Length).Concat(t).Concat(BitConverter.GetBytes(y.Length)).Concat(y)
                .Concat(BitConverter.GetBytes(body.Count / rows.Length)).Concat(BitConverter.GetBytes(rows.Length)).Concat(body).Concat(strs).ToArray();
        }

        static byte[] LanguageBin() => Bin(new[] { "id", "language", "lang_abbr" }, new[] { "int", "string", "string" }, Rows);

        static void AssertLoaded(LanguageAbbrCfgDescMgr mgr)
        {
            Assert.Equal(new[] { 1, 2 }, mgr.ItemTable.Keys.ToArray());
            Assert.Equal("English", mgr.GetConfig(1).language); // the first row of a key wins
            Assert.Equal("de", mgr.GetConfig(2).lang_abbr);
            Assert.Equal(1, mgr.GetErrorCount());               // the repeated key 1
        }

        [Fact]
        public void BinTableLoadsThroughDescMgr()
        {
            var mgr = LanguageAbbrCfgDescMgr.Instance;
            Assert.True(mgr.InitBin("LanguageAbbrCfgDesc.bin", LanguageBin()));
            AssertLoaded(mgr);
        }

        [Fact]
        public void TextTableLoadsSameRowsByColumnName()
        {
            // Columns in another order than the binary file; a blank line is skipped.
            string text = "lang_abbr\tid\tlanguage\r\n" + string.Join("\n", Rows.Select(r => $"{r[2]}\t{r[0]}\t{r[1]}")) + "\n\n";
            var mgr = LanguageAbbrCfgDescMgr.Instance;
            Assert.True(mgr.Init("LanguageAbbrCfgDesc.txt", text));
            AssertLoaded(mgr);

            var f = new TabTextFile("t.txt", "id\tname\n7\t\n");
            Assert.True(f.Next());
            Assert.Equal(7L, f.Get<long>("id"));
            Assert.Equal("", f.Get<string>("name"));   // empty cell
            Assert.Equal(0u, f.Get<uint>("missing"));  // unknown column gives the default
            Assert.False(f.Next());
        }

        [Fact]
        public void GameConfigMgrReadsShippedTableFromRelativeFolder()
        {
            // GameConfigMgr reads ../cfg/welritra/ExcleFormat.txt and ../cfg/data/<Name>.bin from the working directory.
            string root = Path.Combine(Path.GetTempPath(), "cfgtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "cfg", "welritra"));
            Directory.CreateDirectory(Path.Combine(root, "cfg", "data"));
            Directory.CreateDirectory(Path.Combine(root, "run"));
            File.WriteAllText(Path.Combine(root, "cfg", "welritra", "ExcleFormat.txt"), "bin:1\n");
            var rows = Rows.Take(2).ToArray();
            File.WriteAllBytes(Path.Combine(root, "cfg", "data", "LanguageAbbrCfgDesc.bin"),
                Bin(new[] { "id", "language", "lang_abbr" }, new[] { "int", "string", "string" }, rows));
            string cwd = Directory.GetCurrentDirectory();
            try
            {
                Directory.SetCurrentDirectory(Path.Combine(root, "run"));
                var cfg = new GameConfigMgr();
                Assert.True(cfg.m_isBin);
                cfg.ReadAllConfig(); // every other registered table is missing and only logged
            }
            finally { Directory.SetCurrentDirectory(cwd); Directory.Delete(root, true); }
            var mgr = LanguageAbbrCfgDescMgr.Instance;
            Assert.Equal(new[] { 1, 2 }, mgr.ItemTable.Keys.ToArray());
            Assert.Equal("en", mgr.GetConfig(1).lang_abbr);
            Assert.Equal(0, mgr.GetErrorCount());
        }
    }
}
