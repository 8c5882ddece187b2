/*
 * Checks single UI and scene components, each on objects built by hand in the fresh scene that the
 * constructor makes. The tests cover image-digit numbers, a bounds-checked sprite cache, a skill
 * arrow that follows a target transform, a floor object that renames itself and drops a child, and
 * scrolling UVs. They also cover an input field that shows a length warning and sends a focus
 * event through EventTools. Each test wires the component's public fields itself before stepping
 * the engine.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Games.Tests
{
    public class WidgetTests
    {
        public WidgetTests()
        {
            Host.NewScene();
        }

        /// <summary>
        /// Adds a named child with an Image. The image-number test uses these children as its flag
        /// and digit slots.
        /// </summary>
        static Image Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform);
            return go.AddComponent<Image>();
        }

        [Fact]
        public void AnImageNumberShowsTheSignAndOneDigitPerCharacter()
        {
            var go = new GameObject("Number");
            // The object stays inactive until SetImages has run and the value is set, and
            // activation then shows 507.
            go.SetActive(false);
            var number = go.AddComponent<UIImageNumber>();
            number.flagImage = Child(go, "Flag");
            for (int i = 0; i < 3; i++)
                Child(go, "Num" + i);
            // Sprite i is named after digit i, so the asserts can read the digits from the sprite
            // names.
            number.pics = Enumerable.Range(0, 10).Select(i => new Sprite { name = i.ToString() }).ToList();
            number.SetImages();
            number.value = 507;
            go.SetActive(true);
            Engine.Step();

            // 507 fills all three slots left to right, and without a sign the flag stays hidden.
            Assert.Equal(new[] { "5", "0", "7" }, number.images.Select(image => image.sprite.name));
            Assert.False(number.flagImage.gameObject.activeSelf);

            // -42 has two digits. They fill the last two slots (pics[4], pics[2]), the first slot
            // is hidden and the flag is shown, so digits are aligned to the right.
            number.SetValue(-42);
            Assert.True(number.flagImage.gameObject.activeSelf);
            Assert.False(number.images[0].gameObject.activeSelf);
            Assert.Same(number.pics[4], number.images[1].sprite);
            Assert.Same(number.pics[2], number.images[2].sprite);
        }

        [Fact]
        public void ASpriteCacheGivesNullOutsideItsArray()
        {
            var go = new GameObject("Icon");
            var image = go.AddComponent<Image>();
            var cache = go.AddComponent<SpriteCache>();
            cache.spritesArray = new[] { new Sprite(), new Sprite() };

            cache.SetImage(1);

            Assert.Same(cache.spritesArray[1], image.sprite);
            Assert.Same(cache.spritesArray[0], cache.GetSprite(0));
            // Index 2 is one past the two sprites and -1 is below zero, and both give null instead
            // of throwing.
            Assert.Null(cache.GetSprite(2));
            Assert.Null(cache.GetSprite(-1));
        }

        [Fact]
        public void TheSkillArrowFollowsItsTargetAndShowsOneMarker()
        {
            var root = new GameObject("Arrow");
            var arrow = root.AddComponent<Player_Arrow>();
            arrow._Tf = root.transform;
            arrow.Guangquan = new GameObject("Ring").transform;
            arrow.ObjArrow = new GameObject("ObjArrow");
            arrow.ObjRange = new GameObject("ObjRange");
            arrow.ObjSector = new GameObject("ObjSector");
            arrow._Range = arrow.ObjRange.transform;
            var hero = new GameObject("Hero");
            hero.transform.position = new Vector3(10, 0, 5);
            hero.transform.eulerAngles = new Vector3(0, 90, 0);
            var hand = new GameObject("Hand");
            hand.transform.SetParent(hero.transform);
            hand.transform.localPosition = new Vector3(0, 1, 2);
            hand.transform.localEulerAngles = Vector3.zero;
            arrow._Target = hand.transform;

            // Only the range marker shows. Its scale takes the third argument (3,3,1) and the ring
            // takes the second (0.5,0.5,1).
            arrow.OnSetShow(1, 0.5f, 3);
            Engine.Step();

            Assert.False(arrow.ObjArrow.activeSelf);
            Assert.True(arrow.ObjRange.activeSelf);
            Assert.False(arrow.ObjSector.activeSelf);
            Assert.Equal(new Vector3(3, 3, 1), arrow.ObjRange.transform.localScale);
            Assert.Equal(new Vector3(0.5f, 0.5f, 1), arrow.Guangquan.localScale);
            // The hand's local (0,1,2) under a hero at (10,0,5) turned 90° about y lands at
            // (12,1,5). The arrow takes that position and the 90° yaw.
            Assert.Equal(new Vector3(12, 1, 5), root.transform.position);
            Assert.Equal(90, root.transform.eulerAngles.y, 3);

            // Hiding deactivates the whole arrow root, not just its markers.
            arrow.OnSetHide(Quaternion.identity);
            Assert.False(root.activeSelf);
        }

        [Fact]
        public void TheMapFloorRenamesItselfAndDropsItsFirstChild()
        {
            var go = new GameObject("floor (1)");
            go.SetActive(false);
            var first = new GameObject("first");
            first.transform.SetParent(go.transform);
            new GameObject("second").transform.SetParent(go.transform);
            go.AddComponent<Map_Floor>();

            // On activation the component renames "floor (1)" to Map_Floor and removes its first
            // child. After the step, "second" is child 0.
            go.SetActive(true);
            Engine.Step();

            Assert.Same(go, GameObject.Find("Map_Floor"));
            // Unity's overloaded == makes a destroyed object compare equal to null.
            Assert.True(first == null);
            Assert.Equal("second", go.transform.GetChild(0).name);
        }

        [Fact]
        public void ScrollingUVsFollowTheClock()
        {
            var go = new GameObject("Water");
            var material = new Material();
            var renderer = go.AddComponent<Renderer>();
            renderer.materials = new[] { material };
            var uv = go.AddComponent<UVmove>();
            uv.offset_x = 0.5f;
            uv.offset_y = -1;

            // 50 steps are 1 s, so the offsets equal offset_x and offset_y: the fields act as
            // speeds in UV units per second.
            Engine.Run(50);

            Assert.Equal(0.5f, renderer.materials[0].mainTextureOffset.x, 4);
            Assert.Equal(-1f, renderer.materials[0].mainTextureOffset.y, 4);
            // The material passed in stays at zero. The scroll is applied to the renderer's own
            // material instances.
            Assert.Equal(0f, material.mainTextureOffset.x);
        }

        [Fact]
        public void ALongInputShowsItsWarningAndTheBackgroundClosesTheEmojis()
        {
            var go = new GameObject("Input");
            var input = go.AddComponent<InputField>();
            var focused = go.AddComponent<InputFieldFocused>();
            focused.go = new GameObject("TooLong");
            focused.bg = new GameObject("Bg").AddComponent<Button>();
            focused.emoji = new GameObject("Emoji");
            object[] sent = null;
            // Registering here replaces any earlier callback for this id, so only this test's
            // handler receives the event.
            EventTools.RegisterEvent("InputFieldEventFocused", p => sent = p);
            Engine.Step();

            // A 100-character text turns on the warning object, and shortening the text turns it
            // off again.
            input.text = new string('a', 100);
            Assert.True(focused.go.activeSelf);
            input.text = "short";
            Assert.False(focused.go.activeSelf);

            // A background click sends the focus event with false and hides the emoji panel.
            focused.bg.onClick.Invoke();
            Assert.Equal(new object[] { false }, sent);
            Assert.False(focused.emoji.activeSelf);
        }

        [Fact]
        public void FocusingTheInputSendsItsFocusEventOnce()
        {
            var go = new GameObject("Input");
            var input = go.AddComponent<InputField>();
            var focused = go.AddComponent<InputFieldFocused>();
            focused.go = new GameObject("TooLong");
            focused.bg = new GameObject("Bg").AddComponent<Button>();
            var sent = new List<object>();
            EventTools.RegisterEvent("InputFieldEventFocused", p => sent.Add(p[0]));
            // Holding focus for three steps sends true once, losing focus sends nothing, and
            // focusing again sends true again, two events in all.
            Engine.Focus(input);
            Engine.Run(3);
            Engine.Focus(null);
            Engine.Run(3);
            Engine.Focus(input);
            Engine.Step();
            Engine.Focus(null);
            // Unregistering stops later events under this id from adding to this test's list.
            EventTools.UnRegisterEvent("InputFieldEventFocused");
            Assert.Equal(new object[] { true, true }, sent);
        }
    }
}
