/*
 * Checks that DictInfo lower-cases its word and survives a BinaryFormatter round trip, and that it
 * builds file locations from the word's first letter. Also checks that DictInfoCollect removes
 * entries by reference.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using braletec.Comm;
using Xunit;

namespace braletec.Tests
{
    public class DictInfoTests
    {
        [Fact]
        public void EntryReadsLowerCaseAndSurvivesSerialization()
        {
            DictInfo info = new DictInfo("Apple") { Def = "a fruit", Pron = "'æpl", Audio = "apple.mp3", Id = "7" };
            Assert.Equal("apple", info.En);

            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, info);
            // Serialize leaves the stream at its end, so it is rewound before Deserialize reads it
            // back.
            stream.Position = 0;
            DictInfo copy = (DictInfo)formatter.Deserialize(stream);

            Assert.Equal(new[] { "apple", "a fruit", "'æpl", "apple.mp3", "7" },
                new[] { copy.En, copy.Def, copy.Pron, copy.Audio, copy.Id });
        }

        [Fact]
        public void FileLocationsFollowTheSettings()
        {
            DictInfo info = new DictInfo("Apple");
            // For "Apple", the lower-cased word gives folder a, so the sound file is
            // StartupPath\mp3\a\apple.mp3 and its path is the same without the file name.
            Assert.Equal(Application.StartupPath + @"\mp3\a\apple.mp3", info.SoundFile);
            Assert.Equal(Application.StartupPath + @"\mp3\a", info.SoundFilePath);
            Assert.Equal(Application.StartupPath + @"\xml\a\apple.xml", info.DataFile);
            Assert.Equal(Application.StartupPath + @"\xml\a", info.DataFilePath);

            // An empty word has no first letter, and each of the four locations then comes back as
            // an empty string.
            DictInfo empty = new DictInfo("");
            Assert.Equal(new[] { "", "", "", "" },
                new[] { empty.SoundFile, empty.SoundFilePath, empty.DataFile, empty.DataFilePath });
        }

        [Fact]
        public void CollectAddsReplacesAndRemovesTheSameInstance()
        {
            DictInfoCollect list = new DictInfoCollect();
            DictInfo apple = new DictInfo("apple");
            DictInfo banana = new DictInfo("banana");
            list.Add(apple);
            list.Add(banana);
            Assert.Same(banana, list[1]);

            DictInfo cherry = new DictInfo("cherry");
            list[1] = cherry;
            Assert.Same(cherry, list[1]);

            // A new entry with the same word is not found, so Remove throws ArgumentException and
            // the count stays at 2.
            Assert.Throws<ArgumentException>(() => list.Remove(new DictInfo("apple")));
            Assert.Equal(2, list.Count);
            list.Remove(apple);
            Assert.Same(cherry, Assert.Single(list));
        }
    }
}
