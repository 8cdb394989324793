using System.Collections.Generic;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Fills "{Name}" tokens in the remote page's titles and captions, so the page can name the
    /// teams as the scoreboard does.
    /// </summary>
    public class ContentTokenHandler
    {
        private Dictionary<string, string> m_oTokens = new Dictionary<string, string>();

        public ContentTokenHandler()
        {
        }

        public void SetToken(string Name, string Value)
        {
            lock (m_oTokens)
            {
                m_oTokens[Name] = Value ?? "";
            }
        }

        public string Replace(string Content)
        {
            if (Content == null)
            {
                return "";
            }
            string strResult = Content;
            lock (m_oTokens)
            {
                foreach (KeyValuePair<string, string> oToken in m_oTokens)
                {
                    strResult = strResult.Replace("{" + oToken.Key + "}", oToken.Value);
                }
            }
            return strResult;
        }
    }
}
