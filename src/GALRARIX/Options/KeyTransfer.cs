using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// Binds key selectors to key options of one store: fills them from it and writes each key a
    /// user chooses back to it. A key reserved by the store, or held by another of its selectors,
    /// is refused.
    /// </summary>
    public class KeyTransfer
    {
        private OptionStore m_oStore;
        private List<KeySelect> m_oSelectors = new List<KeySelect>();

        public KeyTransfer(ref OptionStore Store)
        {
            m_oStore = Store;
        }

        public void AddKeySelect(ref KeySelect Selector, ref string OptionName)
        {
            Selector.m_oTransfer = this;
            Selector.m_strOptionName = OptionName;
            if (!m_oSelectors.Contains(Selector))
            {
                m_oSelectors.Add(Selector);
            }
        }

        /// <summary>
        /// Shows each option's value in its selector. OptionNamePrefix limits this to the options
        /// whose names start with it ("" for all).
        /// </summary>
        public void LoadFromStore(string OptionNamePrefix)
        {
            foreach (KeySelect oSelector in Selected(OptionNamePrefix))
            {
                oSelector.KeyCode = m_oStore.get_Key(oSelector.m_strOptionName);
            }
        }

        /// <summary>
        /// Puts each option back to its registered default, in the store and in its selector.
        /// </summary>
        public void LoadFromDefaults(string OptionNamePrefix)
        {
            foreach (KeySelect oSelector in Selected(OptionNamePrefix))
            {
                Keys eDefault = m_oStore.get_KeyDefault(oSelector.m_strOptionName);
                m_oStore.set_Key(oSelector.m_strOptionName, eDefault);
                oSelector.KeyCode = eDefault;
            }
        }

        private List<KeySelect> Selected(string OptionNamePrefix)
        {
            List<KeySelect> oSelected = new List<KeySelect>();
            foreach (KeySelect oSelector in m_oSelectors)
            {
                if (oSelector.m_strOptionName.StartsWith(OptionNamePrefix ?? "", System.StringComparison.Ordinal))
                {
                    oSelected.Add(oSelector);
                }
            }
            return oSelected;
        }

        /// <summary>
        /// Nothing when Selector may take Key; otherwise why not, in full and in a word or two.
        /// </summary>
        internal string KeyRefusal(KeySelect Selector, Keys Key, out string ShortText)
        {
            ShortText = null;
            if (m_oStore.KeyIsDisallowed(Key))
            {
                ShortText = "Reserved";
                return "The key " + Key.ToString() + " is reserved and cannot be used.";
            }
            foreach (KeySelect oOther in m_oSelectors)
            {
                if (!ReferenceEquals(oOther, Selector) && oOther.KeyCode == Key)
                {
                    ShortText = "In use";
                    return "The key " + Key.ToString() + " is already used for " + oOther.KeyName + ".";
                }
            }
            return null;
        }

        internal void KeyChosen(KeySelect Selector)
        {
            m_oStore.set_Key(Selector.m_strOptionName, Selector.KeyCode);
        }
    }
}
