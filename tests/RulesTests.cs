/*
 * Checks the ground rules the program starts from. Settings written through ConfigXML read back at
 * once, and language texts switch with the chosen language. Both language files carry the same
 * keys, and the stored password round-trips through SpecDisClass's AES pair. Menu lists are picked
 * by a model-and-link key, and ProtocolType descriptions fill combo boxes and map back to values.
 * Each test that changes a setting wraps it in Ui.Keep for its using block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using NanoradarLib;
using TaltaVel.Interface;
using TaltaVel.Tools;
using Xunit;

namespace TaltaVel.Tests
{
    /// <summary>The rules the start rests on: settings, texts, the stored password, menus, enum texts.</summary>
    public class RulesTests
    {
        [Fact]
        public void Settings_are_saved_to_the_file_at_once_and_missing_keys_give_the_default()
        {
            // The key is written and read back inside the same block, and the COM1 default must
            // not be returned once the key exists.
            using (Ui.Keep("ComNum"))
            {
                ConfigXML.SetKeyValue("ComNum", "/dev/ttyUSB7");
                Assert.Equal("/dev/ttyUSB7", ConfigXML.GetKeyString("ComNum", "COM1"));
            }
            Assert.Equal("fallback", ConfigXML.GetKeyString("NoSuchKey", "fallback"));
        }

        [Fact]
        public void Texts_follow_the_chosen_language_which_is_kept()
        {
            using (Ui.Keep("Language"))
            {
                MultiLanguage.SetDefaultLanguage("ChineseSimplified");
                Assert.Equal("ChineseSimplified", MultiLanguage.GetDefaultLanguage());
                Assert.Equal("ChineseSimplified", ConfigXML.GetKeyString("Language", ""));
                // The Chinese text is taken while that language is chosen and compared after
                // English is set, so the check needs the two languages to give different texts.
                string chinese = MultiLanguage.LanguageText("SignForm", "but_Login");
                MultiLanguage.SetDefaultLanguage("English");
                Assert.Equal("Log in", MultiLanguage.LanguageText("SignForm", "but_Login"));
                Assert.NotEqual(chinese, "Log in");
                // A key with no text falls back to the key name itself.
                Assert.Equal("NoSuchKey", MultiLanguage.LanguageText("SignForm", "NoSuchKey"));
            }
        }

        [Fact]
        public void Both_language_files_hold_the_same_sections_and_keys()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language");
            // Each file's root children are sections and their children are keys. Both are
            // flattened to section/key strings and sorted, so their order in the files does not
            // matter, but a key missing from either file fails the test.
            Func<string, string[]> keys = name => XDocument.Load(Path.Combine(folder, name + ".xml")).Root.Elements()
                .SelectMany(s => s.Elements().Select(k => s.Name + "/" + k.Name)).OrderBy(k => k).ToArray();
            Assert.Equal(keys("English"), keys("ChineseSimplified"));
        }

        [Fact]
        public void The_stored_password_is_AES_and_the_shipped_one_is_123456()
        {
            Assert.Equal("pass word", SpecDisClass.AESDecrypt(SpecDisClass.AESEncrypt("pass word")));
            // Encrypting must change the text, so a round trip through methods that return their
            // input unchanged would still fail here.
            Assert.NotEqual("pass word", SpecDisClass.AESEncrypt("pass word"));
            // Config.xml is reached by climbing four folders up from the test output folder into
            // src, so the test depends on that folder layout.
            string shipped = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "src", "Config.xml")).Root.Element("txtPass").Value;
            Assert.Equal("123456", SpecDisClass.AESDecrypt(shipped));
        }

        [Fact]
        public void Menus_are_looked_up_by_model_and_link_and_unknown_ones_show_nothing()
        {
            ConfigImpl.loadConfig();
            // The key is the model and the link joined by a comma, and the result is a
            // comma-separated list of menu item names; an unknown pair gives an empty string.
            Assert.Contains("ts_AreaConfig", ConfigImpl.getConfigProperties("SP15,COM").Split(','));
            Assert.DoesNotContain("ts_AreaConfig", ConfigImpl.getConfigProperties("NRA15,COM").Split(','));
            Assert.Equal("", ConfigImpl.getConfigProperties("SP15,CAN"));
        }

        [Fact]
        public void Protocols_are_listed_by_description_filtered_by_link_and_found_back()
        {
            ComboBox all = new ComboBox(), can = new ComboBox();
            EnumCls.EnumDescriptionToComboBox<ProtocolType>(all, "");
            EnumCls.EnumDescriptionToComboBox<ProtocolType>(can, "CAN");
            // An empty filter lists all nine described values, while the CAN filter keeps three.
            Assert.Equal(9, all.Items.Count);
            // Each CAN description finds its own protocol back (values 16, 17, 18).
            Assert.Equal(new[] { 16, 17, 18 }, can.Items.Cast<string>().Select(d => (int)EnumCls.GetEnum<ProtocolType>(d)));
            Assert.Equal(ProtocolType.USD_V1_COM, EnumCls.GetEnum<ProtocolType>("USD V1(COM)"));
        }
    }
}
