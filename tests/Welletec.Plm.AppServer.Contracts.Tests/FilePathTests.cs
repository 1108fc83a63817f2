/*
 * Pins how FilePath normalizes, validates, compares, prints and serializes a directory and file
 * name pair.
 */
using System;
using System.IO;
using Welletec.Plm.AppServer.Contracts.Models;

namespace Welletec.Plm.AppServer.Contracts.Tests
{
    public class FilePathTests
    {
        /// <summary>
        /// The stored directory is relative, backslash-separated and ends in one backslash: doubled
        /// separators merge, a leading slash is dropped, ".." is resolved, and blank or "." stores
        /// an empty string.
        /// </summary>
        [Theory]
        [InlineData("docs/in", @"docs\in\")]
        [InlineData("a//b//", @"a\b\")]
        [InlineData("/docs", @"docs\")]
        [InlineData("a/b/..", @"a\")]
        [InlineData(" ", "")]
        [InlineData(".", "")]
        public void StoresTheDirectoryRelativeWithOneTrailingBackslash(string directory, string stored)
        {
            Assert.Equal(stored, new FilePath(directory, "a.txt").Directory);
        }

        /// <summary>
        /// A directory that climbs above the root, or a UNC path, is refused under Directory; an
        /// empty name or one holding a separator is refused under Filename.
        /// </summary>
        [Theory]
        [InlineData("../x", "a.txt", nameof(FilePath.Directory))]
        [InlineData("a/../../b", "a.txt", nameof(FilePath.Directory))]
        [InlineData(@"\\server\share", "a.txt", nameof(FilePath.Directory))]
        [InlineData("docs", "", nameof(FilePath.Filename))]
        [InlineData("docs", "a/b.txt", nameof(FilePath.Filename))]
        public void RefusesDirectoriesOutsideTheRootAndBadFileNames(string directory, string filename, string refused)
        {
            Assert.Equal(refused, Assert.Throws<ArgumentException>(() => new FilePath(directory, filename)).ParamName);
        }

        [Fact]
        public void EqualityAndHashIgnoreCaseAndSeparatorStyle()
        {
            var path = new FilePath("Docs/In", "A.TXT");
            // The single-argument form takes a whole path and must split it into the same pair.
            foreach (var same in new[] { new FilePath(@"docs\in\", "a.txt"), new FilePath("/docs//in/a.txt") })
            {
                Assert.True(path == same);
                Assert.Equal(path.GetHashCode(), same.GetHashCode());
            }

            Assert.True(path != new FilePath("docs", "a.txt"));
            Assert.False(path.Equals(null));
        }

        /// <summary>
        /// An empty directory yields the bare file name with no leading separator.
        /// </summary>
        [Theory]
        [InlineData(@"docs\in", "docs/in/a.txt")]
        [InlineData("", "a.txt")]
        public void ToFileSystemStringUsesThePlatformSeparator(string directory, string expected)
        {
            Assert.Equal(expected.Replace('/', Path.DirectorySeparatorChar), new FilePath(directory, "a.txt").ToFileSystemString());
        }

        [Fact]
        public void CrossesDataContractSerializer()
        {
            var copy = DataContractRoundTrip.Of(new FilePath("docs/in", "a.txt"));

            Assert.Equal((@"docs\in\", "a.txt"), (copy.Directory, copy.Filename));
        }
    }
}
