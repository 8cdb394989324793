namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// What the server needs from a RemoteNumber, RemoteTime or RemoteButton: its part of a
    /// group's HTML, and the action a posted form asks of it. Both run on the UI thread.
    /// </summary>
    internal interface IRemoteItem
    {
        string ToHtml(RemoteGroupBox.GroupTypeEnum GroupType, int ItemID, ContentTokenHandler Tokens);
        void DoAction(string Action, string Value);
    }
}
