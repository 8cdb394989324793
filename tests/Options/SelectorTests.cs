/*
 * Tests the option selector controls and the transfer objects that bind them to an OptionStore. A
 * transfer registers each selector against an option name. LoadFromStore pushes store values into
 * the selectors, a user's change in a selector is written straight back to the store, and
 * LoadFromDefaults puts the registered defaults into both. Key selectors refuse reserved keys and
 * keys held by another selector on the same transfer, and show why in their key box. The tests
 * drive each control through its child controls, found by type, as a user would.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Options;
using GALRARIX.Timing;
using Xunit;

namespace Tests.Options
{
    public class SelectorTests
    {
        // Delivers a key as the focused selector gets it from the keyboard.
        private class PressableKeySelect : KeySelect
        {
            /// <summary>
            /// The assertion makes sure each pressed key is one the control claims as input, so a
            /// real keystroke of that key would reach OnKeyDown as well.
            /// </summary>
            public void Press(Keys Key)
            {
                Assert.True(IsInputKey(Key));
                OnKeyDown(new KeyEventArgs(Key));
            }
        }

        private static OptionStore KeyStore()
        {
            OptionStore oStore = new OptionStore();
            oStore.KeyDisallow(Keys.F1);
            oStore.KeyAdd("StartStopClock", Keys.S);
            oStore.KeyAdd("Buzzer", Keys.B);
            oStore.ColorAdd("Scores", Color.Red);
            return oStore;
        }

        /// <summary>
        /// AddKeySelect takes the selector and option name by ref, which needs variables; the
        /// selector goes into a KeySelect local because a ref argument must have exactly the
        /// parameter's type. Yellow is the active color the focus check looks for.
        /// </summary>
        private static PressableKeySelect AddKeySelect(Form frm, KeyTransfer oTransfer, string strOption, string strKeyName)
        {
            PressableKeySelect ks = new PressableKeySelect();
            ks.KeyName = strKeyName;
            ks.BackColorActive = Color.Yellow;
            frm.Controls.Add(ks);
            KeySelect oSelector = ks;
            oTransfer.AddKeySelect(ref oSelector, ref strOption);
            return ks;
        }

        private static Label KeyBox(KeySelect ks)
        {
            // The key box is the one Label with a single border; Single throws if there are none
            // or several.
            return ks.Controls.OfType<Label>().Single(lbl => lbl.BorderStyle == BorderStyle.FixedSingle);
        }

        [Fact]
        public void KeySelect_RefusesAReservedKeyAndAKeyAnotherSelectorHolds_AndSaysSo()
        {
            OptionStore oStore = KeyStore();
            KeyTransfer oTransfer = new KeyTransfer(ref oStore);
            using (Form frm = new Form())
            {
                PressableKeySelect ksStart = AddKeySelect(frm, oTransfer, "StartStopClock", "Start/Stop Clock");
                PressableKeySelect ksBuzzer = AddKeySelect(frm, oTransfer, "Buzzer", "Buzzer Sound");
                oTransfer.LoadFromStore("");
                // Focus needs a visible control, and DoEvents lets the focus messages run so the
                // box has turned to its active color before it is checked.
                frm.Show();
                ksStart.Focus();
                Application.DoEvents();
                Assert.Equal(Color.Yellow, KeyBox(ksStart).BackColor);
                Assert.Equal("S", KeyBox(ksStart).Text);

                // F1 is reserved in the store, so the selector keeps S, the store keeps S, and the
                // box reads Reserved.
                ksStart.Press(Keys.F1);
                Assert.Equal(Keys.S, ksStart.KeyCode);
                Assert.Equal(Keys.S, oStore["StartStopClock"]);
                Assert.Equal("Reserved", KeyBox(ksStart).Text);

                // B belongs to the Buzzer selector on the same transfer, so it is refused as In
                // use.
                ksStart.Press(Keys.B);
                Assert.Equal(Keys.S, ksStart.KeyCode);
                Assert.Equal(Keys.S, oStore["StartStopClock"]);
                Assert.Equal("In use", KeyBox(ksStart).Text);

                // A free key is taken at once and written to the store with no separate save step.
                ksStart.Press(Keys.T);
                Assert.Equal(Keys.T, ksStart.KeyCode);
                Assert.Equal(Keys.T, oStore["StartStopClock"]);
                Assert.Equal("T", KeyBox(ksStart).Text);
                // S is free again, so the other selector may take it.
                ksBuzzer.Press(Keys.S);
                Assert.Equal(Keys.S, oStore["Buzzer"]);
            }
        }

        [Fact]
        public void LoadFromDefaults_PutsChangedKeysAndColorsBack()
        {
            OptionStore oStore = KeyStore();
            KeyTransfer oKeyT = new KeyTransfer(ref oStore);
            ColorTransfer oColorT = new ColorTransfer(ref oStore);
            using (Form frm = new Form())
            {
                PressableKeySelect ksStart = AddKeySelect(frm, oKeyT, "StartStopClock", "Start/Stop Clock");
                ColorSelect csScores = new ColorSelect();
                frm.Controls.Add(csScores);
                string strOption = "Scores";
                oColorT.AddColorSelect(ref csScores, ref strOption);
                // The store is set to blue before loading, so the color selector starts away from
                // its red default.
                oStore.set_Color("Scores", Color.Blue);
                oColorT.LoadFromStore("");
                oKeyT.LoadFromStore("");
                frm.Show();
                ksStart.Press(Keys.X);
                Assert.Equal(Keys.X, oStore["StartStopClock"]);
                Assert.Equal(Color.Blue, csScores.SelectedColor);

                // Both transfers put the defaults back into the store and into their selectors, so
                // the pressed X becomes S again and blue becomes red.
                oKeyT.LoadFromDefaults("");
                oColorT.LoadFromDefaults("");

                Assert.Equal(Keys.S, oStore["StartStopClock"]);
                Assert.Equal(Keys.S, ksStart.KeyCode);
                Assert.Equal(Color.Red, oStore.get_Color("Scores"));
                Assert.Equal(Color.Red, csScores.SelectedColor);
            }
        }

        [Fact]
        public void TimeSelect_KeepsToItsLimits()
        {
            TimeSelect ts = new TimeSelect();
            ts.MaxHours = 0;
            ts.MaxMinutes = 99;
            ts.MaxSeconds = 59.9m;
            ts.SecondsDecimals = 1;
            // The boxes stand as hours (hidden here), minutes, seconds.
            TextBox[] aBoxes = ts.Controls.OfType<TextBox>().ToArray();
            TextBox txtMinutes = aBoxes[1];
            TextBox txtSeconds = aBoxes[2];

            // Three hours is above the largest allowed time, 99 minutes 59.9 seconds or 5999.9 s,
            // so the value is clamped to it and the boxes show 99 and 59.9.
            ts.Time = new TimeSpan(3, 0, 0);
            Assert.Equal(TimeSpan.FromSeconds(99 * 60 + 59.9), ts.Time);
            Assert.Equal("99", txtMinutes.Text);
            Assert.Equal("59.9", txtSeconds.Text);

            ts.Time = TimeSpan.FromSeconds(-5);
            Assert.Equal(TimeSpan.Zero, ts.Time);

            // Typed values above the limits clamp the same way: 150 minutes and 75 seconds still
            // give 5999.9 s.
            txtMinutes.Text = "150";
            txtSeconds.Text = "75";
            Assert.Equal(TimeSpan.FromSeconds(99 * 60 + 59.9), ts.Time);
            txtMinutes.Text = "2";
            // With one decimal, 9.56 seconds rounds to 9.6, giving 2 × 60 + 9.6 = 129.6 s.
            txtSeconds.Text = "9.56";
            Assert.Equal(TimeSpan.FromSeconds(2 * 60 + 9.6), ts.Time);

            // Dropping to no decimals rounds the held value again: 9.6 becomes 10, so the time is
            // 130 s.
            ts.SecondsDecimals = 0;
            Assert.Equal(TimeSpan.FromSeconds(2 * 60 + 10), ts.Time);
        }

        [Fact]
        public void EachSelectorRaisesItsEventOnAUsersChange()
        {
            using (Form frm = new Form())
            {
                TextSelect tsText = new TextSelect();
                PictureSelect psPicture = new PictureSelect();
                SoundSelect ssSound = new SoundSelect();
                TimeSelect tsTime = new TimeSelect();
                ClockDirectionSelect cdsDirection = new ClockDirectionSelect();
                DigitTypeSelect dsDigitType = new DigitTypeSelect();
                frm.Controls.AddRange(new Control[] { tsText, psPicture, ssSound, tsTime, cdsDirection, dsDigitType });
                // The picture and sound start non-empty, so pressing Clear is a real change to an
                // empty path.
                psPicture.Picture = "/pictures/logo.png";
                ssSound.Sound = "/sounds/horn.wav";
                frm.Show();

                string strText = null;
                tsText.TextChanged += (sender, e) => strText = tsText.Text;
                tsText.Controls.OfType<TextBox>().Single().Text = "Home";
                Assert.Equal("Home", strText);

                string strPicture = null;
                // These events pass the sender by ref, so each handler spells out its parameters
                // with their types and the ref modifier.
                psPicture.PictureChanged += (ref PictureSelect sender, string NewPicture) => strPicture = NewPicture;
                psPicture.Controls.OfType<Button>().Single(btn => btn.Text == "Clear").PerformClick();
                Assert.Equal("", strPicture);

                string strSound = null;
                int lDefaultClicks = 0;
                ssSound.SoundChanged += (ref SoundSelect sender, string NewSound) => strSound = NewSound;
                // DefaultClicked only reports the press; the test counts it and does not check
                // which sound follows.
                ssSound.DefaultClicked += (ref SoundSelect sender) => lDefaultClicks++;
                ssSound.Controls.OfType<Button>().Single(btn => btn.Text == "Clear").PerformClick();
                Assert.Equal("", strSound);
                ssSound.Controls.OfType<Button>().Single(btn => btn.Text == "Default").PerformClick();
                Assert.Equal(1, lDefaultClicks);

                TimeSpan? tsNew = null;
                tsTime.TimeChanged += (ref TimeSelect sender, TimeSpan NewTime) => tsNew = NewTime;
                // The last text box is the seconds box, so typing 30 raises TimeChanged with 30 s.
                tsTime.Controls.OfType<TextBox>().Last().Text = "30";
                Assert.Equal(TimeSpan.FromSeconds(30), tsNew);

                TimeKeeper.CountDirectionEnum? eDirection = null;
                cdsDirection.ClockDirectionChanged += (ref ClockDirectionSelect sender, TimeKeeper.CountDirectionEnum NewSetting) => eDirection = NewSetting;
                // The combo box holds the direction names as strings, and choosing Up raises the
                // enum value Up.
                cdsDirection.Controls.OfType<ComboBox>().Single().SelectedItem = "Up";
                Assert.Equal(TimeKeeper.CountDirectionEnum.Up, eDirection);

                LEDTypeEnum? eDigitType = null;
                dsDigitType.DigitTypeChanged += (ref DigitTypeSelect sender, LEDTypeEnum NewSetting) => eDigitType = NewSetting;
                // Exactly one radio button starts unchecked; clicking it selects Font, raises the
                // event and switches the last LED preview to Font digits.
                dsDigitType.Controls.OfType<RadioButton>().Single(rdo => !rdo.Checked).PerformClick();
                Assert.Equal(LEDTypeEnum.Font, eDigitType);
                Assert.Equal(LEDTypeEnum.Font, ((LEDNumber)dsDigitType.Controls.OfType<LEDNumber>().Last()).DigitType);
            }
        }
    }
}
