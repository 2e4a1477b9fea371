/*
 * An immediate-mode test panel for the treasure box network calls. The Get button sends
 * CSAskBoxList, and the reply lists each box with its daily and weekly hot heroes, free count and
 * free cooldown. The Open button sends CSGamble with the count and box id typed into two text
 * fields, and the reply lists each result's class id, object id and count. Both callbacks log each
 * value and rebuild the shared data string, which OnGUI draws in a label.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    public class TreasureNet : MonoBehaviour {
        
        List<PlayerBox> BoxList;
        List<GambleResult> ResultList;

        string data;
        string boxId = string.Empty;
        string times = string.Empty;

        /// <summary>
        /// Get Box Info
        /// </summary>
        public void GetTreasureBox()
        {
            CSAskBoxList csAskBoxList = new CSAskBoxList();
            NetManager.instance.SendHttp((int)NetUrl.TreasureBox, csAskBoxList, GetTreasureBoxCallback, false);
        }

        public void GetTreasureBoxCallback(Packet msg, bool issuccess)
        {
            if (issuccess)
            {
                // data is cleared only when the reply succeeds, so a failed reply leaves the
                // previous text on screen.
                data = string.Empty;
                SCAskBoxList scAskBoxList = (SCAskBoxList)msg.Body;
                BoxList = scAskBoxList.boxes;
                foreach (PlayerBox playerBox in BoxList)
                {
                    data += "Box ID" + playerBox.BTId;
                    data += "\n";
                    foreach (int item in playerBox.DayHotHeros)
                    {
                        Debug.Log(" DAY HOT HERO ID " + item);
                        data += " DAY HOT HERO ID " + item;
                        data += "\n";
                    }
                    Debug.Log(" WEEK HOT HERO ID " + playerBox.WeekHotHero);
                    data += " WEEK HOT HERO ID " + playerBox.WeekHotHero;
                    data += "\n";
                    Debug.Log(" FREE COUNT " + playerBox.FreeCount);
                    data += " FREE COUNT " + playerBox.FreeCount;
                    data += "\n";
                    Debug.Log(" FREE CD " + playerBox.FreeCD);
                    data += " FREE CD " + playerBox.FreeCD;
                    data += "\n";
                }
            }
        }

        /// <summary>
        /// Open Box
        /// </summary>
        public void SendOpenBoxRequest(int gambleTime, int boxId)
        {
            CSGamble csGamble = new CSGamble();
            csGamble.times = gambleTime;
            // Inside this method the int parameter boxId hides the string field with the same
            // name.
            csGamble.BTId = boxId;
            NetManager.instance.SendHttp((int)NetUrl.TreasureBoxResult, csGamble, OpenBoxCallback, false);
        }

        public void OpenBoxCallback(Packet msg, bool issuccess)
        {
            if (issuccess)
            {
                data = string.Empty;
                SCGamble scGamble = msg.Body as SCGamble;
                ResultList = scGamble.itemList;
                foreach (GambleResult gambleResult in ResultList)
                {
                    Debug.Log("RESULT CLASS ID " + gambleResult.ClassId);
                    data += " RESULT CLASS ID " + gambleResult.ClassId;
                    data += "\n";
                    Debug.Log("OBJECT ID " + gambleResult.ObjId);
                    data += " OBJECT ID " + gambleResult.ObjId;
                    data += "\n";
                    Debug.Log("OBJECT COUNT " + gambleResult.valNum);
                    data += " OBJECT COUNT " + gambleResult.valNum;
                    data += "\n";
                }
            }
        }

        /// <summary>
        /// OnGUI can run several times in one frame, but GUI.Button returns true only for the event
        /// that completes a click, so one click sends one request.
        /// </summary>
        void OnGUI()
        {
            if (GUI.Button(new Rect(0, 200, 100, 100), "Get Treausre box"))
            {
                GetTreasureBox();
            }
            GUI.Label(new Rect(400, 200, 800, 1000), data);
            // The text fields are bound again on every call, which keeps the typed text in boxId
            // and times between frames.
            boxId = GUI.TextField(new Rect(140, 300, 100, 20), boxId);
            times = GUI.TextField(new Rect(140, 330, 100, 20), times);
            if (GUI.Button(new Rect(110, 200, 100, 100), "Open"))
            {
                // times is passed first as the gamble count and boxId second, matching
                // SendOpenBoxRequest's parameter order.
                SendOpenBoxRequest(int.Parse(times), int.Parse(boxId));
            }
        }
    }
}
