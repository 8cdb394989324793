using System.Collections.Generic;
using System.Drawing;

namespace GALRARIX.Options
{
    /// <summary>
    /// Binds colour selectors to colour options of one store: fills them from it and writes each
    /// colour a user chooses back to it.
    /// </summary>
    public class ColorTransfer
    {
        private OptionStore m_oStore;
        private List<ColorSelect> m_oSelectors = new List<ColorSelect>();

        public ColorTransfer(ref OptionStore Store)
        {
            m_oStore = Store;
        }

        public void AddColorSelect(ref ColorSelect Selector, ref string OptionName)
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
            foreach (ColorSelect oSelector in Selected(OptionNamePrefix))
            {
                oSelector.SelectedColor = m_oStore.get_Color(oSelector.m_strOptionName);
            }
        }

        /// <summary>
        /// Puts each option back to its registered default, in the store and in its selector.
        /// </summary>
        public void LoadFromDefaults(string OptionNamePrefix)
        {
            foreach (ColorSelect oSelector in Selected(OptionNamePrefix))
            {
                Color cDefault = m_oStore.get_ColorDefault(oSelector.m_strOptionName);
                m_oStore.set_Color(oSelector.m_strOptionName, cDefault);
                oSelector.SelectedColor = cDefault;
            }
        }

        private List<ColorSelect> Selected(string OptionNamePrefix)
        {
            List<ColorSelect> oSelected = new List<ColorSelect>();
            foreach (ColorSelect oSelector in m_oSelectors)
            {
                if (oSelector.m_strOptionName.StartsWith(OptionNamePrefix ?? "", System.StringComparison.Ordinal))
                {
                    oSelected.Add(oSelector);
                }
            }
            return oSelected;
        }

        internal void ColorChosen(ColorSelect Selector)
        {
            m_oStore.set_Color(Selector.m_strOptionName, Selector.SelectedColor);
        }
    }
}
