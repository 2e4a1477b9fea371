/*
 * Declares a Page subclass whose Init method does nothing.
 */
using UnityEngine;

namespace UI
{
	public class TreasureBox : Page
    {
        public void Init()
        {
        }
    }
}
