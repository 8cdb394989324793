/*
 * Checks the typed option store: registering options with defaults, saving to and loading from the
 * registry, falling back to the default when stored text does not parse, and copying one store
 * into another. Registered builds the same store each time, so a second call gives a matching
 * store to load into. Its defaults are the values the fallback assertions expect. The registry
 * test works in its own subkey and removes it in a finally block, so a failed assertion leaves
 * nothing behind.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Options;
using GALRARIX.Timing;
using Microsoft.Win32;
using Xunit;

namespace Tests.Options
{
    public class OptionStoreTests
    {
        /// <summary>
        /// Each kind gets one option, and F1 is reserved so no key option can take it; the defaults
        /// here (B, red, 20 minutes, counting down, segment digits) are the fallbacks asserted
        /// later.
        /// </summary>
        private static OptionStore Registered()
        {
            OptionStore oStore = new OptionStore();
            oStore.KeyDisallow(Keys.F1);
            // The program has a key and a sound both named "Buzzer".
            oStore.KeyAdd("Buzzer", Keys.B);
            oStore.ColorAdd("Scores", Color.Red);
            oStore.ColorAdd("Text", Color.White);
            oStore.TextAdd("Title", "Field Name");
            oStore.TimeAdd("PeriodLength", new TimeSpan(0, 20, 0));
            oStore.PictureAdd("TeamLogoHome", "");
            oStore.SoundAdd("Buzzer", "C:\\Buzzer.wav");
            oStore.ClockDirectionAdd("PeriodDirection", TimeKeeper.CountDirectionEnum.Down);
            oStore.DigitTypeAdd("DigitType", LEDTypeEnum.Segments);
            return oStore;
        }

        [Fact]
        public void RegistryRoundTrip_AValueThatDoesNotParseGivesTheDefault()
        {
            // A GUID in N format is 32 hex digits with no hyphens, so each run writes under its
            // own subkey and cannot read values left by another run.
            string strAppKey = "Options Test " + Guid.NewGuid().ToString("N");
            try
            {
                // Every option is moved off its default, so a loaded value that matches can only
                // have come from the registry.
                OptionStore oSaved = Registered();
                oSaved.set_Key("Buzzer", Keys.Z);
                oSaved.set_Color("Scores", Color.FromArgb(12, 34, 56));
                oSaved.set_Color("Text", Color.Orange);
                oSaved.set_Text("Title", "Court 2");
                oSaved.set_Time("PeriodLength", new TimeSpan(0, 12, 30));
                oSaved.set_Picture("TeamLogoHome", "/pictures/home.png");
                oSaved.set_Sound("Buzzer", "/sounds/horn.wav");
                oSaved.set_ClockDirection("PeriodDirection", TimeKeeper.CountDirectionEnum.Up);
                oSaved.set_DigitType("DigitType", LEDTypeEnum.Font);
                oSaved.SaveToRegistry(strAppKey);

                OptionStore oLoaded = Registered();
                oLoaded.LoadFromRegistry(strAppKey);
                Assert.Equal(Keys.Z, oLoaded["Buzzer"]);
                Assert.Equal(Color.FromArgb(12, 34, 56), oLoaded.get_Color("Scores"));
                Assert.Equal(Color.Orange, oLoaded.get_Color("Text"));
                Assert.Equal("Court 2", oLoaded.get_Text("Title"));
                Assert.Equal(new TimeSpan(0, 12, 30), oLoaded.get_Time("PeriodLength"));
                Assert.Equal("/pictures/home.png", oLoaded.get_Picture("TeamLogoHome"));
                Assert.Equal("/sounds/horn.wav", oLoaded.get_Sound("Buzzer"));
                Assert.Equal(TimeKeeper.CountDirectionEnum.Up, oLoaded.get_ClockDirection("PeriodDirection"));
                Assert.Equal(LEDTypeEnum.Font, oLoaded.get_DigitType("DigitType"));

                // The store keeps its values under an Options subkey, named Kind.Name; opening it
                // writable lets the test overwrite them, and if the save had used another path
                // OpenSubKey would return null and SetValue would throw.
                using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey("Software\\GALRARIX\\" + strAppKey + "\\Options", true))
                {
                    oKey.SetValue("Key.Buzzer", "NoSuchKey");
                    oKey.SetValue("Color.Scores", "#nothex");
                    oKey.SetValue("Time.PeriodLength", "twelve minutes");
                    oKey.SetValue("ClockDirection.PeriodDirection", "Sideways");
                    oKey.SetValue("DigitType.DigitType", "7");
                }
                // Reloading into the store that already holds the saved values shows that an
                // unparsable entry gives the registered default (B, red, 20:00, Down, Segments),
                // not the value loaded a moment before (Z, the custom color, 12:30, Up, Font).
                oLoaded.LoadFromRegistry(strAppKey);
                Assert.Equal(Keys.B, oLoaded["Buzzer"]);
                Assert.Equal(Color.Red, oLoaded.get_Color("Scores"));
                Assert.Equal(new TimeSpan(0, 20, 0), oLoaded.get_Time("PeriodLength"));
                Assert.Equal(TimeKeeper.CountDirectionEnum.Down, oLoaded.get_ClockDirection("PeriodDirection"));
                Assert.Equal(LEDTypeEnum.Segments, oLoaded.get_DigitType("DigitType"));
                // The values that still parse are read as before.
                Assert.Equal(Color.Orange, oLoaded.get_Color("Text"));
                Assert.Equal("Court 2", oLoaded.get_Text("Title"));
            }
            finally
            {
                // With throwOnMissingSubKey false the delete does nothing if the key was never
                // made, so cleanup does not replace the real failure with its own exception.
                Registry.CurrentUser.DeleteSubKeyTree("Software\\GALRARIX\\" + strAppKey, false);
            }
        }

        [Fact]
        public void Copy_TakesEveryOptionWithItsDefaultAndTheReservedKeys_AndStaysApart()
        {
            OptionStore oSource = Registered();
            oSource.set_Text("Title", "Court 2");
            oSource.set_Sound("Buzzer", "/sounds/horn.wav");
            OptionStore oCopy = new OptionStore();
            // The target starts with an option the source lacks; the later throw on reading it
            // shows that Copy replaces the target's registrations instead of merging them.
            oCopy.TextAdd("OnlyInCopy", "x");

            oCopy.Copy(ref oSource);

            Assert.Equal("Court 2", oCopy.get_Text("Title"));
            Assert.Equal("/sounds/horn.wav", oCopy.get_Sound("Buzzer"));
            // Copy carries the registered defaults as well as the current values.
            Assert.Equal("C:\\Buzzer.wav", oCopy.get_SoundDefault("Buzzer"));
            Assert.Equal(Keys.B, oCopy["Buzzer"]);
            // The reserved keys come across too, so F1 is refused in the copy though it was
            // reserved only in the source.
            Assert.Throws<ArgumentException>(() => oCopy.set_Key("Buzzer", Keys.F1));
            Assert.Throws<ArgumentException>(() => oCopy.get_Text("OnlyInCopy"));

            // Changing the copy leaves the source at Court 2, so the two stores hold separate
            // values after Copy.
            oCopy.set_Text("Title", "Court 3");
            Assert.Equal("Court 2", oSource.get_Text("Title"));
        }
    }
}
