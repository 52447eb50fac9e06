/*
 * Tests the lookup of translation keys, including that every IDS_ key quoted under src has a
 * non-empty text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TranslateFrmk;
using Xunit;

namespace PrideNo.Tests
{
    public class TranslationTests
    {
        [Fact]
        public void GetValueByKeyGivesTheTextOfAKeyAndEmptyForAnUnknownKey()
        {
            // Both accessors give the same instance; a missing key yields string.Empty, not null.
            Assert.Equal("{0} GB", GenericTranslateManager.GetInstance().getValueByKey("IDS_BKP_218"));
            Assert.Equal(string.Empty, GenericTranslateManager.Instance.getValueByKey("IDS_NO_SUCH_KEY"));
        }

        [Fact]
        public void EveryKeyTheLibraryUsesHasAText()
        {
            string root = AppContext.BaseDirectory;
            // Walks up from the output folder to the folder holding PrideNo.sln.
            while (!File.Exists(Path.Combine(root, "PrideNo.sln")))
            {
                root = Path.GetDirectoryName(root);
            }
            // Gathers distinct quoted IDS_ keys, such as IDS_BKP_218, from every .cs file under
            // src.
            var keys = Directory.EnumerateFiles(Path.Combine(root, "src"), "*.cs", SearchOption.AllDirectories)
                .SelectMany(file => Regex.Matches(File.ReadAllText(file), "\"(IDS_[A-Z0-9_]+)\"").Select(match => match.Groups[1].Value))
                .Distinct()
                .ToList();

            // Fails when a key is added to or dropped from src.
            Assert.Equal(29, keys.Count);
            Assert.All(keys, key => Assert.NotEqual(string.Empty, GenericTranslateManager.Instance.getValueByKey(key)));
        }
    }
}
