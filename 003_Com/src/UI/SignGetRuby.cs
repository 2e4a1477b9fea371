/*
 * Shows a sign-in gem reward, with text 1059 as the name and the gem count formatted into text
 * 1058.
 */
using UnityEngine;

namespace UI
{
    public class SignGetRuby : MonoBehaviour
    {
        public UILabel m_labelGetRuby;
        public UILabel m_labelGetName;
        // Use this for initialization

        public void Init(int pearl)
        {
            m_labelGetName.text = LanguageTools.GetText(1059);
            m_labelGetRuby.text = string.Format(LanguageTools.GetText(1058), pearl);
        }
    }
}
