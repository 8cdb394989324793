using System;
using System.Collections.Generic;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// A titled group on the remote page. A Change group shows the step buttons of its
    /// numbers and times, a Set group a field for each, a Buttons group its buttons.
    /// </summary>
    public class RemoteGroupBox
    {
        public enum GroupTypeEnum
        {
            Change,
            Set,
            Buttons
        }

        internal string Title;
        internal GroupTypeEnum GroupType;
        internal List<IRemoteItem> Items = new List<IRemoteItem>();

        public RemoteGroupBox(string Title, GroupTypeEnum GroupType)
        {
            this.Title = Title;
            this.GroupType = GroupType;
        }

        public void Add(object Item)
        {
            IRemoteItem oItem = Item as IRemoteItem;
            if (oItem == null)
            {
                throw new ArgumentException("A RemoteNumber, RemoteTime or RemoteButton is expected.", "Item");
            }
            Items.Add(oItem);
        }
    }
}
