/*
 * Shows a captioned button on the remote page and raises Click when the page reports a click on
 * it.
 */
namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// A button on the remote page; pressing it raises Click on the UI thread.
    /// </summary>
    public class RemoteButton : IRemoteItem
    {
        private string m_strCaption;

        public delegate void ClickEventHandler();
        public event ClickEventHandler Click;

        public RemoteButton(string Caption)
        {
            m_strCaption = Caption;
        }

        string IRemoteItem.ToHtml(RemoteGroupBox.GroupTypeEnum GroupType, int ItemID, ContentTokenHandler Tokens)
        {
            // The caption, with its tokens replaced, is the label of the single action "click";
            // the caption and value slots stay null.
            return HttpRemoteServer.ItemHtml(ItemID, null, null, false,
                new string[] { "click" }, new string[] { Tokens.Replace(m_strCaption) });
        }

        void IRemoteItem.DoAction(string Action, string Value)
        {
            if (Action == "click")
            {
                // Any other action name is ignored, and with no handler attached a click does
                // nothing.
                Click?.Invoke();
            }
        }
    }
}
