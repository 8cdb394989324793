/*
 * Keeps every option in one case-insensitive dictionary keyed by kind and name. Each entry holds
 * its kind, its default and its current value as an object, which the typed get_ and set_ methods
 * cast back. Registering sets the value to the default, and later reads and writes go through
 * OptionOf, which throws for any name not registered as the asked kind. A list of reserved keys is
 * checked by set_Key, by registry reading and, through KeyIsDisallowed, by KeyTransfer. The
 * registry methods write every option as a string named by its full name and read it back through
 * TryParse, falling back to the default on bad data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Timing;
using Microsoft.Win32;

namespace GALRARIX.Options
{
    /// <summary>
    /// Named options, each of one kind and registered with its default. The program registers
    /// every option before it reads or writes it; a name that is not registered as that kind is a
    /// mistake in the program and throws. One name may stand for options of two kinds (the
    /// program has a "Buzzer" key and a "Buzzer" sound), so an option is known by kind and name,
    /// and so is its registry value ("Key.Buzzer", "Sound.Buzzer").
    /// </summary>
    public class OptionStore
    {
        /// <summary>
        /// The kind is part of each option's full name and decides how Format and TryParse turn its
        /// value into text and back.
        /// </summary>
        private enum OptionKindEnum
        {
            Key,
            Color,
            Text,
            Time,
            Picture,
            Sound,
            ClockDirection,
            DigitType
        }

        /// <summary>
        /// Value and DefaultValue hold a boxed Keys, Color, TimeSpan, enum or string according to
        /// Kind. The get_ methods cast them, so the boxed type must match the kind.
        /// </summary>
        private class OptionItem
        {
            public OptionKindEnum Kind;
            public object DefaultValue;
            public object Value;
        }

        // Keyed by FullName. Registry value names are not case sensitive, so neither are option names.
        private Dictionary<string, OptionItem> m_oOptions = new Dictionary<string, OptionItem>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Keys that no key option may take; KeyDisallow keeps duplicates out.
        /// </summary>
        private List<Keys> m_oDisallowedKeys = new List<Keys>();

        public OptionStore()
        {
        }

        #region Registering

        /// <summary>
        /// For example, Key and "Buzzer" give "Key.Buzzer".
        /// </summary>
        private static string FullName(OptionKindEnum Kind, string Name)
        {
            return Kind.ToString() + "." + Name;
        }

        /// <summary>
        /// Registering a name again for the same kind replaces its entry, so its value goes back to
        /// the new default.
        /// </summary>
        private void OptionAdd(string Name, OptionKindEnum Kind, object DefaultValue)
        {
            OptionItem oItem = new OptionItem();
            oItem.Kind = Kind;
            oItem.DefaultValue = DefaultValue;
            oItem.Value = DefaultValue;
            m_oOptions[FullName(Kind, Name)] = oItem;
        }

        /// <summary>
        /// The default key is not checked against the reserved keys.
        /// </summary>
        public void KeyAdd(string Name, Keys DefaultKey)
        {
            OptionAdd(Name, OptionKindEnum.Key, DefaultKey);
        }

        public void ColorAdd(string Name, Color DefaultColor)
        {
            OptionAdd(Name, OptionKindEnum.Color, DefaultColor);
        }

        /// <summary>
        /// Null becomes an empty string here and in set_Text, so a text value is never null;
        /// picture and sound options do the same.
        /// </summary>
        public void TextAdd(string Name, string DefaultText)
        {
            OptionAdd(Name, OptionKindEnum.Text, DefaultText ?? "");
        }

        public void TimeAdd(string Name, TimeSpan DefaultTime)
        {
            OptionAdd(Name, OptionKindEnum.Time, DefaultTime);
        }

        public void PictureAdd(string Name, string DefaultPicture)
        {
            OptionAdd(Name, OptionKindEnum.Picture, DefaultPicture ?? "");
        }

        public void SoundAdd(string Name, string DefaultSound)
        {
            OptionAdd(Name, OptionKindEnum.Sound, DefaultSound ?? "");
        }

        public void ClockDirectionAdd(string Name, TimeKeeper.CountDirectionEnum DefaultDirection)
        {
            OptionAdd(Name, OptionKindEnum.ClockDirection, DefaultDirection);
        }

        public void DigitTypeAdd(string Name, LEDTypeEnum DefaultDigitType)
        {
            OptionAdd(Name, OptionKindEnum.DigitType, DefaultDigitType);
        }

        /// <summary>
        /// Reserves a key for the program's own use: no key option may take it.
        /// </summary>
        public void KeyDisallow(Keys Key)
        {
            // Reserving a key that an option already holds leaves that option's value as it is;
            // only later set_Key calls and registry reads refuse the key.
            if (!m_oDisallowedKeys.Contains(Key))
            {
                m_oDisallowedKeys.Add(Key);
            }
        }

        internal bool KeyIsDisallowed(Keys Key)
        {
            return m_oDisallowedKeys.Contains(Key);
        }

        #endregion

        #region Reading and writing

        /// <summary>
        /// The lookup uses the kind as well as the name, so asking for a registered Sound "Buzzer"
        /// as a Key throws just as an unknown name does. A null name is caught first and throws the
        /// same ArgumentException.
        /// </summary>
        private OptionItem OptionOf(string Name, OptionKindEnum Kind)
        {
            OptionItem oItem;
            if (Name == null || !m_oOptions.TryGetValue(FullName(Kind, Name), out oItem))
            {
                throw new ArgumentException("No " + Kind.ToString() + " option named \"" + Name + "\" is registered.", "Name");
            }
            return oItem;
        }

        /// <summary>
        /// The indexer reads key options only; other kinds need their get_ method.
        /// </summary>
        public Keys this[string Name]
        {
            get { return get_Key(Name); }
        }

        public Keys get_Key(string Name)
        {
            return (Keys)OptionOf(Name, OptionKindEnum.Key).Value;
        }

        /// <summary>
        /// The name is checked before the key, so an unknown name throws even when the key is
        /// reserved. On either throw the stored value is left unchanged.
        /// </summary>
        public void set_Key(string Name, Keys Value)
        {
            OptionItem oItem = OptionOf(Name, OptionKindEnum.Key);
            if (KeyIsDisallowed(Value))
            {
                throw new ArgumentException("The key " + Value.ToString() + " is reserved.", "Value");
            }
            oItem.Value = Value;
        }

        internal Keys get_KeyDefault(string Name)
        {
            return (Keys)OptionOf(Name, OptionKindEnum.Key).DefaultValue;
        }

        public Color get_Color(string Name)
        {
            return (Color)OptionOf(Name, OptionKindEnum.Color).Value;
        }

        public void set_Color(string Name, Color Value)
        {
            OptionOf(Name, OptionKindEnum.Color).Value = Value;
        }

        internal Color get_ColorDefault(string Name)
        {
            return (Color)OptionOf(Name, OptionKindEnum.Color).DefaultValue;
        }

        public string get_Text(string Name)
        {
            return (string)OptionOf(Name, OptionKindEnum.Text).Value;
        }

        public void set_Text(string Name, string Value)
        {
            OptionOf(Name, OptionKindEnum.Text).Value = Value ?? "";
        }

        public TimeSpan get_Time(string Name)
        {
            return (TimeSpan)OptionOf(Name, OptionKindEnum.Time).Value;
        }

        public void set_Time(string Name, TimeSpan Value)
        {
            OptionOf(Name, OptionKindEnum.Time).Value = Value;
        }

        public string get_Picture(string Name)
        {
            return (string)OptionOf(Name, OptionKindEnum.Picture).Value;
        }

        public void set_Picture(string Name, string Value)
        {
            OptionOf(Name, OptionKindEnum.Picture).Value = Value ?? "";
        }

        public string get_Sound(string Name)
        {
            return (string)OptionOf(Name, OptionKindEnum.Sound).Value;
        }

        public void set_Sound(string Name, string Value)
        {
            OptionOf(Name, OptionKindEnum.Sound).Value = Value ?? "";
        }

        /// <summary>
        /// Returns the registered default, not the current value.
        /// </summary>
        public string get_SoundDefault(string Name)
        {
            return (string)OptionOf(Name, OptionKindEnum.Sound).DefaultValue;
        }

        public TimeKeeper.CountDirectionEnum get_ClockDirection(string Name)
        {
            return (TimeKeeper.CountDirectionEnum)OptionOf(Name, OptionKindEnum.ClockDirection).Value;
        }

        public void set_ClockDirection(string Name, TimeKeeper.CountDirectionEnum Value)
        {
            OptionOf(Name, OptionKindEnum.ClockDirection).Value = Value;
        }

        public LEDTypeEnum get_DigitType(string Name)
        {
            return (LEDTypeEnum)OptionOf(Name, OptionKindEnum.DigitType).Value;
        }

        public void set_DigitType(string Name, LEDTypeEnum Value)
        {
            OptionOf(Name, OptionKindEnum.DigitType).Value = Value;
        }

        /// <summary>
        /// Makes this store the same as Source: its options with their defaults and values, and
        /// its reserved keys. Later changes to either store do not reach the other.
        /// </summary>
        public void Copy(ref OptionStore Source)
        {
            if (ReferenceEquals(Source, this))
            {
                return;
            }
            // Each entry gets a new OptionItem, so a set_ on one store changes only its own item.
            // The boxed values are shared, but no method here changes a boxed value in place.
            Dictionary<string, OptionItem> oOptions = new Dictionary<string, OptionItem>(StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, OptionItem> oPair in Source.m_oOptions)
            {
                OptionItem oItem = new OptionItem();
                oItem.Kind = oPair.Value.Kind;
                oItem.DefaultValue = oPair.Value.DefaultValue;
                oItem.Value = oPair.Value.Value;
                oOptions.Add(oPair.Key, oItem);
            }
            // The whole dictionary is replaced, so options registered only in this store are gone
            // afterwards and must be registered again before use.
            m_oOptions = oOptions;
            m_oDisallowedKeys = new List<Keys>(Source.m_oDisallowedKeys);
        }

        #endregion

        #region Registry

        /// <summary>
        /// For appKey "Game" this gives Software\GALRARIX\Game\Options, opened under
        /// HKEY_CURRENT_USER.
        /// </summary>
        private static string RegistryPath(string appKey)
        {
            return "Software\\GALRARIX\\" + appKey + "\\Options";
        }

        /// <summary>
        /// Reads the registered options stored under the program's key. A value that is not
        /// stored leaves its option as it is; a value that does not parse gives the default.
        /// </summary>
        public void LoadFromRegistry(string appKey)
        {
            // OpenSubKey opens the key read-only and gives null when it does not exist, as on a
            // first run, which leaves every option as it is.
            using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(RegistryPath(appKey)))
            {
                if (oKey == null)
                {
                    return;
                }
                // Only registered options are read, so stored values under other names are
                // ignored. Changing an entry's Value during the loop is allowed because the
                // dictionary itself is not changed.
                foreach (KeyValuePair<string, OptionItem> oPair in m_oOptions)
                {
                    object objStored = oKey.GetValue(oPair.Key);
                    if (objStored == null)
                    {
                        continue;
                    }
                    object objValue;
                    // Convert.ToString lets a value stored with another registry type, such as a
                    // number, be parsed as text too.
                    if (TryParse(oPair.Value.Kind, Convert.ToString(objStored, CultureInfo.InvariantCulture), out objValue))
                    {
                        oPair.Value.Value = objValue;
                    }
                    else
                    {
                        // Bad data resets the option to its default rather than keeping the value
                        // it had before loading.
                        oPair.Value.Value = oPair.Value.DefaultValue;
                    }
                }
            }
        }

        /// <summary>
        /// Writes every registered option under the program's key. Values of other stores kept
        /// under the same key are left alone.
        /// </summary>
        public void SaveToRegistry(string appKey)
        {
            // CreateSubKey opens the key for writing, creating it and its parents when they are
            // missing.
            using (RegistryKey oKey = Registry.CurrentUser.CreateSubKey(RegistryPath(appKey)))
            {
                foreach (KeyValuePair<string, OptionItem> oPair in m_oOptions)
                {
                    // Every value is written as a string, whatever its kind, so LoadFromRegistry
                    // can parse each one through TryParse.
                    oKey.SetValue(oPair.Key, Format(oPair.Value.Kind, oPair.Value.Value), RegistryValueKind.String);
                }
            }
        }

        /// <summary>
        /// Format and TryParse must stay inverse for each kind, or a saved value reads back as its
        /// default.
        /// </summary>
        private static string Format(OptionKindEnum Kind, object Value)
        {
            switch (Kind)
            {
                case OptionKindEnum.Color:
                    Color cColor = (Color)Value;
                    // A named colour keeps its name, so it reads back equal to the colour saved.
                    if (cColor.IsNamedColor)
                    {
                        return cColor.Name;
                    }
                    // For example, FromArgb(255, 16, 32, 48) has the ARGB value 0xFF102030 and is
                    // written as "#FF102030".
                    return "#" + cColor.ToArgb().ToString("X8", CultureInfo.InvariantCulture);
                case OptionKindEnum.Time:
                    // The invariant "c" format writes 90 seconds as "00:01:30" and adds a leading
                    // "d." part for a day or more; TimeSpan.TryParse reads both back.
                    return ((TimeSpan)Value).ToString("c", CultureInfo.InvariantCulture);
                default:
                    // Enums are written by member name, so a Keys value of F5 becomes "F5";
                    // strings are written as they are.
                    return Convert.ToString(Value, CultureInfo.InvariantCulture);
            }
        }

        private bool TryParse(OptionKindEnum Kind, string strStored, out object Value)
        {
            Value = null;
            switch (Kind)
            {
                case OptionKindEnum.Key:
                    Keys eKey;
                    // Parsing ignores case. A reserved key counts as bad data, so the option gets
                    // its default.
                    if (!Enum.TryParse(strStored, true, out eKey) || KeyIsDisallowed(eKey))
                    {
                        return false;
                    }
                    Value = eKey;
                    return true;
                case OptionKindEnum.Color:
                    int lArgb;
                    // The hex digits are read as a full 32-bit pattern, so "#FF102030" gives the
                    // negative int whose bits are 0xFF102030, and FromArgb returns the colour that
                    // was saved.
                    if (strStored.StartsWith("#") &&
                        int.TryParse(strStored.Substring(1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out lArgb))
                    {
                        Value = Color.FromArgb(lArgb);
                        return true;
                    }
                    // Anything else is tried as a colour name; FromName gives a colour that is not
                    // IsKnownColor for a name it does not know.
                    Color cNamed = Color.FromName(strStored);
                    if (cNamed.IsKnownColor)
                    {
                        Value = cNamed;
                        return true;
                    }
                    return false;
                case OptionKindEnum.Time:
                    TimeSpan tsTime;
                    // Negative times are refused and so fall back to the default.
                    if (!TimeSpan.TryParse(strStored, CultureInfo.InvariantCulture, out tsTime) || tsTime < TimeSpan.Zero)
                    {
                        return false;
                    }
                    Value = tsTime;
                    return true;
                case OptionKindEnum.ClockDirection:
                    TimeKeeper.CountDirectionEnum eDirection;
                    // Enum.TryParse also accepts a number; IsDefined then refuses a number that is
                    // no member's value. The digit type case below works the same way.
                    if (!Enum.TryParse(strStored, true, out eDirection) || !Enum.IsDefined(typeof(TimeKeeper.CountDirectionEnum), eDirection))
                    {
                        return false;
                    }
                    Value = eDirection;
                    return true;
                case OptionKindEnum.DigitType:
                    LEDTypeEnum eDigitType;
                    if (!Enum.TryParse(strStored, true, out eDigitType) || !Enum.IsDefined(typeof(LEDTypeEnum), eDigitType))
                    {
                        return false;
                    }
                    Value = eDigitType;
                    return true;
                default:
                    // Text, picture and sound options take the stored string unchanged, so they
                    // never fail to parse.
                    Value = strStored;
                    return true;
            }
        }

        #endregion
    }
}
