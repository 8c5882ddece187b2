/*
 * Exercises the menu model preview in two parts. SceneForModel loads a hero under its hero root,
 * hangs weapons on the model's AnimatorManager sockets and parents effects. UguiForModel clones
 * the model camera once per TextureRenderWindow and shows its render in a RawImage. Static helpers
 * build each component on an inactive GameObject, fill its fields and then activate it. Hero
 * prefabs are registered with Engine.SetAsset before they are loaded by path. Replaced objects are
 * destroyed with a delay, so tests call Engine.Step before checking that an old instance compares
 * equal to null.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XLua;
using Xunit;

namespace Games.Tests
{
    public class ModelPreviewTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every fact, so each test starts from its
        /// own Host.NewScene.
        /// </summary>
        public ModelPreviewTests()
        {
            Host.NewScene();
        }

        /// <summary>
        /// Creates an empty named GameObject under the given parent and returns its transform. It
        /// builds the stage roots, the bone and the weapon sockets.
        /// </summary>
        static Transform Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform);
            return go.transform;
        }

        /// <summary>
        /// Enumerating a Transform yields its direct children through the non-generic IEnumerable,
        /// so Cast&lt;Transform&gt; is needed before LINQ can read their names in order.
        /// </summary>
        static string[] Children(Transform parent)
        {
            return parent.Cast<Transform>().Select(child => child.name).ToArray();
        }

        /// <summary>The preview stage a menu scene holds: the hero's root, the full-body effects' root, two backdrops and two stands.</summary>
        static SceneForModel Stage(SceneWindow window)
        {
            var go = new GameObject("SceneForModel");
            // AddComponent on an inactive object defers Awake and OnEnable until SetActive(true),
            // so any setup they do already sees the roots, backdrops, stands and window assigned
            // below.
            go.SetActive(false);
            var stage = go.AddComponent<SceneForModel>();
            stage.heroRoot = Child(go, "HeroRoot");
            stage.fxFullRoot = Child(go, "FxFullRoot");
            stage.bg1 = Child(go, "Bg1").gameObject;
            stage.bg2 = Child(go, "Bg2").gameObject;
            stage.station1 = Child(go, "Station1").gameObject;
            stage.station2 = Child(go, "Station2").gameObject;
            stage.window = window;
            go.SetActive(true);
            return stage;
        }

        /// <summary>The hero prefab the art holds at the path: the animator, the AnimatorManager with its weapon sockets, and a bone.</summary>
        static void HeroPrefab(string path)
        {
            // The prefab is named after the last path segment, e.g. "Model/Hero_1001" gives
            // "Hero_1001". Instantiate then names each copy "Hero_1001(Clone)", which is what the
            // tests compare against.
            var hero = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
            hero.AddComponent<Animator>();
            Child(hero, "Spine");
            // The two sockets are real children of the prefab, so clones carry them and
            // hero.Find("WeaponPos") can locate them later.
            var animatorManager = hero.AddComponent<AnimatorManager>();
            animatorManager.weaponPos = Child(hero, "WeaponPos");
            animatorManager.weaponPos2 = Child(hero, "WeaponPos2");
            // Registers the object under its path, so GetModel with that same string returns a
            // clone of it.
            Engine.SetAsset(path, hero);
        }

        /// <summary>
        /// Shows that a second GetModel replaces the model, and that the stage's window picks which
        /// backdrop and stand are visible.
        /// </summary>
        [Fact]
        public void GetModelPutsTheModelUnderTheHeroRootInPlaceOfThePreviousOne()
        {
            SceneForModel stage = Stage(SceneWindow.HeroWindow);
            // The root is given a 120° yaw so that the identity assertion below proves GetModel
            // resets the root's rotation.
            stage.heroRoot.localEulerAngles = new Vector3(0, 120, 0);

            stage.GetModel("Model/Hero_1001");
            GameObject first = stage.heroMObj;

            Assert.Equal("Hero_1001(Clone)", first.name);
            Assert.Same(stage.heroRoot, first.transform.parent);
            Assert.Equal(Vector3.zero, first.transform.localPosition);
            Assert.Equal(Quaternion.identity, stage.heroRoot.localRotation);
            Assert.True(first.activeInHierarchy);
            // In HeroWindow the second backdrop and second stand are shown and the first ones
            // hidden; the MainWindow load below flips the backdrops.
            Assert.False(stage.bg1.activeSelf);
            Assert.True(stage.bg2.activeSelf);
            Assert.False(stage.station1.activeSelf);
            Assert.True(stage.station2.activeSelf);

            // The window is read on each load, so changing it between calls switches the backdrops
            // for the next model.
            stage.window = SceneWindow.MainWindow;
            stage.GetModel("Model/Hero_1002");
            // The old model is only destroyed after a step, so it would still be counted among the
            // hero root's children without this call.
            Engine.Step();

            // Unity's overloaded == makes a destroyed object equal null while the C# reference is
            // still set, so Assert.Null would fail here.
            Assert.True(first == null);
            Assert.Equal(new[] { "Hero_1002(Clone)" }, Children(stage.heroRoot));
            Assert.Same(stage.heroMObj.transform, stage.heroRoot.GetChild(0));
            Assert.True(stage.bg1.activeSelf);
            Assert.False(stage.bg2.activeSelf);
        }

        /// <summary>
        /// The model needs the AnimatorManager from HeroPrefab, because ChangeWeapon puts the
        /// weapons on that manager's sockets.
        /// </summary>
        [Fact]
        public void ChangeWeaponPutsTheWeaponsOnTheModelsSocketsInPlaceOfThePreviousOnes()
        {
            SceneForModel stage = Stage(SceneWindow.HeroWindow);
            HeroPrefab("Model/Hero_1001");
            stage.GetModel("Model/Hero_1001");
            AnimatorManager animatorManager = stage.animatorManager;

            // One weapon path gives two objects: the weapon itself on weaponPos and a "_2" variant
            // on weaponPos2, e.g. Sword_1 and Sword_1_2.
            stage.ChangeWeapon("Weapon/Sword_1");
            GameObject first = animatorManager.weaponObj;
            Assert.Equal("Sword_1(Clone)", first.name);
            Assert.Same(animatorManager.weaponPos, first.transform.parent);
            Assert.Equal("Sword_1_2(Clone)", animatorManager.weaponObj2.name);
            Assert.Same(animatorManager.weaponPos2, animatorManager.weaponObj2.transform.parent);

            stage.ChangeWeapon("Weapon/Sword_2");
            // After the step each socket holds only the new pair, so the previous weapons were
            // destroyed and not just detached.
            Engine.Step();

            Assert.True(first == null);
            Assert.Equal(new[] { "Sword_2(Clone)" }, Children(animatorManager.weaponPos));
            Assert.Equal(new[] { "Sword_2_2(Clone)" }, Children(animatorManager.weaponPos2));
            // Weapon to socket to model to hero root: the weapon stays inside the model, which
            // sits under the stage.
            Assert.Same(stage.heroRoot, animatorManager.weaponObj.transform.parent.parent.parent);
        }

        [Fact]
        public void TheModelsEffectsWaitHiddenAndGoWithTheModel()
        {
            SceneForModel stage = Stage(SceneWindow.HeroWindow);
            HeroPrefab("Model/Hero_1001");
            stage.GetModel("Model/Hero_1001");
            AnimatorManager animatorManager = stage.animatorManager;

            // With "Root" as the bone name, the birth effect is parented to the model itself. The
            // idle effect goes to the named bone, and the show effect goes to the stage's
            // fxFullRoot outside the model.
            stage.AddFxBirth("Fx/Birth_1001", "Root");
            stage.AddFxIdle("Fx/Idle_1001", "Spine");
            stage.AddFxShowFull("Fx/Show_1001");
            // Each Add call appends one object to its list on the model's AnimatorManager. Single
            // fails if a call made none or more than one.
            GameObject birth = animatorManager.birthFxlist.Single();
            GameObject idle = animatorManager.idleFxlist.Single();
            GameObject show = animatorManager.showFxlist.Single();

            Assert.Same(stage.heroMObj.transform, birth.transform.parent);
            Assert.Equal("Spine", idle.transform.parent.name);
            Assert.Same(stage.fxFullRoot, show.transform.parent);
            // All three effects start hidden, and ShowShowFxList is what turns the show effects
            // on.
            Assert.False(birth.activeSelf || idle.activeSelf || show.activeSelf);
            animatorManager.ShowShowFxList();
            Assert.True(show.activeSelf);

            // Loading another model clears the old manager's lists and destroys its effects. This
            // includes the show effect under fxFullRoot, which is not a child of the model and
            // would otherwise be left behind.
            stage.GetModel("Model/Hero_1002");
            Engine.Step();

            Assert.Empty(animatorManager.birthFxlist);
            Assert.Empty(animatorManager.showFxlist);
            Assert.True(birth == null && idle == null && show == null);
            Assert.Empty(Children(stage.fxFullRoot));
            // After the swap the stage's animatorManager is null rather than still pointing at the
            // old model's manager.
            Assert.Null(stage.animatorManager);
        }

        /// <summary>The menus' model camera, which the scene holds beside the other cameras.</summary>
        static Camera ModelCamera()
        {
            // The model camera sits under a "Cameras" parent at x = 1000 and is disabled. Preview
            // clones are created as its siblings, which PreviewCamera depends on.
            var cameras = new GameObject("Cameras");
            var go = new GameObject("ModelCamera");
            go.transform.SetParent(cameras.transform);
            go.transform.position = new Vector3(1000, 0, 0);
            var camera = go.AddComponent<Camera>();
            camera.enabled = false;
            // Preview components find the camera through Game.camera.model; the test without a
            // model camera sets this to null.
            Game.camera.model = camera;
            return camera;
        }

        static UguiForModel Preview(TextureRenderWindow window, bool rotate = true)
        {
            var go = new GameObject(window + "_Model");
            // Built inactive like Stage, so the component's activation code sees window and
            // bRotate already set.
            go.SetActive(false);
            var preview = go.AddComponent<UguiForModel>();
            preview.window = window;
            // bRotate decides whether the RawImage takes raycasts, as the HeroWindow and
            // PrisonWindow checks show.
            preview.bRotate = rotate;
            go.SetActive(true);
            return preview;
        }

        static Camera PreviewCamera(Camera model, TextureRenderWindow window)
        {
            // A clone is named "<window>_Camera". If none exists, Find returns null and
            // GetComponent throws a NullReferenceException.
            return model.transform.parent.Find(window + "_Camera").GetComponent<Camera>();
        }

        [Fact]
        public void EachPreviewWindowClonesTheModelCameraAtItsOwnHeight()
        {
            Camera model = ModelCamera();

            UguiForModel hero = Preview(TextureRenderWindow.HeroWindow);
            UguiForModel prison = Preview(TextureRenderWindow.PrisonWindow, false);

            Camera heroCamera = PreviewCamera(model, TextureRenderWindow.HeroWindow);
            Camera prisonCamera = PreviewCamera(model, TextureRenderWindow.PrisonWindow);
            // The clones keep the model camera's x of 1000 and take a height per window: 200 for
            // HeroWindow and 300 for PrisonWindow.
            Assert.Equal(new Vector3(1000, 200, 0), heroCamera.transform.position);
            Assert.Equal(new Vector3(1000, 300, 0), prisonCamera.transform.position);
            Assert.True(heroCamera.isActiveAndEnabled);
            // The clone is enabled while the model camera it was copied from stays disabled.
            Assert.False(model.enabled);

            RawImage image = hero.GetComponent<RawImage>();
            Assert.True(image.enabled);
            Assert.True(image.raycastTarget);
            Assert.False(prison.GetComponent<RawImage>().raycastTarget);

            // The clone's GameObject follows the preview's active state both ways.
            hero.gameObject.SetActive(false);
            Assert.False(heroCamera.gameObject.activeSelf);
            hero.gameObject.SetActive(true);
            Assert.True(heroCamera.gameObject.activeSelf);

            // Destroying one preview removes only its own clone; the other window's camera is
            // kept.
            Object.Destroy(hero.gameObject);
            Engine.Step();
            Assert.True(heroCamera == null);
            Assert.True(prisonCamera != null);
        }

        [Fact]
        public void APreviewShowsTheModelWithItsWeaponAndPlaysItsWindowsAnimation()
        {
            Camera model = ModelCamera();
            HeroPrefab("Model/Hero_1001");
            UguiForModel preview = Preview(TextureRenderWindow.HeroWindow);
            Camera camera = PreviewCamera(model, TextureRenderWindow.HeroWindow);

            // The model is placed directly under the HeroWindow clone at a fixed local position,
            // and the weapon path loads onto its sockets.
            preview.GetModel("Model/Hero_1001", true, "Weapon/Sword_1");

            Transform hero = camera.transform.GetChild(0);
            Assert.Equal("Hero_1001(Clone)", hero.name);
            Assert.Equal(new Vector3(0.63f, -4.11f, 13), hero.localPosition);
            // The preview puts an "_H" variant on the main socket, whereas SceneForModel puts the
            // plain weapon there. The second socket gets the "_2" variant in both cases.
            Assert.Equal(new[] { "Sword_1_H(Clone)" }, Children(hero.Find("WeaponPos")));
            Assert.Equal(new[] { "Sword_1_2(Clone)" }, Children(hero.Find("WeaponPos2")));
            Assert.Equal("Idle2", hero.GetComponent<Animator>().GetCurrentAnimatorClipInfo(0)[0].clip.name);
            Assert.Equal(50, camera.fieldOfView);
            // The RawImage shows the very texture that the clone camera renders into.
            Assert.Same(preview.GetComponent<RawImage>().texture, camera.targetTexture);
        }

        [Fact]
        public void ALuaViewReachesItsPreviewByType()
        {
            Camera model = ModelCamera();
            HeroPrefab("Model/Hero_1001");
            HeroPrefab("Model/Hero_1002");
            UguiForModel preview = Preview(TextureRenderWindow.HeroWindow);
            // The Lua side fetches the component through typeof(CS.UguiForModel), so the type must
            // be exported to xLua. The one-argument call in showShort shows the later GetModel
            // parameters can be left out from Lua.
            var show = (LuaFunction)Game.luaEnv.DoString(@"return function(go)
                local preview = go:GetComponent(typeof(CS.UguiForModel))
                preview:GetModel('Model/Hero_1001', true, 'Weapon/Sword_1')
                return preview end")[0];
            var showShort = (LuaFunction)Game.luaEnv.DoString(@"return function(preview)
                preview:GetModel('Model/Hero_1002') end")[0];

            // The Lua function hands back the same C# object it was given, compared by reference.
            Assert.Same(preview, show.Call(preview.gameObject)[0]);
            Assert.Equal("Hero_1001(Clone)", PreviewCamera(model, TextureRenderWindow.HeroWindow).transform.GetChild(0).name);
            showShort.Call(preview);
            // The step lets the destroyed Hero_1001 leave the camera, so child 0 is the new model.
            Engine.Step();
            Assert.Equal("Hero_1002(Clone)", PreviewCamera(model, TextureRenderWindow.HeroWindow).transform.GetChild(0).name);
        }

        [Fact]
        public void WithoutAModelCameraThePreviewImageIsHidden()
        {
            // With no model camera there is nothing to clone, and the preview disables its
            // RawImage.
            Game.camera.model = null;

            UguiForModel preview = Preview(TextureRenderWindow.MainWindow);

            Assert.False(preview.GetComponent<RawImage>().enabled);
        }

        [Fact]
        public void AWeaponPreviewShowsTheWeaponInFrontOfItsCameraAndTurnsWhenDragged()
        {
            Camera model = ModelCamera();
            UguiForModel preview = Preview(TextureRenderWindow.HeroWindow);
            Camera camera = PreviewCamera(model, TextureRenderWindow.HeroWindow);
            GameObject clicked = null;
            // The handler stores the GameObject it receives, so the test can tell whether and for
            // which object a click fired.
            preview.onClick = (go, eventData) => clicked = go;

            // The weapon gets the position and scale passed here. The holder that carries it sits
            // 5 units in front of the camera, at (0, 0, 5).
            preview.GetWeaponModel("Weapon/Sword_1", new Vector3(0, 1, 0), Vector3.zero, Vector3.one * 2);

            Transform holder = camera.transform.GetChild(0);
            Transform weapon = holder.GetChild(0);
            Assert.Equal(new Vector3(0, 0, 5), holder.localPosition);
            Assert.Equal("Sword_1_H(Clone)", weapon.name);
            Assert.Equal(new Vector3(0, 1, 0), weapon.localPosition);
            Assert.Equal(Vector3.one * 2, weapon.localScale);
            Assert.Equal(50, camera.fieldOfView);
            var texture = (RenderTexture)preview.GetComponent<RawImage>().texture;
            Assert.Same(texture, camera.targetTexture);
            // The render texture is 256 by 256.
            Assert.Equal(256, texture.width);
            Assert.Equal(256, texture.height);

            preview.OnDrag(new PointerEventData(null) { delta = new Vector2(10, 0) });
            // A horizontal drag of 10 turns the holder so its forward axis matches Euler(0, 87,
            // -90). Comparing forward vectors rather than quaternions ignores sign and roll
            // differences that give the same facing.
            Assert.Equal(Quaternion.Euler(0, 87, -90) * Vector3.forward, holder.localRotation * Vector3.forward);

            // A click that ends a drag is ignored; only a click without dragging invokes onClick.
            preview.OnPointerClick(new PointerEventData(null) { dragging = true });
            Assert.Null(clicked);
            preview.OnPointerClick(new PointerEventData(null));
            Assert.Same(preview.gameObject, clicked);

            preview.GetWeaponModel("Weapon/Sword_2", Vector3.zero, Vector3.zero, Vector3.one);
            Engine.Step();
            // A second weapon replaces the whole holder, so after the step the camera has one
            // child with only Sword_2_H under it.
            Assert.Equal(1, camera.transform.childCount);
            Assert.Equal(new[] { "Sword_2_H(Clone)" }, Children(camera.transform.GetChild(0)));
        }
    }
}
