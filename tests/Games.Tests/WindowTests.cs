/*
 * Tests the UI tween components on GameObjects built in a fresh scene: windows that animate their
 * panel groups open and closed, buttons that scale, rate-limit presses or repeat callbacks while
 * held, a recolourable text label, and placing a UI element over a world point. Each test builds
 * its objects, advances the engine frame by frame with Engine.Run or Engine.Step, and checks the
 * state after a given number of frames. Sound checks read the most recent FMOD event that
 * Game.audio recorded.
 */
using com.daldaro;
using FMOD.Studio;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Games.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts in its own empty scene.
        /// </summary>
        public WindowTests()
        {
            Host.NewScene();
        }

        /// <summary>
        /// Makes a child with a RectTransform under the given parent, so the tween groups get real
        /// UI transforms to move.
        /// </summary>
        static RectTransform Panel(string name, Transform parent)
        {
            var rect = (RectTransform)new GameObject(name, typeof(RectTransform)).transform;
            rect.SetParent(parent);
            return rect;
        }

        /// <summary>
        /// Reads the path of the newest entry in Game.audio.eventList, so it needs at least one
        /// event to have been recorded first.
        /// </summary>
        internal static string LastSound()
        {
            string path;
            EventDescription description;
            Game.audio.eventList[Game.audio.eventList.Count - 1].getDescription(out description);
            description.getPath(out path);
            return path;
        }

        [Fact]
        public void AWindowOpensToItsRestingLayoutAndClosesAgain()
        {
            var go = new GameObject("Window", typeof(RectTransform));
            // Components added to an inactive object get no Awake or OnEnable until it is
            // activated, so the groups are filled before the window first sees them.
            go.SetActive(false);
            var window = go.AddComponent<WindowTween>();
            window.audioType = AudioWindowype.Scale;
            var fade = Panel("Fade", go.transform).gameObject.AddComponent<CanvasGroup>();
            var scale = Panel("Scale", go.transform);
            var left = Panel("Left", go.transform);
            // The left panel rests at x 20 with width 400. The window starts it off to the left at
            // 20 - 400 = -380.
            left.anchoredPosition = new Vector2(20, 0);
            left.sizeDelta = new Vector2(400, 100);
            window.fadeGroup.Add(fade);
            window.scaleGroup.Add(scale);
            window.leftGroup.Add(left);
            int opened = 0, closed = 0;
            window.OnOpenFinish = () => opened++;
            window.OnCloseFinish = () => closed++;
            go.SetActive(true);

            window.OnWindowOpen();
            Assert.Equal("event:/UI/UI_WindowScaleOpen", LastSound());
            Assert.Equal(-380, left.anchoredPosition.x);
            // Fade and scale are part way through after 5 frames, while the left panel has not
            // started to move yet.
            Engine.Run(5);
            Assert.InRange(fade.alpha, 0.01f, 0.99f);
            Assert.InRange(scale.localScale.x, 0.01f, 0.99f);
            Assert.Equal(-380, left.anchoredPosition.x);
            // At frame 24 the left panel is past its resting 20 (between 21 and 69), so it
            // overshoots, and OnOpenFinish has not fired yet.
            Engine.Run(19);
            Assert.InRange(left.anchoredPosition.x, 21f, 69f);
            Assert.Equal(0, opened);
            // By frame 45 every group is at rest and the open callback has fired once.
            Engine.Run(21);
            Assert.Equal(1f, fade.alpha);
            Assert.Equal(Vector3.one, scale.localScale);
            Assert.Equal(20f, left.anchoredPosition.x, 3);
            Assert.Equal(1, opened);

            // Closing goes back to the hidden layout in 20 frames and fires only the close
            // callback.
            window.OnWindowClose();
            Assert.Equal("event:/UI/UI_WindowScaleClose", LastSound());
            Engine.Run(20);
            Assert.Equal(0f, fade.alpha);
            Assert.Equal(Vector3.zero, scale.localScale);
            Assert.Equal(-380f, left.anchoredPosition.x, 3);
            Assert.Equal(1, closed);
            Assert.Equal(1, opened);
        }

        [Fact]
        public void TheLoaderWindowBouncesItsPanelsInSequence()
        {
            var go = new GameObject("Loader", typeof(RectTransform));
            go.SetActive(false);
            var window = go.AddComponent<WindowLoaderTween>();
            var up = Panel("Up", go.transform);
            window.upGroup.Add(up);
            go.SetActive(true);

            window.OnWindowOpen();
            // The up panel starts at y 100. It overshoots to -30 at frame 15, bounces to 30 at
            // frame 20 and settles at 0 at frame 25.
            Assert.Equal(100f, up.anchoredPosition.y);
            Engine.Run(15);
            Assert.Equal(-30f, up.anchoredPosition.y, 0);
            Engine.Run(5);
            Assert.Equal(30f, up.anchoredPosition.y, 0);
            Engine.Run(5);
            Assert.Equal(0f, up.anchoredPosition.y, 3);
        }

        [Fact]
        public void TheLoginWindowPlaysItsAnimatorAndHidesItWhenOpen()
        {
            var go = new GameObject("Login", typeof(RectTransform));
            go.SetActive(false);
            var window = go.AddComponent<WindowLoaderLoginTween>();
            // The intro object starts hidden. Opening must show it and play its "opening" clip.
            window.animaObj = new GameObject("Intro");
            window.animaObj.SetActive(false);
            window.openAnimator = window.animaObj.AddComponent<Animator>();
            var up = Panel("Up", go.transform);
            window.upGroup.Add(up);
            int opened = 0;
            window.OnOpenFinish = () => opened++;
            go.SetActive(true);

            window.OnWindowOpen();
            Assert.True(window.animaObj.activeSelf);
            Assert.Equal("opening", window.openAnimator.GetCurrentAnimatorClipInfo(0)[0].clip.name);
            Assert.Equal(100f, up.anchoredPosition.y);

            // After 41 frames the open callback has fired, the intro is hidden again and the panel
            // is at rest.
            Engine.Run(41);
            Assert.Equal(1, opened);
            Assert.False(window.animaObj.activeSelf);
            Assert.Equal(0f, up.anchoredPosition.y);
        }

        [Fact]
        public void AScaleButtonIgnoresASecondPressWithinHalfASecond()
        {
            var go = new GameObject("Button", typeof(RectTransform));
            var button = go.AddComponent<Button>();
            var tween = go.AddComponent<DoButtonTween>();
            var press = new PointerEventData(null);
            // Lets the engine run before the first press. The assertions then show that this press
            // is accepted.
            Engine.Run(30);

            tween.OnPointerDown(press);
            Assert.True(button.enabled);
            Engine.Run(10);
            Assert.Equal(1.1f, go.transform.localScale.x, 3);

            // A second press 10 frames after the first is rejected by disabling the Button. The
            // scale tween still runs on release: it dips to 0.95 and then returns to 1.
            tween.OnPointerDown(press);
            Assert.False(button.enabled);
            tween.OnPointerUp(press);
            Engine.Run(5);
            Assert.Equal(0.95f, go.transform.localScale.x, 3);
            Engine.Run(3);
            Assert.Equal(1f, go.transform.localScale.x, 3);

            // 28 frames after the rejected press, a new press is accepted again.
            Engine.Run(10);
            tween.OnPointerDown(press);
            Assert.True(button.enabled);
        }

        [Fact]
        public void ARejectedPressDoesNotClickTheButton()
        {
            var go = new GameObject("Button", typeof(RectTransform));
            var button = go.AddComponent<Button>();
            var tween = go.AddComponent<DoButtonTween>();
            int clicks = 0;
            button.onClick.AddListener(() => clicks++);
            var press = new PointerEventData(null);
            Engine.Run(30);

            // Both cycles send a click, but the second press disabled the Button, and a disabled
            // Button ignores OnPointerClick, so only one click counts.
            for (int i = 0; i < 2; i++)
            {
                tween.OnPointerDown(press);
                tween.OnPointerUp(press);
                button.OnPointerClick(press);
                Engine.Step();
            }
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void AHeldButtonRepeatsItsCallback()
        {
            var go = new GameObject("Button", typeof(RectTransform));
            var pressed = go.AddComponent<ButtonPressed>();
            int clicks = 0;
            pressed.clickCallBack = () => clicks++;
            var press = new PointerEventData(null);
            Engine.Step();

            // Holding fires the callback once on press and twice more within 25 frames, for 3 in
            // total. Release stops the repeats and restores the scale to one.
            pressed.OnPointerDown(press);
            Assert.Equal(1, clicks);
            Engine.Run(25);
            Assert.Equal(3, clicks);

            pressed.OnPointerUp(press);
            Engine.Run(25);
            Assert.Equal(3, clicks);
            Assert.Equal(Vector3.one, go.transform.localScale);
        }

        [Fact]
        public void LeavingAButtonWithoutASliderStopsNoOtherTween()
        {
            var go = new GameObject("Button", typeof(RectTransform));
            var pressed = go.AddComponent<ButtonPressed>();
            pressed.clickCallBack = () => { };
            var press = new PointerEventData(null);
            Engine.Step();

            // Host.Console captures console output. An empty log shows that leaving a button with
            // no slider prints nothing, and the press still scales it to 1.075 after 5 frames.
            string log = Host.Console(() =>
            {
                pressed.OnPointerExit(press);
                pressed.OnPointerDown(press);
                Engine.Run(5);
            });
            Assert.Equal("", log);
            Assert.Equal(1.075f, go.transform.localScale.x, 3);
        }

        [Fact]
        public void APrefabTextChangesItsColourAndGoesBack()
        {
            var go = new GameObject("Label");
            var label = go.AddComponent<Text>();
            label.color = new Color(1, 0, 0);
            // The original red is taken from the Text, so SetToOriginColor can restore it after a
            // recolour.
            var text = go.AddComponent<PrefabText>();

            text.text = "hello";
            text.SetTextColor(new Color(0, 0, 1));
            Assert.Equal("hello", label.text);
            Assert.Equal(new Color(0, 0, 1), label.color);
            text.SetToOriginColor();
            Assert.Equal(new Color(1, 0, 0), label.color);

            // With canModifyColor off, SetTextColor leaves the colour unchanged.
            text.canModifyColor = false;
            text.SetTextColor(new Color(0, 1, 0));
            Assert.Equal(new Color(1, 0, 0), label.color);
        }

        [Fact]
        public void SetPositionPlacesAnElementOverAWorldPoint()
        {
            var camera = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
            camera.transform.position = new Vector3(0, 0, -10);
            var canvas = new GameObject("Canvas", typeof(RectTransform)).AddComponent<Canvas>();
            var canvasRect = (RectTransform)canvas.transform;
            canvasRect.position = new Vector3(640, 360, 0);
            canvasRect.sizeDelta = new Vector2(1280, 720);
            var panel = Panel("Panel", canvas.transform);
            panel.localPosition = new Vector3(100, 50, 0);
            var icon = Panel("Icon", panel);

            // The world origin maps to the canvas-local origin, and the offset (5, 10) is added.
            // Relative to the panel at (100, 50), that gives (5 - 100, 10 - 50) = (-95, -40).
            UIUtil.SetPosition(canvas, Vector3.zero, icon, 5, 10);
            Assert.Equal(new Vector3(-95, -40, 0), icon.localPosition);

            UIUtil.SetPosition(canvas, new Vector3(1, 0, 0), icon);
            // One world unit at distance 10, with the camera's default 60° vertical view over a
            // 360-pixel half height, gives 360 / tan(30°) / 10 ≈ 62.35 pixels. The expected x is
            // therefore about 640 + 62.35 = 702.35.
            Assert.Equal(640 + 360 / System.Math.Tan(System.Math.PI / 6) / 10, icon.position.x, 2);
            Assert.Equal(new Vector2(1280, 720), UIUtil.GetCanvasSizeDelta());
        }
    }
}
