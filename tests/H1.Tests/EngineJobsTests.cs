/*
 * Tests helpers that run on a shared scene and frame clock, which each test clears first. The
 * areas covered are text lookup, the state machine's transition rule, the insertion-ordered
 * dictionary, and a popup label's rise, fade and destruction. The rest cover the scene's FPS
 * label, a window closed by a click message, and a section reader bounded by its header length.
 * Frame-driven tests move time with Engine.Frames, where 15 frames are half a second, that is, 30
 * per second.
 */
using System.IO;
using pumpkin.swf.swfFormat;
using UnityEngine;
using Xunit;

namespace H1.Tests
{
    /// <summary>The engine stand-in keeps one scene and one clock, so these run one at a time.</summary>
    [Collection("engine")]
    public class EngineJobsTests
    {
        public EngineJobsTests() { Engine.Clear(); }

        [Fact]
        public void LanguageTextComesByIdAndAnUnknownIdGivesEmpty()
        {
            // Clears any language dictionary left by an earlier test before the lookups.
            LanguageTools.dicDict = null;
            Assert.NotEqual(string.Empty, LanguageTools.GetText(2005));
            Assert.Equal(string.Empty, LanguageTools.GetText(987654));
        }

        /// <summary>
        /// A scripted state: CheckTransitions returns whatever next holds, and the counters show
        /// how often the machine updated and exited it.
        /// </summary>
        class Step : FSMState
        {
            public StateID next;
            public int updates, exits;
            /// <summary>
            /// next starts as the state's own id, so by default the state asks to stay.
            /// </summary>
            public Step(StateID id) : base(id, null) { next = id; }
            public override StateID CheckTransitions() { return next; }
            public override void Update(float deltaTime) { updates++; }
            public override void Exit() { exits++; }
        }

        [Fact]
        public void MachineMovesOnlyToARegisteredStateThatCheckTransitionsNames()
        {
            FSMMachine machine = new FSMMachine();
            Step check = new Step(StateID.LOGIN_CHECK), quick = new Step(StateID.LOGIN_QUICK);
            machine.AddState(check);
            machine.AddState(quick);
            machine.SetDefaultState(check);
            // The first update runs the default state once.
            machine.UpdateMachine(0.1f);
            Assert.Equal(StateID.LOGIN_CHECK, machine.GetCurrentStateID());

            check.next = StateID.LOGIN_ENTER; // not registered: stays
            machine.UpdateMachine(0.1f);
            Assert.Equal(StateID.LOGIN_CHECK, machine.GetCurrentStateID());
            // An unregistered target is ignored, and the current state is updated again, giving 2.
            Assert.Equal(2, check.updates);

            check.next = StateID.LOGIN_QUICK;
            machine.UpdateMachine(0.1f);
            Assert.Equal(StateID.LOGIN_QUICK, machine.GetCurrentStateID());
            // The switch calls Exit on the old state once and updates the new state within the
            // same UpdateMachine call, hence one update on quick.
            Assert.Equal(1, check.exits);
            Assert.Equal(1, quick.updates);
        }

        [Fact]
        public void OrderDictionaryKeepsInsertionOrderAcrossAddAndRemove()
        {
            // Values are compared as ordinal strings; Sort uses this comparer.
            OrderDictionary<int, string> d = new OrderDictionary<int, string>((a, b) => string.CompareOrdinal(a, b));
            d.Add(3, "c"); d.Add(1, "a"); d.Add(2, "b");
            // Adding an existing key leaves the first value, as d[1] still being "a" shows.
            d.Add(1, "dup");
            d.Remove(3);
            // After 3 is removed, the new key 9 goes to the end: a, b, z.
            d.Add(9, "z");
            string[] values = new string[d.Count];
            d.CopyTo(values, 0);
            Assert.Equal(new[] { "a", "b", "z" }, values);
            Assert.Equal("a", d[1]);
            d.Sort();
            // "0" sorts before "a" ordinally yet lands last, so Sort does not keep later additions
            // in order.
            d.Add(0, "0");
            d.CopyTo(values = new string[d.Count], 0);
            Assert.Equal(new[] { "a", "b", "z", "0" }, values);
        }

        [Fact]
        public void PopupLabelRisesFadesAndIsDestroyed()
        {
            GameObject go = new GameObject("popup");
            go.SetActive(false);
            go.AddComponent<UILabel>().text = "+10";
            PopupLabel popup = go.AddComponent<PopupLabel>();
            // One second in total, with 0 as the second argument.
            popup.SetTotalDurationAnd(1f, 0f);
            go.SetActive(true);
            Engine.Frames(15); // half a second: risen half way, not yet fading
            // 15 of 30 frames in, the label is partly risen and alpha is still 1, so fading has
            // not begun.
            Assert.InRange(go.transform.localPosition.y, 40f, 60f);
            Assert.Equal(1f, go.GetComponent<UILabel>().alpha);
            Engine.Frames(10);
            // At 25 frames the label is part way through fading.
            Assert.InRange(go.GetComponent<UILabel>().alpha, 0.01f, 0.99f);
            Engine.Frames(10);
            // At 35 frames, past one second, the object is destroyed. The engine's overloaded ==
            // makes a destroyed object equal null, hence go == null rather than Assert.Null.
            Assert.True(go == null);
        }

        [Fact]
        public void TheScenesFpsLabelShowsFramesPerSecond()
        {
            Host.Scene.MakeUI();
            UILabel label = GameObject.Find("UI Root").GetComponentInChildren<FpsTool>().GetComponent<UILabel>();
            // 40 frames cover more than a full second of counting, so the label shows 30.
            Engine.Frames(40);
            Assert.Equal("fps: 30", label.text);
        }

        [Fact]
        public void AClickOnTheSureButtonClosesTheTreasureWindow()
        {
            GameObject window = new GameObject("PreTreasureWindow");
            GameObject sure = new GameObject("sure");
            sure.transform.parent = window.transform;
            PreTreasureWindow pre = window.AddComponent<PreTreasureWindow>();
            pre.sureButton = sure;
            // One frame is run so the window component has been through a frame before the click
            // arrives.
            Engine.Frames(1);
            // SendMessage calls OnClick on the button object's components.
            sure.SendMessage("OnClick");
            Assert.False(window.activeInHierarchy);
        }

        [Fact]
        public void Section1ReadsItsBlockAndRefusesToReadPastTheEnd()
        {
            MemoryStream block = new MemoryStream();
            BinaryWriter w = new BinaryWriter(block);
            // The header is 8 bytes and declares an 8-byte body, which holds the int 5 and the
            // float 1.5; the 123 lies after it.
            w.Write(77); w.Write(8); // header: magic, length of the body
            w.Write(5); w.Write(1.5f);
            w.Write(123); // past the section
            block.Position = 0;
            Section1 section = new Section1(new SwfBinaryReader(block));
            Assert.Equal(77, section.sectionMagicNumber);
            Assert.Equal(5, section.readInt());
            Assert.Equal(1.5f, section.readFloat());
            // A read past the declared body gives 0 instead of the 123 that follows.
            Assert.Equal(0, section.readInt());
            // 8 header bytes plus 8 body bytes: the trailing int is never consumed.
            Assert.Equal(16, block.Position);
        }
    }
}
