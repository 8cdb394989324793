/*
 * Tests TimeHandler and NumberHandler, which hold a clock time or a number and drive the LED
 * displays attached to them. The tests cover the clock stopping itself, ticks that count all
 * elapsed time, time text formats, which of two handlers sharing one LED shows its value, and
 * typed entry. Small subclasses call the LEDs' protected OnKeyDown and OnEnter so that keys reach
 * the handler as they would from a focused LED.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.Handlers;
using GALRARIX.LED;
using GALRARIX.Timing;
using Xunit;

namespace Tests.LED
{
    public class HandlerTests
    {
        // Keys reach the LED as they do when it has the focus.
        private class KeyedLEDNumber : LEDNumber
        {
            public void Press(Keys k) { OnKeyDown(new KeyEventArgs(k)); }
            public void Enter() { OnEnter(EventArgs.Empty); }
        }

        private class KeyedLEDTime : LEDTime
        {
            public void Press(Keys k) { OnKeyDown(new KeyEventArgs(k)); }
        }

        /// <summary>
        /// Ticks every 20 ms until the clock stops. The 3 s limit keeps a clock that never stops
        /// from hanging the test.
        /// </summary>
        private static void TickUntilStopped(TimeHandler hTime)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (hTime.Running && sw.ElapsedMilliseconds < 3000)
            {
                Thread.Sleep(20);
                hTime.Tick();
            }
        }

        [Fact]
        public void ClockStopsItselfAtZeroOrAtCountUpToTime()
        {
            TimeHandler hTime = new TimeHandler();
            List<bool> colRunning = new List<bool>();
            List<TimeSpan> colTicked = new List<TimeSpan>();
            hTime.RunningChanged += b => colRunning.Add(b);
            hTime.TimeTicked += ts => colTicked.Add(ts);

            hTime.CountDirection = TimeKeeper.CountDirectionEnum.Down;
            // Counting down from 150 ms.
            hTime.Time = TimeSpan.FromMilliseconds(150);
            hTime.Running = true;
            TickUntilStopped(hTime);
            Assert.False(hTime.Running);
            Assert.Equal(TimeSpan.Zero, hTime.Time);
            // RunningChanged fires once when started and once when the clock stops itself.
            Assert.Equal(new[] { true, false }, colRunning);
            // The last tick reports exactly zero.
            Assert.Equal(TimeSpan.Zero, colTicked[colTicked.Count - 1]);

            colRunning.Clear();
            hTime.CountDirection = TimeKeeper.CountDirectionEnum.Up;
            // Counting up stops exactly at CountUpToTime, 150 ms, not beyond it.
            hTime.CountUpToTime = TimeSpan.FromMilliseconds(150);
            hTime.Time = TimeSpan.Zero;
            hTime.Running = true;
            TickUntilStopped(hTime);
            Assert.Equal(TimeSpan.FromMilliseconds(150), hTime.Time);
            Assert.Equal(new[] { true, false }, colRunning);
        }

        [Fact]
        public void ALateTickCountsAllTheTimeSinceTheLastOne()
        {
            TimeHandler hTime = new TimeHandler();
            hTime.CountDirection = TimeKeeper.CountDirectionEnum.Down;
            hTime.Time = TimeSpan.FromSeconds(10);
            hTime.Running = true;
            // A single Tick after 300 ms still subtracts about 0.3 s: 10 s becomes about 9.7 s.
            // The upper bound of 9.71 s allows slight slack, and the lower bound of 9 s allows for
            // slow scheduling.
            Thread.Sleep(300);
            hTime.Tick();
            Assert.InRange(hTime.Time, TimeSpan.FromSeconds(9), TimeSpan.FromSeconds(9.71));
        }

        [Fact]
        public void TimeShowsMinutesAndSecondsAndTenthsUnderAMinute()
        {
            TimeHandler hTime = new TimeHandler();
            LEDTime oLED = new LEDTime();
            hTime.AddLEDTime(ref oLED);
            hTime.DecimalsUnderMinute = 1;
            hTime.Time = TimeSpan.FromMinutes(20);
            Assert.Equal("20:00", oLED.Text);
            // At one minute and 500 ms the display stays in minutes:seconds with no tenths.
            hTime.Time = new TimeSpan(0, 0, 1, 0, 500);
            Assert.Equal("1:00", oLED.Text);
            // 9.56 s shows as 9.5, so the tenths are cut off, not rounded.
            hTime.Time = TimeSpan.FromMilliseconds(9560);
            Assert.Equal("9.5", oLED.Text);
            hTime.DecimalsUnderMinute = 0;
            // Changing DecimalsUnderMinute redraws at once: 9.56 s becomes 0:09.
            Assert.Equal("0:09", oLED.Text);
        }

        [Fact]
        public void OnlyTheEnabledHandlerDrivesASharedLED()
        {
            TimeHandler hPeriod = new TimeHandler();
            TimeHandler hTimeOut = new TimeHandler();
            LEDTime oLED = new LEDTime();
            hPeriod.Time = TimeSpan.FromMinutes(20);
            hTimeOut.Enabled = false;
            hTimeOut.Time = TimeSpan.FromSeconds(30);
            hPeriod.AddLEDTime(ref oLED);
            // Attaching a disabled handler does not overwrite what the enabled one shows.
            hTimeOut.AddLEDTime(ref oLED);
            Assert.Equal("20:00", oLED.Text);

            hTimeOut.Time = TimeSpan.FromSeconds(45);
            Assert.Equal("20:00", oLED.Text);

            hPeriod.Enabled = false;
            hTimeOut.Enabled = true;
            // Enabling the time-out handler shows its 45 s at once, and the now disabled period no
            // longer updates the LED.
            Assert.Equal("0:45", oLED.Text);
            hPeriod.Time = TimeSpan.FromMinutes(5);
            Assert.Equal("0:45", oLED.Text);
        }

        [Fact]
        public void TypedTimeSetsTheClockOnlyWhenEntryIsAllowed()
        {
            TimeHandler hTime = new TimeHandler();
            KeyedLEDTime oKeyed = new KeyedLEDTime();
            LEDTime oLED = oKeyed;
            hTime.AddLEDTime(ref oLED);
            // The keys 2, 0, 0, 0 typed on the LED give 20:00, read as minutes and seconds.
            foreach (Keys k in new[] { Keys.D2, Keys.D0, Keys.D0, Keys.D0 })
                oKeyed.Press(k);
            Assert.Equal(TimeSpan.FromMinutes(20), hTime.Time);
            Assert.Equal("20:00", oLED.Text);

            // With entry turned off, key presses leave the time unchanged.
            hTime.AllowUserEntry = false;
            oKeyed.Press(Keys.D5);
            Assert.Equal(TimeSpan.FromMinutes(20), hTime.Time);
        }

        [Fact]
        public void TypedEntryIsTheValueWithinMaxValueAndShowsOnEveryLED()
        {
            NumberHandler hNumber = new NumberHandler();
            hNumber.ClearKey = Keys.Back;
            List<string> colChanges = new List<string>();
            hNumber.ValueChanged += s => colChanges.Add(s);
            KeyedLEDNumber oKeyed = new KeyedLEDNumber();
            oKeyed.MaxValue = 99;
            LEDNumber oBoard = oKeyed;
            LEDNumber oControl = new LEDNumber();
            hNumber.AddLEDNumber(ref oBoard);
            hNumber.AddLEDNumber(ref oControl);

            // Starting from 3 set in code: typing 1 starts a new entry ("1"), and NumPad5 makes
            // "15". D3 would make 153, which is over MaxValue 99, so entry starts again at "3".
            hNumber.Value = "3";
            oKeyed.Press(Keys.D1);
            oKeyed.Press(Keys.NumPad5);
            Assert.Equal("15", hNumber.Value);
            oKeyed.Press(Keys.D3);
            Assert.Equal("3", hNumber.Value);
            // 7 makes "37" and Add raises it to "38" on every attached LED.
            oKeyed.Press(Keys.D7);
            oKeyed.Press(Keys.Add);
            Assert.Equal("38", oControl.Text);
            oKeyed.Press(Keys.Back);
            Assert.Equal("", hNumber.Value);
            Assert.Equal("", oControl.Text);
            // Subtract on the empty value gives "0".
            oKeyed.Press(Keys.Subtract);
            Assert.Equal("0", oBoard.Text);
            oKeyed.Press(Keys.D1);
            // Enter begins a fresh entry, so the next key gives "2" rather than "12".
            oKeyed.Enter();
            oKeyed.Press(Keys.D2);
            Assert.Equal("2", hNumber.Value);

            hNumber.Value = "99";
            // Add at MaxValue 99 stays at 99, and the change list shows no further event after
            // "99".
            oKeyed.Press(Keys.Add);
            Assert.Equal("99", oControl.Text);
            Assert.Equal(new[] { "3", "1", "15", "3", "37", "38", "", "0", "1", "2", "99" }, colChanges);
        }
    }
}
