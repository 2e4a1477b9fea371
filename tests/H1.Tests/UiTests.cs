using System.Collections.Generic;
using Com.Cyvenex.H1.MessageBox;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests
{
    /// <summary>The UI framework and its pages, opened from their shipped layouts on the engine stand-in.</summary>
    [Collection("engine")]
    public class UiTests
    {
        readonly PageManager pages;

        public UiTests()
        {
            Engine.Clear();
            BoxManager.CleanAllBox();
            pages = Host.Scene.MakeUI();
        }

        static T[] Live<T>() where T : Component { return GameObject.Find("UI Root").GetComponentsInChildren<T>(); }

        [Fact]
        public void OptionStringGivesOneDictionary()
        {
            Dictionary<string, string> o = Page.ParseOptString("a=1&b=x=y&&c&a=2");
            Assert.Equal(3, o.Count);
            Assert.Equal("2", o["a"]);
            Assert.Equal("x=y", o["b"]);
            Assert.Equal("", o["c"]);
            Assert.Empty(Page.ParseOptString(string.Empty));
        }

        [Fact]
        public void MessageBoxesAnswerTheirOwnButtonsAndClose()
        {
            List<string> heard = new List<string>();
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton("first?", ok => heard.Add("first " + ok));
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton("second?", "yes", "no", ok => heard.Add("second " + ok));
            MsgBox[] boxes = Live<MsgBox>();
            Assert.Equal(new[] { "first?", "second?" }, System.Array.ConvertAll(boxes, b => b.content.text));
            Assert.Equal("yes", boxes[1].confirmLabel.text);

            Assert.True(UICamera.Click(boxes[1].confirm));
            Engine.Frames(1);
            Assert.Equal(new[] { "second True" }, heard.ToArray());
            Assert.Single(Live<MsgBox>());

            UICamera.Click(boxes[0].cancel);
            Engine.Frames(1);
            Assert.Equal(new[] { "second True", "first False" }, heard.ToArray());
            Assert.Empty(Live<MsgBox>());

            BoxManager.CreateMsgBox("note");
            Assert.False(Live<MsgBox>()[0].cancel.activeSelf);
            BoxManager.CleanAllBox();
            Engine.Frames(1);
            Assert.Empty(Live<MsgBox>());
        }

        [Fact]
        public void APageWithoutLayoutIsNotOpened()
        {
            Assert.Null(pages.OpenPage("NoSuchPage", "a=1"));
            Assert.Null(pages.CurrentPage);
            Assert.Empty(pages.PageNames);
        }
    }
}
