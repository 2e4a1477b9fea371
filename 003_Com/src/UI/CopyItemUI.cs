/*
 * Shows a stage's earned stars as a signboard with a flag and up to two figures. Show hides the
 * whole signboard for 0 or fewer stars, and for 1 to 3 stars places the pieces at fixed local
 * offsets.
 */
using UnityEngine;

namespace UI
{
    public class CopyItemUI : MonoBehaviour
    {
        public GameObject Signboard;
        public GameObject Flag;
        public GameObject goMan1;
        public GameObject goMan2;

        /// <summary>
        /// At three stars the left and right sign offsets place the two figures. At two stars the
        /// man offsets place the flag and the first figure side by side.
        /// </summary>
        private Vector3 f_CenterSign = new Vector3(0, -2);
        private Vector3 f_LeftSign = new Vector3(-20, 1);
        private Vector3 f_RightSign = new Vector3(20, 1);

        private Vector3 f_LeftMan = new Vector3(-11, -1);
        private Vector3 f_RightMan = new Vector3(11, -1);

        public void Show(int _starCount)
        {
            if (_starCount <= 0)
            {
                Signboard.SetActive(false);
                return;
            }

            Signboard.SetActive(true);
            // Counts above 3 show the signboard but match no case, so the flag and figures keep
            // their earlier state.
            switch(_starCount)
            {
                case 1:
                    Flag.SetActive(true);
                    Flag.transform.localPosition = f_CenterSign;
                    goMan1.SetActive(false);
                    goMan2.SetActive(false);
                    break;
                case 2:
                    Flag.SetActive(true);
                    Flag.transform.localPosition = f_LeftMan;
                    goMan1.SetActive(true);
                    goMan1.transform.localPosition = f_RightMan;
                    goMan2.SetActive(false);
                    break;
                case 3:
                    Flag.SetActive(true);
                    Flag.transform.localPosition = f_CenterSign;
                    goMan1.SetActive(true);
                    goMan1.transform.localPosition = f_LeftSign;
                    goMan2.SetActive(true);
                    goMan2.transform.localPosition = f_RightSign;
                    break;
            }
        }
    }
}
