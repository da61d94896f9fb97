using System.IO;
using Xunit;

namespace QBBattle.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void GameFolderIsShipped()
        {
            string dir = GameFolder.Prepare();
            Assert.True(Directory.Exists(Path.Combine(dir, "data")));
        }
    }
}
