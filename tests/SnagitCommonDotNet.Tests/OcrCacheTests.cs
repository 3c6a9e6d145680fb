using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ObsaDex.DependencyInjection;
using SnagitCommonDotNet.ComputerVision;
using SnagitCommonDotNet.OCR;
using Xunit;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// The background OCR cache the editor fills per file, and the table built from OCR word boxes.
    /// </summary>
    [Collection("DependencyContainer")]
    public class OcrCacheTests
    {
        private static List<OcrTextMetadata> Blocks(int count)
        {
            return Enumerable.Range(0, count).Select(i => new OcrTextMetadata { Text = "w" + i, Rect = new Rect(i * 10, 0, 8, 8) }).ToList();
        }

        [Fact]
        public void CacheKeepsBlocksPerFileAndReadsTheActiveFileForNoPath()
        {
            var cache = new OcrCache();
            var blocks = Blocks(3);

            cache.SetCache(@"C:\captures\A.png", blocks);
            cache.SetCache(@"C:\captures\A.png", new List<OcrTextMetadata>());
            cache.SetAsActive(@"C:\captures\A.png");

            // An empty result never replaces what was found before.
            Assert.Same(blocks, cache.GetCache(@"C:\captures\A.png"));
            Assert.True(cache.IsAvailable(null));
            Assert.Same(blocks, cache.GetCache(null));
            Assert.False(cache.IsAvailable(@"C:\captures\B.png"));
            Assert.Null(cache.GetCache(@"C:\captures\B.png"));
        }

        [Fact]
        public void GenerateRunsOcrOnTheActiveDocumentAndGetWaitsForIt()
        {
            var image = new Fake<IImageController>().Returns("GetActiveDocAsBitmap", new IntPtr(1));
            Dependency.DependencyContainer.RegisterInstance(image.Object);
            Dependency.DependencyContainer.RegisterInstance(new Fake<IComputerVision>().Object);
            var cache = new OcrCache();
            cache.SetCache("doc.snagx", Blocks(2));

            cache.GenerateCache("doc.snagx");

            // The run found no text in the current image, so the old blocks of that file are dropped.
            Assert.Null(cache.GetCache("doc.snagx"));
            Assert.False(cache.IsAvailable("doc.snagx"));
            Assert.Single(image.CallsTo("GetActiveDocAsBitmap"));
        }

        [Fact]
        public void AFullCacheEvictsTheLowestPriorityFileForTheNinth()
        {
            var cache = new OcrCache();
            for (var i = 0; i < 8; i++)
                cache.SetCache("file" + i, Blocks(1 + i * 30));

            cache.SetCache("ninth", Blocks(150));

            // Each file counts one against the limit of eight: the ninth is kept and the file with the fewest blocks goes.
            Assert.True(cache.IsAvailable("ninth"));
            Assert.False(cache.IsAvailable("file0"));
            Assert.True(cache.IsAvailable("file7"));
        }

        [Fact]
        public void TableMapsRowAndColumnToCellText()
        {
            var words = new[]
            {
                ("Name", 0, 0, 40), ("Age", 100, 0, 30),
                ("Ada", 0, 30, 30), ("Lovelace", 34, 30, 56), ("36", 100, 30, 20),
            }.Select(w => new OcrTextMetadata { Text = w.Item1, Rect = new Rect(w.Item2, w.Item3, w.Item4, 20) }).ToList();

            var table = MsOcrToTable.ExtractTableAsDictionary(words);

            Assert.Equal(4, table.Count);
            Assert.Equal("Name", table[(0, 0)]);
            Assert.Equal("Age", table[(0, 1)]);
            Assert.Equal("Ada Lovelace", table[(1, 0)]);
            Assert.Equal("36", table[(1, 1)]);

            // One row is no table.
            Assert.Empty(MsOcrToTable.ExtractTableAsDictionary(words.Take(2).ToList()));
        }
    }
}
