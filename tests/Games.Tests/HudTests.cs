/*
 * Checks the battle HUD of stage 101 against the room it belongs to: the wave and time texts, the
 * tower and skill buttons and their energy costs, the joystick, blood bars, the minimap, damage
 * numbers, skill tips and the voice buttons. Scene builds the HUD object tree that WarUI and its
 * parts read and registers the prefabs they load through Engine.SetAsset. The constructor enters
 * the battle, builds the HUD and stubs Lua's toast call so that toasts can be counted. Inputs are
 * simulated by calling UIPointer handlers directly or by tapping scene objects, and each assertion
 * follows a set number of 0.02 s steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Games.PB;
using Games.Wars;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Games.Tests
{
    /// <summary>The battle HUD as the war scene holds it, on a battle of stage 101 entered from Lua.</summary>
    public class HudTests : IDisposable
    {
        readonly WarRoom room;
        readonly WarUI ui;

        public HudTests()
        {
            Host.NewScene();
            room = BattleTests.Enter();
            ui = Scene.Build();
            // The Lua stub puts every ShowToastMsg message into a global toasts table, which the
            // tower test reads back.
            Game.luaEnv.DoString("toasts = {} CsharpCallLuaFun = { ShowToastMsg = function(msg) toasts[#toasts + 1] = msg end }");
            // Two steps let WarUI find its room and initialise before the first assertion.
            Engine.Run(2);
        }

        public void Dispose()
        {
            War.Exit();
        }

        [Fact]
        public void TheWaveAndTimeTextsFollowTheRoom()
        {
            Assert.True(ui.isInited);
            Assert.Same(room, ui.room);
            Assert.Same(room, ui.mUIMiniMap.room);
            Assert.Equal("1", ui.mSkipWaveText.text);
            Assert.NotNull(GameObject.Find("Path(Clone)"));
            Assert.Contains(ui.mUIMiniMap.mMapBg.transform.Cast<Transform>(), m => m.name.StartsWith("Path"));
            // The first call clears any flash. The second draws one two-point path, which leaves
            // exactly two Path dots active on the minimap.
            ui.mUIMiniMap.OnShowFlash(null, false);
            ui.mUIMiniMap.OnShowFlash(new Dictionary<int, List<Vector3>> { { 0, new List<Vector3> { Vector3.zero, Vector3.forward } } });
            Assert.Equal(2, ui.mUIMiniMap.mMapBg.transform.Cast<Transform>().Count(m => m.name.StartsWith("Path") && m.gameObject.activeSelf));
            ui.mSkipClickButt.onClick.Invoke();
            // The skip button sends the next wave, and 150 steps (3 s) let it spawn in full.
            Engine.Run(150);

            Assert.Equal("2 / 2", ui.mWaveMonsterCountText.text);
            // The countdown text is a whole number, and it must fall within 1.1 s below readyTime.
            Assert.InRange(int.Parse(ui.mSkipTimeText.text), room.spawnSolider.readyTime - 1.1f, room.spawnSolider.readyTime);
            // The skip preview lists the next wave's monster kinds with their counts; only two
            // kinds appear, so the third slot is hidden.
            Assert.Equal("x2", ui.mmSkipMonsterNum[0].text);
            Assert.Equal("x1", ui.mmSkipMonsterNum[1].text);
            Assert.False(ui.mSkipMonsterObject[2].activeSelf);
            Assert.Equal(room.gameTimeleft.ToString("f0"), ui.mTimeText.text);
        }

        [Fact]
        public void ATowerButtonBuildsOnTheSelectedCellAndWithoutEnergyShowsTheToast()
        {
            GameObject button = ui.mTowerList[0]._Gobject;
            // Without a selected build cell, the press builds nothing and spends none of the 100
            // energy.
            Scene.Press(button);
            Assert.Null(room.clientSceneView.GetSelectBuildCell());
            Assert.Equal(100, room.clientOperationUnit.Energy, 0);

            Scene.Tap(1);
            Scene.Press(button);
            // With cell 1 selected, the press builds tower 3001 there, and its cost takes the
            // energy from 100 down to 0.
            Assert.Equal(3001, room.sceneData.GetBuildCell(1).unit.unitId);
            Assert.Equal(0, room.clientOperationUnit.Energy, 0);

            UnitData tower = room.sceneData.GetBuildCell(1).unit;
            int attacks = tower.employAttackNum;
            // The first-person camera is entered twice, because the cancel button leaves it; only
            // the attack button then uses up one of the tower's attacks.
            Game.camera.CameraMg.EnterFirstCamera(true, tower.unitAgent, tower.unitAgent.transform);
            ui.TowerCancelButton.onClick.Invoke();
            Game.camera.CameraMg.EnterFirstCamera(true, tower.unitAgent, tower.unitAgent.transform);
            ui.TowerAttackButton.onClick.Invoke();
            Assert.Equal(attacks - 1, tower.employAttackNum);

            Scene.Tap(2);
            // 260 steps (5.2 s) pass with cell 2 selected. The energy is still short of the
            // tower's cost, so nothing is built and exactly one toast is shown.
            Engine.Run(260);
            Scene.Press(button);
            Assert.Null(room.sceneData.GetBuildCell(2).unit);
            // Lua's integer count comes back to C# as a long, hence 1L.
            Assert.Equal(new object[] { 1L, "Not enough energy" }, Game.luaEnv.DoString("return #toasts, toasts[1]"));
        }

        [Fact]
        public void ASkillButtonPressedAndLetGoSpendsItsCostAndTheHeroUsesIt()
        {
            UnitData hero = room.clientOperationUnit.GetUnitData();
            room.spawnSolider.SendSkip();
            UnitData monster = BattleTests.Monsters(room)[0];
            // With no path, the monster stays 3 units behind the hero, within reach of the skill.
            monster.path = null;
            monster.position = hero.position + new Vector3(0, 0, -3);
            float energy = room.clientOperationUnit.Energy;

            Scene.Press(ui.mSkillObject[1]);

            // Pressing the first skill button spends 30 energy, sets the hero's skill 100102 as
            // the skill in use, and locks the first skill panel.
            Assert.Equal(energy - 30, room.clientOperationUnit.Energy, 3);
            Assert.Same(hero.GetSkill(100102), hero.useSkill);
            Assert.False(ui.mPlayerSkillUI[0].bCanClick);

            room.clientOperationUnit.Energy = 10;
            // At 10 energy the second skill is not affordable: nothing is spent and the skill in
            // use does not change.
            Scene.Press(ui.mSkillObject[2]);
            Assert.Equal(10, room.clientOperationUnit.Energy);
            Assert.Same(hero.GetSkill(100102), hero.useSkill);

            room.clientOperationUnit.Energy = 100;
            // The hero is dead, so even with 100 energy the press does nothing.
            room.OnUnitHurt(hero, 10000, 0);
            Scene.Press(ui.mSkillObject[2]);
            Assert.Equal(100, room.clientOperationUnit.Energy);
            Assert.Same(hero.GetSkill(100102), hero.useSkill);
        }

        [Fact]
        public void HoldingASkillButtonShowsItsTipUntilLetGo()
        {
            UIPointer skill = ui.mSkillObject[1].GetComponent<UIPointer>();
            var data = new UnityEngine.EventSystems.PointerEventData(null);

            skill.OnPointerDown(data);
            // 60 steps (1.2 s) of holding are not enough for the tip; 110 steps (2.2 s) are.
            Engine.Run(60);
            Assert.False(ui.mUISkillTips.mGo.activeSelf);
            Engine.Run(50);
            Assert.True(ui.mUISkillTips.mGo.activeSelf);
            Assert.Equal("旋风", ui.mUISkillTips.mNameText.text);
            Assert.Equal("CD：8", ui.mUISkillTips.mCDText.text);

            skill.OnPointerUp(data);
            Assert.False(ui.mUISkillTips.mGo.activeSelf);
        }

        [Fact]
        public void TheJoystickMovesTheHero()
        {
            UnitData hero = room.clientOperationUnit.GetUnitData();
            Vector3 start = hero.position;
            UIPointer joystick = ui.UIButtonList[10].GetComponent<UIPointer>();
            // The thumb is dragged 60 pixels right of where it was pressed, a pure +x direction.
            var data = new UnityEngine.EventSystems.PointerEventData(null) { pressPosition = new Vector2(100, 100), position = new Vector2(160, 100) };

            joystick.OnPointerDown(data);
            joystick.OnDrag(data);
            Engine.Run(50);
            // 50 steps (1 s) of holding move the hero 3.5 units along x, not at all along z, and
            // play the Run state.
            Assert.Equal(start.x + 3.5f, hero.position.x, 2);
            Assert.Equal(start.z, hero.position.z, 2);
            Assert.Equal(AnimatorState.Run, hero.unitAgent.animatorManager.GetAnimatorState(0));

            joystick.OnPointerUp(data);
            Engine.Run(10);
            // Letting go stops the hero at once: ten more steps leave x where it was.
            Assert.Equal(start.x + 3.5f, hero.position.x, 2);
        }

        [Fact]
        public void ABloodBarFollowsItsUnitsHpAndTheMiniMapHoldsOneIconPerLiveUnit()
        {
            UnitData hero = room.clientOperationUnit.GetUnitData();
            UnitData mainbase = room.sceneData.GetUnitList(true, false).Single(m => m.buildType == UnitBuildType.Mainbase);
            room.OnUnitHurt(mainbase, 500, 0);
            room.OnUnitHurt(hero, 200, 0);
            // The mainbase takes 500 damage and the hero 200, and one step lets their bars update.
            Engine.Step();

            Slider heroHp = ui.UITipParent.GetComponentsInChildren<UIBloodSlider>().Single().transform.Find("WarHpPlay").GetComponent<Slider>();
            // The hero's slider reads 600 of 700. The split image's uv width follows the slider
            // value.
            Assert.Equal(600f / 700, heroHp.value, 3);
            Assert.Equal(heroHp.value, heroHp.GetComponentInChildren<BloodImage>().uvRect.width, 3);
            Image mainbaseHp = ui.UITipParent.GetComponentsInChildren<Image>().Single(m => m.name == "Hp");
            // The mainbase's bar above the unit and the crystal bar on the HUD both read three
            // quarters.
            Assert.Equal(0.75f, mainbaseHp.fillAmount, 3);
            Assert.Equal(0.75f, ui.mCrystalHp.fillAmount, 3);
            Transform map = ui.mUIMiniMap.mMapBg.transform;
            Func<string, int> shown = name => map.Cast<Transform>().Count(m => m.name.StartsWith(name) && m.gameObject.activeSelf);
            // Before the wave, two units have minimap icons, with one flash showing.
            Assert.Equal(2, shown("MiniMapIcon"));
            Assert.Equal(1, shown("MiniMapFlash"));

            room.spawnSolider.SendSkip();
            Engine.Step();
            // After the wave is sent, one step adds a third icon for the spawned monster.
            Assert.Equal(3, shown("MiniMapIcon"));
        }

        [Fact]
        public void WithAttackTipsAHitShowsItsDamageNumberAndAKillsEnergyFliesToTheEnergyIcon()
        {
            UnitData hero = room.clientOperationUnit.GetUnitData();
            room.spawnSolider.SendSkip();
            UnitData monster = BattleTests.Monsters(room)[0];
            var hit = new DamageData { AttackSend = hero, damageInfBaseCSV = new DamageInfBaseCSV { resultVal = 57 } };

            // The first hit lands while showAttackTip is off, so it shows no damage number.
            monster.OnTakeDamage(hit);
            Assert.Null(ui.UITipParent.GetComponentInChildren<BloodNum>());
            // showAttackTip is static, so it is turned back off in the finally, even if the hit
            // throws.
            War.showAttackTip = true;
            try
            {
                monster.OnTakeDamage(hit);
            }
            finally
            {
                War.showAttackTip = false;
            }
            BloodNum number = ui.UITipParent.GetComponentInChildren<BloodNum>();
            // 57 has two digits, so two of the three digit slots are active, and the first shows
            // the sprite for 5.
            Assert.Equal(new[] { true, true, false }, number.ListObject.Select(m => m.activeSelf));
            Assert.Equal("A-5", number.ListImage[0].sprite.name);

            // A hit of 100 kills the monster. One step later a DieEffect object shows under the
            // tip parent.
            monster.OnTakeDamage(new DamageData { AttackSend = hero, damageInfBaseCSV = new DamageInfBaseCSV { resultVal = 100 } });
            Engine.Step();
            Transform effect = ui.UITipParent.Cast<Transform>().Single(m => m.name.StartsWith("DieEffect"));
            Assert.True(effect.gameObject.activeSelf);
        }

        [Fact]
        public void ASkillsChargesAndBulletsRefillUpToTheirMaximums()
        {
            UITowerPanel panel = ui.mPlayerSkillUI[0];
            UnitData hero = room.clientOperationUnit.GetUnitData();
            // The fifth argument sets the maxCharge text and the seventh sets the bulletCount
            // text. 100 steps (2 s) let the panel refill to them.
            panel.OnInitItem("", 1, 0, hero.GetSkill(100102), 3, 0.5f, 2, hero.uid);
            Engine.Run(100);

            Assert.Equal("3", panel.maxCharge.text);
            Assert.Equal("2", panel.bulletCount.text);

            // A second OnInitItem on the same panel replaces both maximums, so the texts follow
            // the new values rather than the old ones.
            panel.OnInitItem("", 1, 0, hero.GetSkill(100102), 2, 0.5f, 3, hero.uid);
            Engine.Run(100);
            Assert.Equal("2", panel.maxCharge.text);
            Assert.Equal("3", panel.bulletCount.text);
        }

        [Fact]
        public void TheMiniMapsVoiceButtonsDoWhatTheyName()
        {
            Transform audio = ui.mUIMiniMap.transform.Find("audio");
            audio.Find("micophone_open").GetComponent<Button>().onClick.Invoke();
            audio.Find("audio_open").GetComponent<Button>().onClick.Invoke();
            // The open buttons turn on sending and playback, and the close buttons turn both off.
            Assert.True(MumbleMicrophone.Instance.IsSending);
            Assert.True(MumbleMicrophone.Instance.PlayVoice);

            audio.Find("micophone_close").GetComponent<Button>().onClick.Invoke();
            audio.Find("audio_close").GetComponent<Button>().onClick.Invoke();
            Assert.False(MumbleMicrophone.Instance.IsSending);
            Assert.False(MumbleMicrophone.Instance.PlayVoice);
        }

        [Fact]
        public void ATowerPanelTurnsGrayWhenTheEnergyFallsBelowItsCost()
        {
            UITowerPanel panel = ui.mTowerList[0];
            Assert.Equal(Color.white, panel.Icons.color);

            room.clientOperationUnit.Energy = 50;
            Engine.Step();
            // At 50 energy, below the 100 the first tower cost in the build test, the panel's icon
            // turns gray. At 150 it is white again.
            Assert.Equal(Color.gray, panel.Icons.color);

            room.clientOperationUnit.Energy = 150;
            Engine.Step();
            Assert.Equal(Color.white, panel.Icons.color);
        }

        /// <summary>The war scene's HUD: the objects and fields WarUI, its buttons, the minimap and the tips read, and the prefabs it loads.</summary>
        internal static class Scene
        {
            /// <summary>
            /// SetParent with worldPositionStays false keeps the new RectTransform's local values,
            /// whatever the parent's transform is.
            /// </summary>
            public static GameObject Ui(string name, Transform parent)
            {
                var go = new GameObject(name, typeof(RectTransform));
                go.transform.SetParent(parent, false);
                return go;
            }

            static T Add<T>(string name, Transform parent) where T : Component
            {
                return Ui(name, parent).AddComponent<T>();
            }

            /// <summary>A tap on the build cell's object in the scene.</summary>
            public static void Tap(int cell)
            {
                // Build cells are found by their object name "BuildCell_" plus the cell number, so
                // cell 1 is the object BuildCell_1.
                Engine.Tap(GameObject.Find("BuildCell_" + cell));
            }

            /// <summary>A pointer pressed and let go on the button.</summary>
            public static void Press(GameObject button)
            {
                // The same empty event data is used for the down and the up, so the press has no
                // hold time between them.
                var data = new UnityEngine.EventSystems.PointerEventData(null);
                button.GetComponent<UIPointer>().OnPointerDown(data);
                button.GetComponent<UIPointer>().OnPointerUp(data);
            }

            /// <summary>
            /// Fills every field a UITowerPanel reads with a child of its own, for both the tower
            /// panels and the skill buttons.
            /// </summary>
            static UITowerPanel Panel(string name, Transform parent)
            {
                var panel = Add<UITowerPanel>(name, parent);
                panel._Gobject = panel.gameObject;
                panel.Icons = Add<CircleImage>("Icon", panel.transform);
                panel.EnergyIcon = Add<Image>("EnergyIcon", panel.transform);
                panel.CD = Add<Image>("CD", panel.transform);
                panel.EnergyCount = Add<Text>("EnergyCount", panel.transform);
                panel.maxCharge = Add<Text>("MaxCharge", panel.transform);
                panel.cdRemain = Add<Text>("CdRemain", panel.transform);
                panel.bulletCount = Add<Text>("BulletCount", panel.transform);
                panel.UIEffect = Ui("Effect", panel.transform).transform;
                panel.OpenImage = (RectTransform)Ui("Open", panel.transform).transform;
                panel.BulletImage = Add<Image>("Bullet", panel.transform);
                panel.afterSkillCD = Ui("AfterSkillCD", panel.transform);
                return panel;
            }

            static GameObject SkillButton(string name, Transform parent)
            {
                UITowerPanel panel = Panel(name, parent);
                // A skill button also needs a tip object holding an image and a thumb, besides the
                // panel fields.
                Add<Image>("Tip", Ui("TipObject", panel.transform).transform);
                Ui("Thumb", panel.transform);
                return panel.gameObject;
            }

            /// <summary>
            /// Registers under WarRes paths each prefab the HUD loads, so that loading by path
            /// finds these objects.
            /// </summary>
            static void Prefabs()
            {
                var hero = new GameObject("WarHpPlay", typeof(RectTransform));
                UIBloodSlider slider = hero.AddComponent<UIBloodSlider>();
                Add<BloodImage>("SplitFill", hero.transform);
                Add<Slider>("ShieldSlider", hero.transform);
                Slider hp = Add<Slider>("WarHpPlay", hero.transform);
                Add<Image>("Energy", hero.transform);
                Add<Text>("Name", hero.transform);
                slider.imagePlayFriend = Add<BloodImage>("Friend", hp.transform);
                // The slider fills through the Friend image, whose uvRect the bar test compares
                // with the slider value.
                hp.fillRect = slider.imagePlayFriend.rectTransform;
                Engine.SetAsset(WarRes.WAR_UIBloodHp + "WarHpPlay", hero);
                // The building, monster and boss bars need only an Hp image, which the mainbase
                // check finds by name.
                foreach (string bar in new[] { "WarHpBuild", "WarHpMonster", "WarHpMonsterNone", "WarHpBoss" })
                {
                    var prefab = new GameObject(bar, typeof(RectTransform));
                    Add<Image>("Hp", prefab.transform);
                    Engine.SetAsset(WarRes.WAR_UIBloodHp + bar, prefab);
                }
                // The path tip prefab has two arrow children, "0" and "1", each drawn by a
                // MeshRenderer with a material of its own.
                var path = new GameObject("Path");
                foreach (string arrow in new[] { "0", "1" })
                {
                    var child = new GameObject(arrow);
                    child.transform.SetParent(path.transform);
                    child.AddComponent<MeshRenderer>().material = new Material();
                }
                Engine.SetAsset("PrefabFx/PathTip/Path", path);
                var icon = new GameObject("MiniMapIcon", typeof(RectTransform));
                icon.AddComponent<Image>();
                Add<Text>("Text", icon.transform);
                Engine.SetAsset(WarRes.WAR_MINIMAPICON, icon);
                var dot = new GameObject("Path", typeof(RectTransform));
                dot.AddComponent<Image>();
                Engine.SetAsset("PrefabUI/UI/Path", dot);
                var dame = new GameObject("BloodDame", typeof(RectTransform));
                BloodNum num = dame.AddComponent<BloodNum>();
                // Three digit slots, enough for the two-digit damage number the attack tip test
                // reads.
                num.ListObject = new GameObject[3];
                num.ListImage = new Image[3];
                for (int i = 0; i < 3; i++)
                {
                    num.ListImage[i] = Add<Image>("Num" + i, dame.transform);
                    num.ListObject[i] = num.ListImage[i].gameObject;
                }
                Engine.SetAsset(WarRes.WAR_UIBloodDame, dame);
                var text = new GameObject("AddText", typeof(RectTransform));
                text.AddComponent<WarUIAddText>().addText = Add<Text>("Text", text.transform);
                Engine.SetAsset(WarRes.WAR_UIAddText, text);
                var flash = new GameObject("MiniMapFlash", typeof(RectTransform));
                flash.AddComponent<Image>();
                Engine.SetAsset(WarRes.WAR_MINIMAPFLASH, flash);
            }

            public static WarUI Build()
            {
                Prefabs();
                // The camera is placed above and behind the origin, pitched 60 degrees down onto
                // the map.
                Camera.main.transform.position = new Vector3(0, 30, -10);
                Camera.main.transform.eulerAngles = new Vector3(60, 0, 0);
                var floor = new GameObject("Map_Floor");
                // The floor's mesh bounds span 60 by 60 units on the ground plane, with no height.
                floor.AddComponent<MeshFilter>().mesh.bounds = new Bounds { size = new Vector3(60, 0, 60) };
                var root = new GameObject("WarUI", typeof(RectTransform));
                // The root stays inactive until every field is set, because Unity runs a
                // component's Awake and OnEnable only when its object becomes active.
                root.SetActive(false);
                root.AddComponent<CanvasScaler>().referenceResolution = new Vector2(1280, 720);
                Ui("FightUI", root.transform).AddComponent<Canvas>();
                WarUI ui = root.AddComponent<WarUI>();
                Transform hud = root.transform;
                ui.UITipParent = Ui("Tips", Ui("TipLayer", hud).transform).transform;
                ui.mCrystalHp = Add<Image>("CrystalHp", hud);
                ui.mTimeText = Add<Text>("Time", Ui("TimeBar", hud).transform);
                ui.mWaveMonsterCountText = Add<Text>("Wave", hud);
                ui.mSkipObject = Ui("Skip", Ui("SkipBar", hud).transform);
                Transform skip = ui.mSkipObject.transform;
                ui.mSkipWaveText = Add<Text>("SkipWave", skip);
                ui.mSkipTimeText = Add<Text>("SkipTime", skip);
                ui.mSkipClick = Ui("SkipClick", skip);
                ui.mSkipClickButt = ui.mSkipClick.AddComponent<Button>();
                ui.mSkipWaitOtherPlayer = Ui("SkipWait", skip);
                ui.mSkipNumText = Add<Text>("SkipNum", skip);
                // Six skip preview slots, each with its own icon, quality, count and boss marker.
                ui.mSkipMonsterObject = new GameObject[6];
                ui.mSkipMonsterIcon = new Image[6];
                ui.mSkipMonsterQuality = new Image[6];
                ui.mmSkipMonsterNum = new Text[6];
                ui.mmSkipMonsterBoss = new GameObject[6];
                for (int i = 0; i < 6; i++)
                {
                    ui.mSkipMonsterObject[i] = Ui("Monster" + i, skip);
                    Transform monster = ui.mSkipMonsterObject[i].transform;
                    ui.mSkipMonsterIcon[i] = Add<Image>("Icon", monster);
                    ui.mSkipMonsterQuality[i] = Add<Image>("Quality", monster);
                    ui.mmSkipMonsterNum[i] = Add<Text>("Num", monster);
                    ui.mmSkipMonsterBoss[i] = Ui("Boss", monster);
                }
                ui.skipPVPLadder = Ui("SkipLadder", hud);
                ui.activityObject = Ui("Activity", hud);
                ui.activityTimeCircle = Add<Image>("ActivityTime", ui.activityObject.transform);
                ui.activityTimeLeft = Add<Text>("ActivityTimeLeft", ui.activityObject.transform);
                ui.activityKillCount = Add<Text>("ActivityKill", ui.activityObject.transform);
                ui.pvpAutoObject = Ui("PvpAuto", hud);
                ui.mRecoverObject = Ui("Recover", Ui("RecoverBar", hud).transform);
                ui.mRecoverEngeryCount = Add<Text>("Energy", ui.mRecoverObject.transform);
                ui.mTowerObject = Ui("Towers", hud);
                // Four tower panels; the tests build with the first.
                ui.mTowerList = new UITowerPanel[4];
                for (int i = 0; i < 4; i++)
                    ui.mTowerList[i] = Panel("Tower" + i, ui.mTowerObject.transform);
                Transform skills = Ui("Skills", hud).transform;
                // Slot 0 is the attack button and slot 3 the cancel area; only slots 1 and 2 are
                // full skill buttons with a UITowerPanel.
                ui.mSkillObject = new GameObject[4];
                ui.mSkillObject[0] = Ui("Attack", skills);
                Ui("AfterSkill", ui.mSkillObject[0].transform);
                ui.mSkillObject[1] = SkillButton("Skill1", skills);
                ui.mSkillObject[2] = SkillButton("Skill2", skills);
                ui.mSkillObject[3] = Ui("Cancel", Ui("CancelArea", hud).transform);
                // Eleven plain buttons; the guide tests watch 3, 4 and 10, and slot 10 is also the
                // joystick.
                ui.UIButtonList = new GameObject[11];
                for (int i = 0; i < 11; i++)
                    ui.UIButtonList[i] = Ui("Button" + i, hud);
                UIPointer joystick = ui.UIButtonList[10].AddComponent<UIPointer>();
                // With bJoystick set, the pointer reads a drag as a direction; the 200 by 200 size
                // sets the area the 60 pixel drag in the joystick test is measured against.
                joystick.bJoystick = true;
                ((RectTransform)joystick.transform).sizeDelta = new Vector2(200, 200);
                joystick.thumb = (RectTransform)Ui("Thumb", joystick.transform).transform;
                ui.aimTip = Ui("AimTip", ui.UITipParent).transform;
                ui.lowerHpTip = Ui("LowerHp", hud);
                ui.bossCommingTip = Ui("BossComming", hud);
                ui.storySkipObj = Ui("StorySkip", hud);
                // The story skip starts hidden; the guide tests expect it to be shown only while a
                // guide is running.
                ui.storySkipObj.SetActive(false);
                ui.TowerControl = Ui("TowerControl", hud);
                ui.TowerAttackButton = Add<Button>("TowerAttack", ui.TowerControl.transform);
                ui.TowerCancelButton = Add<Button>("TowerCancel", ui.TowerControl.transform);
                ui.TextTipRtf = (RectTransform)Ui("TextTip", hud).transform;
                ui.TextTipText = Add<Text>("Text", ui.TextTipRtf);
                ui.TextTipArow = new GameObject[4];
                for (int i = 0; i < 4; i++)
                    ui.TextTipArow[i] = Ui("Arrow" + i, ui.TextTipRtf);
                ui.arrowTipRtf = (RectTransform)Ui("ArrowTip", ui.UITipParent).transform;
                ui.arrowIcon = Add<Image>("Icon", ui.arrowTipRtf);
                UISkillTips tips = Add<UISkillTips>("SkillTips", hud);
                tips.mGo = tips.gameObject;
                tips.mTf = tips.transform;
                tips.mBGImage = (RectTransform)Ui("Bg", tips.transform).transform;
                tips.mNameText = Add<Text>("Name", tips.transform);
                tips.mCDText = Add<Text>("CD", tips.transform);
                tips.mMpText = Add<Text>("Mp", tips.transform);
                tips.mContentText = Add<Text>("Content", tips.transform);
                // The tip starts hidden, and the hold test expects it to show only after the
                // button is held.
                tips.mGo.SetActive(false);
                ui.mUISkillTips = tips;
                UIMiniMap miniMap = Add<UIMiniMap>("MiniMap", hud);
                miniMap.mMapBg = Add<Image>("MapBg", miniMap.transform);
                Transform audio = Ui("audio", miniMap.transform).transform;
                foreach (string button in new[] { "micophone_close", "micophone_open", "audio_open", "audio_close" })
                    Add<Button>(button, audio);
                ui.mUIMiniMap = miniMap;
                // Added to the room's child list, the minimap is given the same room as WarUI,
                // which the wave test checks.
                ui.roomChildObjectList.Add(miniMap);
                root.SetActive(true);
                return ui;
            }
        }
    }
}
