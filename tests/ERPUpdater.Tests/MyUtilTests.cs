using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace ERPUpdater.Tests
{
    /// <summary>
    /// Packing a folder into a zip archive.
    /// </summary>
    public class MyUtilTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ziptest_" + Guid.NewGuid().ToString("N"));

        public MyUtilTests()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "in"));
            File.WriteAllText(Path.Combine(_dir, "in", "a.txt"), "aaa");
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Zipping a folder to a full path outside it writes the archive there, holding the folder's file.
        /// </summary>
        [Fact]
        public void ZipFiles_WritesTheArchiveAtTheGivenPath()
        {
            string zip = Path.Combine(_dir, "out.zip");

            MyUtil.ZipFiles(Path.Combine(_dir, "in"), zip);

            using (ZipFile archive = new ZipFile(zip))
            {
                ZipEntry entry = archive.GetEntry("in/a.txt");
                Assert.NotNull(entry);
                using (StreamReader reader = new StreamReader(archive.GetInputStream(entry), Encoding.UTF8))
                {
                    Assert.Equal("aaa", reader.ReadToEnd());
                }
            }
        }
    }
}
