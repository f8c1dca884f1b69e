/*
 * Tests how Options loads, saves and falls back to defaults, the rules for adding and modifying a
 * month's texture, and how IniFile keeps sections and unrelated lines. Each test first calls
 * Trial.Create, which gives it a fresh working folder and config.ini, because Options reads that
 * folder's config.
 */
using System;
using System.IO;
using System.Linq;
using TelteRio;
using Xunit;

namespace SeasonalLauncher.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void SettingsSavedUnderTheOldSectionLoadBack()
        {
            string folder = Trial.Create();
            string january = Trial.AddTexture(Months.January);
            // This replaces the config that Trial.Create wrote, so the settings sit only under
            // [TelteRio] and not under the [SeasonalLauncher] section used for keys written
            // without a section.
            File.WriteAllText("config.ini", "[TelteRio]\nOrbiterPath=" + Path.Combine(folder, "orb")
                + "\nStartPaused=True\nInline=False\n[Textures]\nJanuary=" + january + "\n");
            Options.Init();
            Options.Load();
            Assert.Equal(Path.Combine(folder, "orb"), Options.OrbiterPath);
            Assert.True(Options.StartPaused);
            Assert.False(Options.IsInline);
            Assert.Equal(january, Options.SeasonTextures[Months.January].FilePath);

            Options.IsInline = true;
            Options.MissingTextureBehaviour = MissingTexturesBehaviour.UseClosest;
            Options.DefaultTexture = Months.March;
            Options.TowardsSummer = false;
            Options.AddSeasonTexture(Months.March, new Texture(Trial.AddTexture(Months.March)));
            // Saving, then calling Init and Load again, reads everything back from the file.
            // StartPaused was never changed, so it must still load as True.
            Options.Save();
            Options.Init();
            Options.Load();
            Assert.True(Options.IsInline);
            Assert.True(Options.StartPaused);
            Assert.Equal(MissingTexturesBehaviour.UseClosest, Options.MissingTextureBehaviour);
            Assert.Equal(Months.March, Options.DefaultTexture);
            Assert.False(Options.TowardsSummer);
            Assert.Equal(new[] { Months.January, Months.March }, Options.SeasonTextures.Keys.ToArray());
        }

        [Fact]
        public void MissingOrUnreadableSettingsTakeTheirDefaults()
        {
            // An empty Inline value and a DefaultMonth that names no month must both fall back to
            // their defaults.
            Trial.Create("Inline=\n[TextureOptions]\nDefaultMonth=Juillet\n");
            Options.Init();
            Options.Load();
            Assert.True(Options.IsInline);
            Assert.True(Options.TowardsSummer);
            Assert.Equal(MissingTexturesBehaviour.UseDefault, Options.MissingTextureBehaviour);
            Assert.Equal(Months.July, Options.DefaultTexture);
        }

        [Fact]
        public void TextureIsAddedOnlyWhenDefinedAndNewThenModified()
        {
            Trial.Create();
            Options.Init();
            // Texture.IsDefined checks Directory.Exists, so an empty path and a missing folder are
            // both rejected and nothing is added.
            Assert.Throws<ArgumentException>(() => Options.AddSeasonTexture(Months.May, new Texture("")));
            Assert.Throws<ArgumentException>(() => Options.AddSeasonTexture(Months.May, new Texture("missing")));
            Assert.Empty(Options.SeasonTextures);

            Options.AddSeasonTexture(Months.May, new Texture(Trial.AddTexture(Months.May)));
            // Adding a month that already has a texture throws, while ModifySeasonTexture replaces
            // it.
            Assert.Throws<ArgumentException>(() => Options.AddSeasonTexture(Months.May, new Texture(Trial.AddTexture(Months.June))));
            Options.ModifySeasonTexture(Months.May, new Texture(Trial.AddTexture(Months.June)));
            Assert.EndsWith("June", Options.SeasonTextures[Months.May].FilePath);
        }

        [Fact]
        public void IniFileKeepsSectionsApartAndOtherLinesAsTheyWere()
        {
            Trial.Create();
            var ini = new IniFile("new.ini");
            Assert.Equal("", ini.Read("Inline"));
            // No file exists yet, so this creates [SeasonalLauncher] with Key=one. The next write
            // appends [Other] with Key=two, since that section is missing.
            ini.Write("Key", "one");
            ini.Write("Key", "two", "Other");
            File.AppendAllText("new.ini", "; a comment\n");
            // Key=one is replaced in place. Second=four is then inserted after Key=three, the last
            // entry of its section, so it lands before [Other] and the comment stays last.
            ini.Write("Key", "three");
            ini.Write("Second", "four");

            Assert.Equal("three", ini.Read("Key"));
            // Section and key names are matched regardless of case.
            Assert.Equal("two", ini.Read("key", "other"));
            Assert.False(ini.KeyExists("Second", "Other"));
            Assert.Equal("", ini.Read("Missing", "Nowhere"));
            Assert.Equal(new[] { "[SeasonalLauncher]", "Key=three", "Second=four", "[Other]", "Key=two", "; a comment" },
                File.ReadAllLines("new.ini"));
        }
    }
}
