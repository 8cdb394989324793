/*
 * Binds a NumberHandler's text value to one item on the remote page and applies the page's actions
 * back to that handler. ToHtml shows the value with step actions -1 and +1, and as an editable
 * field in a Set group. DoAction handles "set" by storing a whole, non-negative number or clearing
 * the value. It handles a signed step by adding it to the current value, clamped at zero.
 */
using System;
using System.Globalization;
using GALRARIX.Handlers;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// A NumberHandler's value on the remote page: -1 / +1 in a Change group, a field in a Set group.
    /// </summary>
    public class RemoteNumber : IRemoteItem
    {
        private string m_strCaption;
        private NumberHandler m_oHandler;

        public RemoteNumber(string Caption, NumberHandler Handler)
        {
            m_strCaption = Caption;
            m_oHandler = Handler;
        }

        string IRemoteItem.ToHtml(RemoteGroupBox.GroupTypeEnum GroupType, int ItemID, ContentTokenHandler Tokens)
        {
            return HttpRemoteServer.ItemHtml(ItemID, Tokens.Replace(m_strCaption), m_oHandler.Value,
                GroupType == RemoteGroupBox.GroupTypeEnum.Set, new string[] { "-1", "+1" }, new string[] { "-1", "+1" });
        }

        void IRemoteItem.DoAction(string Action, string Value)
        {
            // Filled by the step parse below; leading signs are allowed, so "-1" gives -1 and "+1"
            // gives 1.
            int iStep;
            if (Action == "set")
            {
                // Empty or blank text clears the value. Decimals are floored, so " 7.9 " stores
                // "7". Negative or non-numeric text leaves the value unchanged.
                string strValue = Strings.Trim(Value);
                if (strValue == "")
                {
                    m_oHandler.Value = "";
                }
                else if (Versioned.IsNumeric(strValue) && Conversion.Val(strValue) >= 0)
                {
                    m_oHandler.Value = Convert.ToString((long)Math.Floor(Conversion.Val(strValue)));
                }
            }
            else if (int.TryParse(Action, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out iStep))
            {
                // A score never goes below zero; an empty value counts as zero.
                long lValue = Math.Max(0L, (long)Conversion.Val(m_oHandler.Value) + iStep);
                // For example, a value of "0" with the -1 step stays "0", and an empty value with
                // +1 becomes "1".
                m_oHandler.Value = Convert.ToString(lValue);
            }
        }
    }
}
